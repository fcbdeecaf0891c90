/*
 * Holds one OwningDomain row as an Entity Framework EntityObject keyed by the integer DomainID,
 * with an Applications collection for association FK_Perf_Application_Domain_DomainID. Scalar
 * setters run the changing hook, ReportPropertyChanging, the validated write,
 * ReportPropertyChanged and the changed hook in that order. DomainName rejects null while
 * OwnerName accepts it.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace MarsFramework.Security.DataEntity.Performance
{
	//
	//  ****  NOTE:  DO NOT MODIFY THIS FILE  ****
	//
	/// <summary>
	/// There are no comments for MarsFramework.Security.DataEntity.Performance.OwningDomain in the schema.
	/// </summary>
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MARSModel", Name="OwningDomain")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class OwningDomain : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new OwningDomain object.
		/// </summary>
		/// <param name="domainID">Initial value of the DomainID property.</param>
		/// <param name="domainName">Initial value of the DomainName property.</param>
		public static OwningDomain CreateOwningDomain(global::System.Int32 domainID, global::System.String domainName)
		{
			// Sets DomainID and DomainName through their setters so the notifications run, and
			// leaves OwnerName null. A null domainName throws from the DomainName setter, and no
			// OwningDomain is returned.
			OwningDomain owningDomain = new OwningDomain();
			owningDomain.DomainID = domainID;
			owningDomain.DomainName = domainName;
			return owningDomain;
		}
		#region Primitive Properties
		/// <summary>
		/// There are no comments for DomainID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 DomainID
		{
			get
			{
				return _DomainID;
			}
			set
			{
				// Only the key compares first: reassigning the current DomainID raises nothing,
				// while a new value is reported while the old one is still in the field.
				if (_DomainID != value)
				{
					OnDomainIDChanging(value);
					ReportPropertyChanging("DomainID");
					_DomainID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DomainID");
					OnDomainIDChanged();
				}
			}
		}
		/// <summary>
		/// Only the setter above writes this field; a direct assignment would bypass the change
		/// tracker.
		/// </summary>
		private global::System.Int32 _DomainID;
		/// <summary>
		/// These hooks have no effect unless another part of this partial class gives them a body,
		/// since C# drops unimplemented partial methods along with their calls.
		/// </summary>
		partial void OnDomainIDChanging(global::System.Int32 value);
		partial void OnDomainIDChanged();
	
		/// <summary>
		/// There are no comments for DomainName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DomainName
		{
			get
			{
				return _DomainName;
			}
			set
			{
				OnDomainNameChanging(value);
				ReportPropertyChanging("DomainName");
				// Passing false rejects null: SetValidValue throws after the changing hook and
				// ReportPropertyChanging but before _DomainName is written.
				_DomainName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("DomainName");
				OnDomainNameChanged();
			}
		}
		private global::System.String _DomainName;
		partial void OnDomainNameChanging(global::System.String value);
		partial void OnDomainNameChanged();
	
		/// <summary>
		/// There are no comments for OwnerName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String OwnerName
		{
			get
			{
				return _OwnerName;
			}
			set
			{
				OnOwnerNameChanging(value);
				ReportPropertyChanging("OwnerName");
				// Passing true lets OwnerName hold null or any string.
				_OwnerName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OwnerName");
				OnOwnerNameChanged();
			}
		}
		private global::System.String _OwnerName;
		partial void OnOwnerNameChanging(global::System.String value);
		partial void OnOwnerNameChanged();
		#endregion
	
		#region Navigation Properties
		/// <summary>
		/// There are no comments for Applications in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Application_Domain_DomainID", "Application")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::MarsFramework.Security.DataEntity.Performance.Application> Applications
		{
			get
			{
				// Returns the related Application entities at the Application end of the
				// association. The relationship manager holds the links, so nothing is cached in a
				// field here.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::MarsFramework.Security.DataEntity.Performance.Application>("MARSModel.FK_Perf_Application_Domain_DomainID", "Application");
			}
			set
			{
				// A null assignment is ignored. A non-null collection is installed through
				// InitializeRelatedCollection, which deserialization can reach through the
				// DataMember attribute.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::MarsFramework.Security.DataEntity.Performance.Application>("MARSModel.FK_Perf_Application_Domain_DomainID", "Application", value);
				}
			}
		}
		#endregion
	
	}
}
