/*
 * Defines the IpFilter entity, keyed by OriginId, with an IdentityID int, required Operator and
 * Low strings, and optional High and Notes strings. Scalar setters report each assignment to the
 * Entity Framework change tracker around the field write. Identity and IdentityReference reach the
 * related Identity through FK_IpFilter_Identity, the same relationship behind Identity.IpFilters.
 * CreateIpFilter sets only the required values and leaves High and Notes null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace MarsFramework.Security.DataEntity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="MARSSecurityModel", Name="IpFilter")]
    public class IpFilter : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new IpFilter object.
        /// </summary>
        /// <param name="originId">Initial value of the OriginId property.</param>
        /// <param name="identityID">Initial value of the IdentityID property.</param>
        /// <param name="operator">Initial value of the Operator property.</param>
        /// <param name="low">Initial value of the Low property.</param>
        public static IpFilter CreateIpFilter(int originId, int identityID, global::System.String @operator, global::System.String low)
        {
            // High and Notes are not parameters, so a filter built here has both set to null. A
            // null Operator or Low throws a ConstraintException during construction.
            IpFilter ipFilter = new IpFilter();
            ipFilter.OriginId = originId;
            ipFilter.IdentityID = identityID;
            ipFilter.Operator = @operator;
            ipFilter.Low = low;
            return ipFilter;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int OriginId
        {
            get
            {
                return _OriginId;
            }
            set
            {
                // An unchanged key produces no change reports, while a changed key is reported
                // before and after the write.
                if (_OriginId != value)
                {
                    ReportPropertyChanging("OriginId");
                    _OriginId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OriginId");
                }
            }
        }
        private int _OriginId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int IdentityID
        {
            get
            {
                return _IdentityID;
            }
            set
            {
                // Any int is accepted, and nothing here checks that an Identity with this id
                // exists.
                ReportPropertyChanging("IdentityID");
                _IdentityID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdentityID");
            }
        }
        private int _IdentityID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                ReportPropertyChanging("Operator");
                // Any non-null string is stored, including an empty one. Nothing here limits
                // Operator to a fixed set of values or compares Low with High.
                _Operator = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Operator");
            }
        }
        private global::System.String _Operator;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Low
        {
            get
            {
                return _Low;
            }
            set
            {
                ReportPropertyChanging("Low");
                _Low = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Low");
            }
        }
        private global::System.String _Low;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String High
        {
            get
            {
                return _High;
            }
            set
            {
                ReportPropertyChanging("High");
                // Passing true lets High be null, which is the state a filter has after
                // CreateIpFilter.
                _High = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("High");
            }
        }
        private global::System.String _High;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                ReportPropertyChanging("Notes");
                // Notes is optional, and a null value is stored as it is.
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
            }
        }
        private global::System.String _Notes;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_IpFilter_Identity", "Identity")]
        [DataMember()]
        public Identity Identity
        {
            get
            {
                // Returns the Value of the FK_IpFilter_Identity reference, which is null when the
                // Identity is not loaded or not related. Assigning null clears the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_IpFilter_Identity", "Identity").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_IpFilter_Identity", "Identity").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Identity> IdentityReference
        {
            get
            {
                // Returns the reference object itself for Load or IsLoaded checks, and it shares
                // its relationship and role names with Identity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_IpFilter_Identity", "Identity");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Identity>("MARSSecurityModel.FK_IpFilter_Identity", "Identity", value);
                }
            }
        }

        #endregion

    }
}
