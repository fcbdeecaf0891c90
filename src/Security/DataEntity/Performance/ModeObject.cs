/*
 * Holds one Mode row as an Entity Framework EntityObject keyed by the integer ModeID, and exposes
 * the reverse side of the Event-to-Mode link as the Events collection. Each scalar setter runs the
 * changing hook, ReportPropertyChanging, the validated write, ReportPropertyChanged and the
 * changed hook in that order, so the change tracker sees every edit. ModeCode is the one string
 * that rejects null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace MarsFramework.Security.DataEntity.Performance
{
	//
	//  ****  NOTE:  DO NOT MODIFY THIS FILE  ****
	//
	/// <summary>
	/// There are no comments for MarsFramework.Security.DataEntity.Performance.Mode in the schema.
	/// </summary>
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MARSModel", Name="Mode")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class Mode : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new Mode object.
		/// </summary>
		/// <param name="modeID">Initial value of the ModeID property.</param>
		/// <param name="modeCode">Initial value of the ModeCode property.</param>
		public static Mode CreateMode(global::System.Int32 modeID, global::System.String modeCode)
		{
			// Sets only the key and ModeCode through their setters, leaving ModeName and
			// ModeDescription null. A null modeCode makes the ModeCode setter throw, so no Mode is
			// returned.
			Mode modeObject = new Mode();
			modeObject.ModeID = modeID;
			modeObject.ModeCode = modeCode;
			return modeObject;
		}
		#region Primitive Properties
		/// <summary>
		/// There are no comments for ModeID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ModeID
		{
			get
			{
				return _ModeID;
			}
			set
			{
				// As the key, ModeID alone is compared first, so assigning its current value
				// raises no hooks or notifications. A new value is reported while the old one is
				// still in the field.
				if (_ModeID != value)
				{
					OnModeIDChanging(value);
					ReportPropertyChanging("ModeID");
					_ModeID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ModeID");
					OnModeIDChanged();
				}
			}
		}
		/// <summary>
		/// Written only by the setter above, so every key change passes through the change tracker.
		/// </summary>
		private global::System.Int32 _ModeID;
		partial void OnModeIDChanging(global::System.Int32 value);
		partial void OnModeIDChanged();
	
		/// <summary>
		/// There are no comments for ModeName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ModeName
		{
			get
			{
				return _ModeName;
			}
			set
			{
				OnModeNameChanging(value);
				ReportPropertyChanging("ModeName");
				// Passing true lets ModeName hold null or any string.
				_ModeName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ModeName");
				OnModeNameChanged();
			}
		}
		private global::System.String _ModeName;
		partial void OnModeNameChanging(global::System.String value);
		partial void OnModeNameChanged();
	
		/// <summary>
		/// There are no comments for ModeCode in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ModeCode
		{
			get
			{
				return _ModeCode;
			}
			set
			{
				OnModeCodeChanging(value);
				ReportPropertyChanging("ModeCode");
				// False marks ModeCode as non-nullable, so null throws after the changing hook and
				// ReportPropertyChanging but before _ModeCode changes.
				_ModeCode = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ModeCode");
				OnModeCodeChanged();
			}
		}
		private global::System.String _ModeCode;
		partial void OnModeCodeChanging(global::System.String value);
		partial void OnModeCodeChanged();
	
		/// <summary>
		/// There are no comments for ModeDescription in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ModeDescription
		{
			get
			{
				return _ModeDescription;
			}
			set
			{
				OnModeDescriptionChanging(value);
				ReportPropertyChanging("ModeDescription");
				// ModeDescription accepts null, like ModeName.
				_ModeDescription = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ModeDescription");
				OnModeDescriptionChanged();
			}
		}
		private global::System.String _ModeDescription;
		partial void OnModeDescriptionChanging(global::System.String value);
		partial void OnModeDescriptionChanged();
		#endregion
	
		#region Navigation Properties
		/// <summary>
		/// There are no comments for Events in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Event_Mode_ModeID", "Event")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::MarsFramework.Security.DataEntity.Performance.Event> Events
		{
			get
			{
				// Returns the collection for association FK_Perf_Event_Mode_ModeID at its Event
				// end. That is the same association Event.Mode uses from the other side, so adding
				// an Event here and setting that Event's Mode to this Mode describe one link.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::MarsFramework.Security.DataEntity.Performance.Event>("MARSModel.FK_Perf_Event_Mode_ModeID", "Event");
			}
			set
			{
				// Null is ignored and keeps the current collection. A non-null one is installed
				// through InitializeRelatedCollection, which deserialization can reach through the
				// DataMember attribute.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::MarsFramework.Security.DataEntity.Performance.Event>("MARSModel.FK_Perf_Event_Mode_ModeID", "Event", value);
				}
			}
		}
		#endregion
	
	}
}
