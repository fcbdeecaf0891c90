/*
 * Defines the Entity Framework entity for a Role, holding its integer key plus a required name and
 * description. Scalar setters follow the hook, report, store, report, hook order, and the two
 * string setters pass false to SetValidValue so a null name or description is refused. Two
 * collections, Rights and XRoleProcesses, come from the relationship manager and are the many side
 * of the FK_Right_Role and FK_RoleProcess_Role associations whose single ends are the Role
 * properties on Right and XRoleProcess.
 */
using System;
using System.Xml.Serialization;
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
    /// Partial class Role.
    /// </summary>
    /// <remarks>Add partial methods and other code for methods and properties
    /// needed for classes.</remarks>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "MARSSecurityModel", Name = "Role")]
    public partial class Role : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Role object.
        /// </summary>
        public static Role CreateRole(global::System.Int32 roleId, global::System.String roleName, global::System.String roleDescription)
        {
            Role role = new Role();
            // The setters run in the order written, so RoleId is reported before the two strings;
            // a null roleName throws at the next line and no description is set.
            role.RoleId = roleId;
            role.RoleName = roleName;
            role.RoleDescription = roleDescription;
            return role;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // Reassigning the current key is a no-op, so creating with roleId 0 reports
                // nothing for the key.
                if (_RoleId != value)
                {
                    OnRoleIdChanging(value);
                    ReportPropertyChanging("RoleId");
                    _RoleId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleId");
                    OnRoleIdChanged();
                }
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
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                OnRoleNameChanging(value);
                ReportPropertyChanging("RoleName");
                // The false argument marks the value as not nullable, so null makes Entity
                // Framework throw; this happens after the Changing hook and report have already
                // run.
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
                OnRoleNameChanged();
            }
        }
        private global::System.String _RoleName;
        partial void OnRoleNameChanging(global::System.String value);
        partial void OnRoleNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String RoleDescription
        {
            get
            {
                return _RoleDescription;
            }
            set
            {
                OnRoleDescriptionChanging(value);
                ReportPropertyChanging("RoleDescription");
                // Same rule as RoleName: null is rejected, while an empty string passes.
                _RoleDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleDescription");
                OnRoleDescriptionChanged();
            }
        }
        private global::System.String _RoleDescription;
        partial void OnRoleDescriptionChanging(global::System.String value);
        partial void OnRoleDescriptionChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Right_Role", "Right")]
        public EntityCollection<Right> Rights
        {
            get
            {
                // Returns the live collection for the Right end of FK_Right_Role, the same
                // association read from the other side by Right.Role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Right>("MARSSecurityModel.FK_Right_Role", "Right");
            }
            set
            {
                // A null assignment is ignored; a non-null collection is installed as this end of
                // the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Right>("MARSSecurityModel.FK_Right_Role", "Right", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_RoleProcess_Role", "XRoleProcess")]
        public EntityCollection<XRoleProcess> XRoleProcesses
        {
            get
            {
                // Returns the XRoleProcess rows tied to this Role through FK_RoleProcess_Role, the
                // inverse of XRoleProcess.Role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<XRoleProcess>("MARSSecurityModel.FK_RoleProcess_Role", "XRoleProcess");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<XRoleProcess>("MARSSecurityModel.FK_RoleProcess_Role", "XRoleProcess", value);
                }
            }
        }

        #endregion

    }
}
