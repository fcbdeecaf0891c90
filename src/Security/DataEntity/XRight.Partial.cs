/*
 * Defines the Entity Framework entity for a Right, which links one Identity to one Role by the
 * IdentityId and RoleId values and by two navigation references. Each scalar setter runs its
 * Changing hook, reports the change to the tracking base class, stores the value, then reports
 * completion and runs its Changed hook. The navigation properties keep no fields of their own and
 * read and write through the relationship manager by association name. The Role end shares the
 * FK_Right_Role association with the Rights collection on Role.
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
    /// Partial class Right.
    /// </summary>
    /// <remarks>Add partial methods and other code for methods and properties
    /// needed for classes.</remarks>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "MARSSecurityModel", Name = "Right")]
    public partial class Right : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Right object.
        /// </summary>
        public static Right CreateRight(global::System.Int32 rightId, global::System.Int32 identityId, global::System.Int32 roleId)
        {
            Right right = new Right();
            // Values pass through the property setters, not the fields, so change notifications
            // fire; for the key, a rightId of 0 equals the field's default and the setter skips
            // its notifications, while 5 is reported as a change.
            right.RightId = rightId;
            right.IdentityId = identityId;
            right.RoleId = roleId;
            return right;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 RightId
        {
            get
            {
                return _RightId;
            }
            set
            {
                // Only the key setter compares first, so assigning the value it already holds
                // raises no events and leaves the tracked state as it was.
                if (_RightId != value)
                {
                    OnRightIdChanging(value);
                    // The Changing report has to come before the field is overwritten, so the
                    // tracker can record the old value, and the Changed report follows the store.
                    ReportPropertyChanging("RightId");
                    _RightId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RightId");
                    OnRightIdChanged();
                }
            }
        }
        private global::System.Int32 _RightId;
        /// <summary>
        /// These hooks do nothing unless another part of the class gives them a body; the Changing
        /// hook sees the incoming value before the field changes.
        /// </summary>
        partial void OnRightIdChanging(global::System.Int32 value);
        partial void OnRightIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdentityId
        {
            get
            {
                return _IdentityId;
            }
            set
            {
                // Unlike RightId there is no equality check here, so assigning the same number
                // again still reports a change and runs both hooks.
                OnIdentityIdChanging(value);
                ReportPropertyChanging("IdentityId");
                _IdentityId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdentityId");
                OnIdentityIdChanged();
            }
        }
        private global::System.Int32 _IdentityId;
        partial void OnIdentityIdChanging(global::System.Int32 value);
        partial void OnIdentityIdChanged();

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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Right_Role", "Role")]
        public Role Role
        {
            get
            {
                // Gives the Role held by the FK_Right_Role reference, or null while none is
                // attached or loaded; the association and end names must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_Right_Role", "Role").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_Right_Role", "Role").Value = value;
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
                // Returns the reference object itself, through which a caller can load the Role or
                // read its key without loading it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("MARSSecurityModel.FK_Right_Role", "Role");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept; only a non-null
                // reference is installed for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Role>("MARSSecurityModel.FK_Right_Role", "Role", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Right_Identity", "Identity")]
        public Identity Identity
        {
            get
            {
                // Gives the Identity held by the FK_Right_Identity reference, which is null until
                // one is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Right_Identity", "Identity").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Right_Identity", "Identity").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Identity> IdentityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Right_Identity", "Identity");
            }
            set
            {
                // As with RoleReference, assigning null has no effect.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Identity>("MARSSecurityModel.FK_Right_Identity", "Identity", value);
                }
            }
        }

        #endregion

    }
}
