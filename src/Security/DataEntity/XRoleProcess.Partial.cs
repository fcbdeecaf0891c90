/*
 * Defines the Entity Framework entity XRoleProcess, a link row that joins one Role to one Process
 * by RoleId and ProcessId and by two navigation references. Its own key is RoleProcessId, and only
 * that setter checks for an unchanged value before reporting. Each scalar setter runs the Changing
 * hook, reports the change, stores the value, reports completion and runs the Changed hook. The
 * Role reference uses FK_RoleProcess_Role, whose many side is the XRoleProcesses collection on
 * Role, and the Process reference uses FK_RoleProcess_Process.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.EntityClient;
using System.Runtime.Serialization.Formatters;

namespace MarsFramework.Security.DataEntity
{
    /// <summary>
    /// Partial class RoleProcess.
    /// </summary>
    /// <remarks>Add partial methods and other code for methods and properties
    /// needed for classes.</remarks>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "MARSSecurityModel", Name = "XRoleProcess")]
    public partial class XRoleProcess : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new RoleProcess object.
        /// </summary>
        public static XRoleProcess CreateXRoleProcess(global::System.Int32 roleProcessId, global::System.Int32 roleId, global::System.Int32 processId)
        {
            XRoleProcess roleProcess = new XRoleProcess();
            // Assigning through the properties makes each value go through change notification; a
            // roleProcessId of 0 matches the default and so raises none for the key.
            roleProcess.RoleProcessId = roleProcessId;
            roleProcess.RoleId = roleId;
            roleProcess.ProcessId = processId;
            return roleProcess;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleProcessId
        {
            get
            {
                return _RoleProcessId;
            }
            set
            {
                // Equal values return at once, so the key's Changing and Changed hooks only run on
                // a real change.
                if (_RoleProcessId != value)
                {
                    OnRoleProcessIdChanging(value);
                    ReportPropertyChanging("RoleProcessId");
                    // For an Int32 the value comes back unchanged; the surrounding reports let the
                    // tracker hold the old value until the new one is stored.
                    _RoleProcessId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleProcessId");
                    OnRoleProcessIdChanged();
                }
            }
        }
        private global::System.Int32 _RoleProcessId;
        partial void OnRoleProcessIdChanging(global::System.Int32 value);
        partial void OnRoleProcessIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // No equality check here, so writing the same RoleId still marks the property as
                // changed and runs both hooks.
                OnRoleIdChanging(value);
                ReportPropertyChanging("RoleId");
                _RoleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleId");
                OnRoleIdChanged();
            }
        }
        private global::System.Int32 _RoleId;
        partial void OnRoleIdChanging(global::System.Int32 value);
        partial void OnRoleIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProcessId
        {
            get
            {
                return _ProcessId;
            }
            set
            {
                // ProcessId behaves like RoleId: every assignment is reported, including one that
                // repeats the current number.
                OnProcessIdChanging(value);
                ReportPropertyChanging("ProcessId");
                _ProcessId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessId");
                OnProcessIdChanged();
            }
        }
        private global::System.Int32 _ProcessId;
        partial void OnProcessIdChanging(global::System.Int32 value);
        partial void OnProcessIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_RoleProcess_Role", "Role")]
        public Role Role
        {
            get
            {
                // Gives the Role attached through FK_RoleProcess_Role, or null when none is
                // attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_RoleProcess_Role", "Role").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_RoleProcess_Role", "Role").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Role> RoleReference
        {
            get
            {
                // Returns the reference wrapper, from which the Role can be loaded or its key
                // read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_RoleProcess_Role", "Role");
            }
            set
            {
                // Null is ignored, leaving the current reference in place; only a non-null
                // reference is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Role>("MARSSecurityModel.FK_RoleProcess_Role", "Role", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_RoleProcess_Process", "Process")]
        public Process Process
        {
            get
            {
                // Gives the Process at the other end of FK_RoleProcess_Process, or null until one
                // is attached or loaded; the names must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Process>("MARSSecurityModel.FK_RoleProcess_Process", "Process").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Process>("MARSSecurityModel.FK_RoleProcess_Process", "Process").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Process> ProcessReference
        {
            get
            {
                // Returns the reference wrapper for the Process end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Process>("MARSSecurityModel.FK_RoleProcess_Process", "Process");
            }
            set
            {
                // As with RoleReference, assigning null leaves the relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Process>("MARSSecurityModel.FK_RoleProcess_Process", "Process", value);
                }
            }
        }

        #endregion

    }
}
