/*
 * Defines the Process entity, which has a ProcessId key and a required ProcessName and is linked
 * to XRoleProcess objects through FK_RoleProcess_Process. The name is kept in a field, while the
 * linked objects are reached through the RelationshipManager. CreateProcess sets both values
 * through the setters, so a null name throws a ConstraintException there.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace MarsFramework.Security.DataEntity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="MARSSecurityModel", Name="Process")]
    public class Process : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Process object.
        /// </summary>
        /// <param name="processId">Initial value of the ProcessId property.</param>
        /// <param name="processName">Initial value of the ProcessName property.</param>
        public static Process CreateProcess(int processId, global::System.String processName)
        {
            Process process = new Process();
            process.ProcessId = processId;
            process.ProcessName = processName;
            return process;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProcessId
        {
            get
            {
                return _ProcessId;
            }
            set
            {
                // Assigning the current key does nothing, so no change notification fires for an
                // unchanged ProcessId.
                if (_ProcessId != value)
                {
                    ReportPropertyChanging("ProcessId");
                    _ProcessId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProcessId");
                }
            }
        }
        private int _ProcessId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ProcessName
        {
            get
            {
                return _ProcessName;
            }
            set
            {
                // The change is reported even when the name is unchanged. The false flag rejects
                // null but accepts an empty string.
                ReportPropertyChanging("ProcessName");
                _ProcessName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProcessName");
            }
        }
        private global::System.String _ProcessName;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_RoleProcess_Process", "XRoleProcess")]
        [DataMemberAttribute()]
        public EntityCollection<XRoleProcess> XRoleProcesses
        {
            get
            {
                // The collection comes from the RelationshipManager under FK_RoleProcess_Process
                // with target role XRoleProcess. It is empty until related objects are loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<XRoleProcess>("MARSSecurityModel.FK_RoleProcess_Process", "XRoleProcess");
            }
            set
            {
                // A null assignment is ignored and the current collection is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<XRoleProcess>("MARSSecurityModel.FK_RoleProcess_Process", "XRoleProcess", value);
                }
            }
        }

        #endregion

    }
}
