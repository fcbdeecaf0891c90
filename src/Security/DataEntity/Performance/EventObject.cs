/*
 * Holds one Event row as an Entity Framework EntityObject. Its scalar properties map to columns of
 * the MARSModel Event entity, keyed by the Guid EventID, and three navigation properties reach the
 * related Client, Mode and Service entities. Every scalar setter follows one order: the partial
 * OnXChanging hook, ReportPropertyChanging, the field write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the OnXChanged hook, so the change
 * tracker sees the old value before it is replaced. Navigation properties keep no fields of their
 * own and read and write through the RelationshipManager, using association names that must match
 * the model. CreateEvent fills the non-nullable scalars in one call.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace MarsFramework.Security.DataEntity.Performance
{
	//
	//  ****  NOTE:  DO NOT MODIFY THIS FILE  ****
	//
	/// <summary>
	/// There are no comments for MarsFramework.Security.DataEntity.Performance.Event in the schema.
	/// </summary>
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MARSModel", Name="Event")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class Event : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new Event object.
		/// </summary>
		/// <param name="eventID">Initial value of the EventID property.</param>
		/// <param name="enteredDate">Initial value of the EnteredDate property.</param>
		/// <param name="transactionID">Initial value of the TransactionID property.</param>
		/// <param name="serviceID">Initial value of the ServiceID property.</param>
		/// <param name="startDate">Initial value of the StartDate property.</param>
		/// <param name="modeID">Initial value of the ModeID property.</param>
		public static Event CreateEvent(global::System.Guid eventID, global::System.DateTime enteredDate, global::System.String transactionID, global::System.Int32 serviceID, global::System.DateTime startDate, global::System.Int32 modeID)
		{
			// The entity is built through the public setters rather than the fields, so each
			// assignment runs the same hooks and change notifications as a later edit would. The
			// nullable columns EndDate, EventParentID, ClientID, EventDetails, Duration,
			// OriginIPAddress and StatusCode are left null. A null transactionID makes the
			// TransactionID setter throw, and in that case no Event is returned.
			Event eventObject = new Event();
			eventObject.EventID = eventID;
			eventObject.EnteredDate = enteredDate;
			eventObject.TransactionID = transactionID;
			eventObject.ServiceID = serviceID;
			eventObject.StartDate = startDate;
			eventObject.ModeID = modeID;
			return eventObject;
		}
		#region Primitive Properties
		/// <summary>
		/// There are no comments for EventID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid EventID
		{
			get
			{
				return _EventID;
			}
			set
			{
				// Only the key setter compares before writing. Assigning the Guid it already holds
				// runs no hooks and no notifications, while any different value goes through the
				// full sequence.
				if (_EventID != value)
				{
					OnEventIDChanging(value);
					// ReportPropertyChanging runs while _EventID still holds the old key, which
					// lets the change tracker capture the original value before the assignment
					// below overwrites it.
					ReportPropertyChanging("EventID");
					// For a Guid, SetValidValue returns the value as given, so the field ends up
					// equal to value.
					_EventID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("EventID");
					OnEventIDChanged();
				}
			}
		}
		/// <summary>
		/// Only the setter above writes this field. Assigning it directly would skip the hooks and
		/// the change tracker, so that edit would not be reported.
		/// </summary>
		private global::System.Guid _EventID;
		/// <summary>
		/// In C#, a partial method that no part of the class implements is dropped together with
		/// every call to it. These hooks therefore do nothing unless another part of this partial
		/// class gives them a body. OnEventIDChanging receives the new value before it is stored.
		/// </summary>
		partial void OnEventIDChanging(global::System.Guid value);
		partial void OnEventIDChanged();
	
		/// <summary>
		/// There are no comments for EnteredDate in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime EnteredDate
		{
			get
			{
				return _EnteredDate;
			}
			set
			{
				// Unlike the key, non-key setters do not compare with the current value, so
				// assigning the same EnteredDate again still runs both hooks and both
				// notifications.
				OnEnteredDateChanging(value);
				ReportPropertyChanging("EnteredDate");
				_EnteredDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EnteredDate");
				OnEnteredDateChanged();
			}
		}
		private global::System.DateTime _EnteredDate;
		partial void OnEnteredDateChanging(global::System.DateTime value);
		partial void OnEnteredDateChanged();
	
		/// <summary>
		/// There are no comments for TransactionID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TransactionID
		{
			get
			{
				return _TransactionID;
			}
			set
			{
				OnTransactionIDChanging(value);
				ReportPropertyChanging("TransactionID");
				// The false argument marks TransactionID as non-nullable, so SetValidValue throws
				// for a null string. By then OnTransactionIDChanging and ReportPropertyChanging
				// have already run, but the throw comes before the field changes, so
				// _TransactionID keeps its old value and the Changed calls are skipped.
				_TransactionID = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("TransactionID");
				OnTransactionIDChanged();
			}
		}
		private global::System.String _TransactionID;
		partial void OnTransactionIDChanging(global::System.String value);
		partial void OnTransactionIDChanged();
	
		/// <summary>
		/// There are no comments for ServiceID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ServiceID
		{
			get
			{
				return _ServiceID;
			}
			set
			{
				OnServiceIDChanging(value);
				ReportPropertyChanging("ServiceID");
				_ServiceID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ServiceID");
				OnServiceIDChanged();
			}
		}
		private global::System.Int32 _ServiceID;
		partial void OnServiceIDChanging(global::System.Int32 value);
		partial void OnServiceIDChanged();
	
		/// <summary>
		/// There are no comments for StartDate in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				OnStartDateChanging(value);
				ReportPropertyChanging("StartDate");
				_StartDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("StartDate");
				OnStartDateChanged();
			}
		}
		private global::System.DateTime _StartDate;
		partial void OnStartDateChanging(global::System.DateTime value);
		partial void OnStartDateChanged();
	
		/// <summary>
		/// There are no comments for EndDate in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				OnEndDateChanging(value);
				ReportPropertyChanging("EndDate");
				// EndDate is a Nullable DateTime matching IsNullable=true, so null is stored as
				// given. No check ties EndDate to StartDate; an EndDate earlier than StartDate is
				// accepted.
				_EndDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EndDate");
				OnEndDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _EndDate;
		partial void OnEndDateChanging(Nullable<global::System.DateTime> value);
		partial void OnEndDateChanged();
	
		/// <summary>
		/// There are no comments for ModeID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ModeID
		{
			get
			{
				return _ModeID;
			}
			set
			{
				OnModeIDChanging(value);
				ReportPropertyChanging("ModeID");
				_ModeID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ModeID");
				OnModeIDChanged();
			}
		}
		private global::System.Int32 _ModeID;
		partial void OnModeIDChanging(global::System.Int32 value);
		partial void OnModeIDChanged();
	
		/// <summary>
		/// There are no comments for EventParentID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Guid> EventParentID
		{
			get
			{
				return _EventParentID;
			}
			set
			{
				OnEventParentIDChanging(value);
				ReportPropertyChanging("EventParentID");
				// EventParentID is a plain nullable Guid with no navigation property in this
				// class, so nothing here checks that it names an existing Event.
				_EventParentID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventParentID");
				OnEventParentIDChanged();
			}
		}
		private Nullable<global::System.Guid> _EventParentID;
		partial void OnEventParentIDChanging(Nullable<global::System.Guid> value);
		partial void OnEventParentIDChanged();
	
		/// <summary>
		/// There are no comments for ClientID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> ClientID
		{
			get
			{
				return _ClientID;
			}
			set
			{
				OnClientIDChanging(value);
				ReportPropertyChanging("ClientID");
				_ClientID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ClientID");
				OnClientIDChanged();
			}
		}
		private Nullable<global::System.Int32> _ClientID;
		partial void OnClientIDChanging(Nullable<global::System.Int32> value);
		partial void OnClientIDChanged();
	
		/// <summary>
		/// There are no comments for EventDetails in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String EventDetails
		{
			get
			{
				return _EventDetails;
			}
			set
			{
				OnEventDetailsChanging(value);
				ReportPropertyChanging("EventDetails");
				// The true argument allows null, so EventDetails, OriginIPAddress and StatusCode
				// accept null as well as any string. Of this class's strings, only TransactionID
				// rejects null.
				_EventDetails = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EventDetails");
				OnEventDetailsChanged();
			}
		}
		private global::System.String _EventDetails;
		partial void OnEventDetailsChanging(global::System.String value);
		partial void OnEventDetailsChanged();
	
		/// <summary>
		/// There are no comments for Duration in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> Duration
		{
			get
			{
				return _Duration;
			}
			set
			{
				OnDurationChanging(value);
				ReportPropertyChanging("Duration");
				// Duration is a nullable decimal stored as given. No setter derives it from
				// StartDate and EndDate or updates it when either date changes.
				_Duration = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Duration");
				OnDurationChanged();
			}
		}
		private Nullable<global::System.Decimal> _Duration;
		partial void OnDurationChanging(Nullable<global::System.Decimal> value);
		partial void OnDurationChanged();
	
		/// <summary>
		/// There are no comments for OriginIPAddress in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String OriginIPAddress
		{
			get
			{
				return _OriginIPAddress;
			}
			set
			{
				OnOriginIPAddressChanging(value);
				ReportPropertyChanging("OriginIPAddress");
				// Any string is stored with no format check, including text that is not an
				// address.
				_OriginIPAddress = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OriginIPAddress");
				OnOriginIPAddressChanged();
			}
		}
		private global::System.String _OriginIPAddress;
		partial void OnOriginIPAddressChanging(global::System.String value);
		partial void OnOriginIPAddressChanged();
	
		/// <summary>
		/// There are no comments for StatusCode in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String StatusCode
		{
			get
			{
				return _StatusCode;
			}
			set
			{
				OnStatusCodeChanging(value);
				ReportPropertyChanging("StatusCode");
				_StatusCode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StatusCode");
				OnStatusCodeChanged();
			}
		}
		private global::System.String _StatusCode;
		partial void OnStatusCodeChanging(global::System.String value);
		partial void OnStatusCodeChanged();
		#endregion
	
		#region Navigation Properties
		/// <summary>
		/// There are no comments for Client in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Event_Client_ClientID", "Client")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::MarsFramework.Security.DataEntity.Performance.Client Client
		{
			get
			{
				// GetRelatedReference finds the reference for association
				// FK_Perf_Event_Client_ClientID at its Client end, and Value is the related Client
				// or null. The association and role strings must name the model's relationship and
				// end exactly.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Client>("MARSModel.FK_Perf_Event_Client_ClientID", "Client").Value;
			}
			// Setting Value links this Event to the given Client through the same reference object
			// the getter reads; assigning null removes the link.
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Client>("MARSModel.FK_Perf_Event_Client_ClientID", "Client").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for Client in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::MarsFramework.Security.DataEntity.Performance.Client> ClientReference
		{
			get
			{
				// Returns the EntityReference itself rather than the entity, so it shares state
				// with the Client property above. Callers use it for operations the plain property
				// lacks, such as explicit loading.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Client>("MARSModel.FK_Perf_Event_Client_ClientID", "Client");
			}
			set
			{
				// A null value is ignored and leaves the existing reference in place. A non-null
				// one is installed through InitializeRelatedReference. Because of the DataMember
				// attribute, deserialization is one path that calls this setter.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Client>("MARSModel.FK_Perf_Event_Client_ClientID", "Client", value);
				}
			}
		}
		/// <summary>
		/// There are no comments for Mode in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Event_Mode_ModeID", "Mode")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::MarsFramework.Security.DataEntity.Performance.Mode Mode
		{
			get
			{
				// XmlSerializer and SOAP serialization skip Mode because of its XmlIgnore and
				// SoapIgnore attributes, while DataContract serialization includes it. With
				// IsReference=true on the class, an Event and a Mode that point at each other are
				// each written once instead of looping. The association FK_Perf_Event_Mode_ModeID
				// is the same one Mode.Events reads from the other side.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Mode>("MARSModel.FK_Perf_Event_Mode_ModeID", "Mode").Value;
			}
			// Assigning a Mode here links it through the shared reference; assigning null removes
			// the link.
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Mode>("MARSModel.FK_Perf_Event_Mode_ModeID", "Mode").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for Mode in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::MarsFramework.Security.DataEntity.Performance.Mode> ModeReference
		{
			get
			{
				// ModeReference shares state with the Mode property and is the handle for loading
				// the related Mode explicitly.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Mode>("MARSModel.FK_Perf_Event_Mode_ModeID", "Mode");
			}
			set
			{
				// Null is ignored; a non-null reference is installed through
				// InitializeRelatedReference.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Mode>("MARSModel.FK_Perf_Event_Mode_ModeID", "Mode", value);
				}
			}
		}
		/// <summary>
		/// There are no comments for Service in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Event_Service_ServiceID", "Service")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::MarsFramework.Security.DataEntity.Performance.Service Service
		{
			get
			{
				// Service goes through FK_Perf_Event_Service_ServiceID, which is a different
				// association from the one Log uses for its Service, so the two links are tracked
				// separately.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Event_Service_ServiceID", "Service").Value;
			}
			// Assigning Value sets or, with null, clears the Service link on the shared reference
			// object.
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Event_Service_ServiceID", "Service").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for Service in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::MarsFramework.Security.DataEntity.Performance.Service> ServiceReference
		{
			get
			{
				// ServiceReference shares state with the Service property and exposes the
				// EntityReference for explicit loading.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Event_Service_ServiceID", "Service");
			}
			set
			{
				// Null is ignored and keeps the current reference; a non-null reference is
				// installed through InitializeRelatedReference.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Event_Service_ServiceID", "Service", value);
				}
			}
		}
		#endregion
	}
}
