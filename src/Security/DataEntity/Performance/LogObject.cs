/*
 * Holds one Log row as an Entity Framework EntityObject mapped to the MARSModel Log entity, keyed
 * by the integer LogID, with a single navigation property to the related Service. Scalar setters
 * follow the same sequence throughout: the OnXChanging hook, ReportPropertyChanging, the field
 * write through StructuralObject.SetValidValue, ReportPropertyChanged, then OnXChanged, so the
 * change tracker learns of each change on both sides of the write. Most columns are nullable
 * strings that accept any text; TransactionId and MethodName are the only strings that reject
 * null. CreateLog sets the non-nullable columns in one call. The Service link is read and written
 * through the RelationshipManager rather than a field.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace MarsFramework.Security.DataEntity.Performance
{
	//
	//  ****  NOTE:  DO NOT MODIFY THIS FILE  ****
	//
	/// <summary>
	/// There are no comments for MarsFramework.Security.DataEntity.Performance.Log in the schema.
	/// </summary>
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MARSModel", Name="Log")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class Log : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new Log object.
		/// </summary>
		/// <param name="logID">Initial value of the LogID property.</param>
		/// <param name="enteredDate">Initial value of the EnteredDate property.</param>
		/// <param name="transactionId">Initial value of the TransactionId property.</param>
		/// <param name="serviceID">Initial value of the ServiceID property.</param>
		/// <param name="methodName">Initial value of the MethodName property.</param>
		public static Log CreateLog(global::System.Int32 logID, global::System.DateTime enteredDate, global::System.String transactionId, global::System.Int32 serviceID, global::System.String methodName)
		{
			// Fills LogID, EnteredDate, TransactionId, ServiceID and MethodName through their
			// setters, so the usual hooks and notifications run, and every other column stays
			// null. A null transactionId or methodName makes its setter throw, and no Log is
			// returned.
			Log logObject = new Log();
			logObject.LogID = logID;
			logObject.EnteredDate = enteredDate;
			logObject.TransactionId = transactionId;
			logObject.ServiceID = serviceID;
			logObject.MethodName = methodName;
			return logObject;
		}
		#region Primitive Properties
		/// <summary>
		/// There are no comments for LogID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 LogID
		{
			get
			{
				return _LogID;
			}
			set
			{
				// The key setter alone compares before writing, so assigning the LogID it already
				// holds skips both hooks and both notifications. A different value, for example 7
				// replacing 5, runs the full sequence, and ReportPropertyChanging still sees 5 in
				// the field.
				if (_LogID != value)
				{
					OnLogIDChanging(value);
					// ReportPropertyChanging must come before the assignment so the change tracker
					// can capture the old key while it is still present.
					ReportPropertyChanging("LogID");
					_LogID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("LogID");
					OnLogIDChanged();
				}
			}
		}
		/// <summary>
		/// Only the setter above writes this field. Assigning it directly would bypass the hooks
		/// and the change tracker.
		/// </summary>
		private global::System.Int32 _LogID;
		/// <summary>
		/// In C#, a partial hook with no body in any part of the class is dropped along with its
		/// calls, so both hooks are inert unless another part of this partial class implements
		/// them.
		/// </summary>
		partial void OnLogIDChanging(global::System.Int32 value);
		partial void OnLogIDChanged();
	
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
				// Non-key setters write unconditionally, so setting EnteredDate to the value it
				// already has still runs both hooks and both notifications.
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
		/// There are no comments for TransactionId in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TransactionId
		{
			get
			{
				return _TransactionId;
			}
			set
			{
				OnTransactionIdChanging(value);
				ReportPropertyChanging("TransactionId");
				// The false argument rejects null: SetValidValue throws before _TransactionId
				// changes, though OnTransactionIdChanging and ReportPropertyChanging have already
				// run. The name is spelled with Id here but with ID in Event, so code copying
				// between the two classes must use each class's own spelling.
				_TransactionId = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("TransactionId");
				OnTransactionIdChanged();
			}
		}
		private global::System.String _TransactionId;
		partial void OnTransactionIdChanging(global::System.String value);
		partial void OnTransactionIdChanged();
	
		/// <summary>
		/// There are no comments for EventID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String EventID
		{
			get
			{
				return _EventID;
			}
			set
			{
				OnEventIDChanging(value);
				ReportPropertyChanging("EventID");
				// EventID here is a nullable string, not the Guid key that Event uses, and this
				// class has no navigation property to Event. Any text, including text that is not
				// a Guid, is stored as given.
				_EventID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EventID");
				OnEventIDChanged();
			}
		}
		private global::System.String _EventID;
		partial void OnEventIDChanging(global::System.String value);
		partial void OnEventIDChanged();
	
		/// <summary>
		/// There are no comments for MethodTraceId in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Guid> MethodTraceId
		{
			get
			{
				return _MethodTraceId;
			}
			set
			{
				OnMethodTraceIdChanging(value);
				ReportPropertyChanging("MethodTraceId");
				// MethodTraceId is a nullable Guid stored as given; no other member of this class
				// reads or sets it.
				_MethodTraceId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MethodTraceId");
				OnMethodTraceIdChanged();
			}
		}
		private Nullable<global::System.Guid> _MethodTraceId;
		partial void OnMethodTraceIdChanging(Nullable<global::System.Guid> value);
		partial void OnMethodTraceIdChanged();
	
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
				// ServiceID is non-nullable, so every Log carries one. ServiceName below is a
				// separate nullable string that no setter here keeps in step with it.
				_ServiceID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ServiceID");
				OnServiceIDChanged();
			}
		}
		private global::System.Int32 _ServiceID;
		partial void OnServiceIDChanging(global::System.Int32 value);
		partial void OnServiceIDChanged();
	
		/// <summary>
		/// There are no comments for ServiceName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ServiceName
		{
			get
			{
				return _ServiceName;
			}
			set
			{
				OnServiceNameChanging(value);
				ReportPropertyChanging("ServiceName");
				_ServiceName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ServiceName");
				OnServiceNameChanged();
			}
		}
		private global::System.String _ServiceName;
		partial void OnServiceNameChanging(global::System.String value);
		partial void OnServiceNameChanged();
	
		/// <summary>
		/// There are no comments for MethodName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String MethodName
		{
			get
			{
				return _MethodName;
			}
			set
			{
				OnMethodNameChanging(value);
				ReportPropertyChanging("MethodName");
				// Passing false makes a null MethodName throw before the field changes, so
				// CreateLog fails for a null methodName.
				_MethodName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("MethodName");
				OnMethodNameChanged();
			}
		}
		private global::System.String _MethodName;
		partial void OnMethodNameChanging(global::System.String value);
		partial void OnMethodNameChanged();
	
		/// <summary>
		/// There are no comments for Priority in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Int32> Priority
		{
			get
			{
				return _Priority;
			}
			set
			{
				OnPriorityChanging(value);
				ReportPropertyChanging("Priority");
				// Priority is a nullable int with no range check, so null or any Int32 value is
				// stored.
				_Priority = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Priority");
				OnPriorityChanged();
			}
		}
		private Nullable<global::System.Int32> _Priority;
		partial void OnPriorityChanging(Nullable<global::System.Int32> value);
		partial void OnPriorityChanged();
	
		/// <summary>
		/// There are no comments for Severity in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Severity
		{
			get
			{
				return _Severity;
			}
			set
			{
				OnSeverityChanging(value);
				ReportPropertyChanging("Severity");
				// Severity is free text rather than a number or an enum, so no ordering or fixed
				// set of values is enforced here.
				_Severity = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Severity");
				OnSeverityChanged();
			}
		}
		private global::System.String _Severity;
		partial void OnSeverityChanging(global::System.String value);
		partial void OnSeverityChanged();
	
		/// <summary>
		/// There are no comments for Title in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				OnTitleChanging(value);
				ReportPropertyChanging("Title");
				// Title, like the other nullable strings, is stored with no length or content
				// check.
				_Title = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
				OnTitleChanged();
			}
		}
		private global::System.String _Title;
		partial void OnTitleChanging(global::System.String value);
		partial void OnTitleChanged();
	
		/// <summary>
		/// There are no comments for AppDomainName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String AppDomainName
		{
			get
			{
				return _AppDomainName;
			}
			set
			{
				OnAppDomainNameChanging(value);
				ReportPropertyChanging("AppDomainName");
				_AppDomainName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AppDomainName");
				OnAppDomainNameChanged();
			}
		}
		private global::System.String _AppDomainName;
		partial void OnAppDomainNameChanging(global::System.String value);
		partial void OnAppDomainNameChanged();
	
		/// <summary>
		/// There are no comments for ProcessID in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProcessID
		{
			get
			{
				return _ProcessID;
			}
			set
			{
				OnProcessIDChanging(value);
				ReportPropertyChanging("ProcessID");
				// ProcessID, and Win32ThreadId below, are stored as strings, not numbers, so
				// numeric identifiers must be turned into text before assignment.
				_ProcessID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProcessID");
				OnProcessIDChanged();
			}
		}
		private global::System.String _ProcessID;
		partial void OnProcessIDChanging(global::System.String value);
		partial void OnProcessIDChanged();
	
		/// <summary>
		/// There are no comments for ProcessName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProcessName
		{
			get
			{
				return _ProcessName;
			}
			set
			{
				OnProcessNameChanging(value);
				ReportPropertyChanging("ProcessName");
				_ProcessName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProcessName");
				OnProcessNameChanged();
			}
		}
		private global::System.String _ProcessName;
		partial void OnProcessNameChanging(global::System.String value);
		partial void OnProcessNameChanged();
	
		/// <summary>
		/// There are no comments for ThreadName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ThreadName
		{
			get
			{
				return _ThreadName;
			}
			set
			{
				OnThreadNameChanging(value);
				ReportPropertyChanging("ThreadName");
				_ThreadName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ThreadName");
				OnThreadNameChanged();
			}
		}
		private global::System.String _ThreadName;
		partial void OnThreadNameChanging(global::System.String value);
		partial void OnThreadNameChanged();
	
		/// <summary>
		/// There are no comments for Win32ThreadId in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Win32ThreadId
		{
			get
			{
				return _Win32ThreadId;
			}
			set
			{
				OnWin32ThreadIdChanging(value);
				ReportPropertyChanging("Win32ThreadId");
				_Win32ThreadId = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Win32ThreadId");
				OnWin32ThreadIdChanged();
			}
		}
		private global::System.String _Win32ThreadId;
		partial void OnWin32ThreadIdChanging(global::System.String value);
		partial void OnWin32ThreadIdChanged();
	
		/// <summary>
		/// There are no comments for Message in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Message
		{
			get
			{
				return _Message;
			}
			set
			{
				OnMessageChanging(value);
				ReportPropertyChanging("Message");
				// Message and ContextData accept null or text of any length; any limit on the
				// database column is not checked by these setters.
				_Message = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Message");
				OnMessageChanged();
			}
		}
		private global::System.String _Message;
		partial void OnMessageChanging(global::System.String value);
		partial void OnMessageChanged();
	
		/// <summary>
		/// There are no comments for ContextData in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ContextData
		{
			get
			{
				return _ContextData;
			}
			set
			{
				OnContextDataChanging(value);
				ReportPropertyChanging("ContextData");
				_ContextData = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ContextData");
				OnContextDataChanged();
			}
		}
		private global::System.String _ContextData;
		partial void OnContextDataChanging(global::System.String value);
		partial void OnContextDataChanged();
	
		/// <summary>
		/// There are no comments for ClientName in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ClientName
		{
			get
			{
				return _ClientName;
			}
			set
			{
				OnClientNameChanging(value);
				ReportPropertyChanging("ClientName");
				// ClientName is plain text. Unlike Event, this class has no Client navigation
				// property or ClientID column, so the name is not matched against any Client
				// entity.
				_ClientName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClientName");
				OnClientNameChanged();
			}
		}
		private global::System.String _ClientName;
		partial void OnClientNameChanging(global::System.String value);
		partial void OnClientNameChanged();
	
		/// <summary>
		/// There are no comments for StackTrace in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String StackTrace
		{
			get
			{
				return _StackTrace;
			}
			set
			{
				OnStackTraceChanging(value);
				ReportPropertyChanging("StackTrace");
				// The true argument lets StackTrace stay null, for example on a Log written
				// without an exception.
				_StackTrace = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StackTrace");
				OnStackTraceChanged();
			}
		}
		private global::System.String _StackTrace;
		partial void OnStackTraceChanging(global::System.String value);
		partial void OnStackTraceChanged();
		#endregion
	
		#region Navigation Properties
		/// <summary>
		/// There are no comments for Service in the schema.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Log_Service_ServiceID", "Service")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::MarsFramework.Security.DataEntity.Performance.Service Service
		{
			get
			{
				// Reads the related Service through association FK_Perf_Log_Service_ServiceID,
				// which is separate from the FK_Perf_Event_Service_ServiceID association that
				// Event uses. Value is the related Service or null, and the association and role
				// strings must match the model exactly.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Log_Service_ServiceID", "Service").Value;
			}
			// Assigning Value replaces the link on the same reference object the getter reads;
			// null removes it.
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Log_Service_ServiceID", "Service").Value = value;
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
				// Exposes the EntityReference behind Service, so it shares state with that
				// property, for operations the plain property lacks such as explicit loading.
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Log_Service_ServiceID", "Service");
			}
			set
			{
				// Null is ignored and leaves the current reference in place; a non-null reference
				// is installed through InitializeRelatedReference. Because of the DataMember
				// attribute, deserialization is one path that calls this setter.
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MarsFramework.Security.DataEntity.Performance.Service>("MARSModel.FK_Perf_Log_Service_ServiceID", "Service", value);
				}
			}
		}
		#endregion
	}
}
