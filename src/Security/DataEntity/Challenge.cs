/*
 * Defines the Challenge entity of the MARSSecurityModel for the Entity Framework ObjectContext
 * API. It holds four required scalar values, with ChallengeId as the entity key, and navigates to
 * one Question and one Identity. Each scalar setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so the owning context's state manager can mark the property modified, and
 * the partial On...Changing and On...Changed hooks run around that. The navigation properties keep
 * no field of their own: they read and write through the RelationshipManager using the
 * FK_Challenge_Question and FK_Challenge_Identity associations.
 */
namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="Challenge")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Challenge : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with only the required scalars set. It is not added to any
        /// context, and Question and Identity stay unset until they are assigned or loaded. Each
        /// value goes through its property setter, so the change-notification sequence runs even
        /// though nothing tracks the object yet.
        /// </summary>
        public static Challenge CreateChallenge(global::System.Int32 challengeId, global::System.Int32 questionId, global::System.Int32 identityId, global::System.String response)
        {
            Challenge challenge = new Challenge();
            challenge.ChallengeId = challengeId;
            challenge.QuestionId = questionId;
            challenge.IdentityId = identityId;
            challenge.Response = response;
            return challenge;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ChallengeId
        {
            get
            {
                return _ChallengeId;
            }
            set
            {
                // Assigning the current key again does nothing: setting 5 over 5 raises no
                // notifications and calls no hooks.
                if (_ChallengeId != value)
                {
                    OnChallengeIdChanging(value);
                    // The Changing report must come before the write and the Changed report after
                    // it. Entity Framework rejects a Changed report that has no preceding Changing
                    // report for the same property.
                    ReportPropertyChanging("ChallengeId");
                    _ChallengeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChallengeId");
                    OnChallengeIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds zero until it is assigned.
        /// </summary>
        private global::System.Int32 _ChallengeId;
        /// <summary>
        /// These are partial method hooks. If no part of the class gives them a body, the compiler
        /// removes these declarations and every call to them.
        /// </summary>
        partial void OnChallengeIdChanging(global::System.Int32 value);
        partial void OnChallengeIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // This setter does no equality check, so assigning the current QuestionId still
                // reports a change to the tracker.
                OnQuestionIdChanging(value);
                ReportPropertyChanging("QuestionId");
                _QuestionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionId");
                OnQuestionIdChanged();
            }
        }
        private global::System.Int32 _QuestionId;
        partial void OnQuestionIdChanging(global::System.Int32 value);
        partial void OnQuestionIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdentityId
        {
            get
            {
                return _IdentityId;
            }
            set
            {
                // Like QuestionId, this reports a change on every assignment, even one with the
                // same value.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Response
        {
            get
            {
                return _Response;
            }
            set
            {
                OnResponseChanging(value);
                ReportPropertyChanging("Response");
                // The false argument marks the value as non-nullable, matching IsNullable=false
                // above. Assigning null therefore throws a ConstraintException before the field is
                // written.
                _Response = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Response");
                OnResponseChanged();
            }
        }
        private global::System.String _Response;
        partial void OnResponseChanging(global::System.String value);
        partial void OnResponseChanged();


    		 /// <summary>
    		 /// XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization.
    		 /// DataMember keeps it in data-contract serialization, where IsReference=true on the
    		 /// class lets a Challenge and its related entities refer to each other without being
    		 /// duplicated.
    		 /// </summary>
    		 [XmlIgnore]
       [SoapIgnore]
       [DataMemberAttribute()]
      [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Challenge_Question", "Question")]
      public Question Question
      {
        get
        {
          // Returns null when no Question is related. On a tracked Challenge whose context has
          // lazy loading enabled, the first access loads the Question.
          return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("MARSSecurityModel.FK_Challenge_Question", "Question").Value;
        }
        // Assigning replaces the related Question in the association, and assigning null clears
        // it.
        set
        {
          ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("MARSSecurityModel.FK_Challenge_Question", "Question").Value = value;
        }
      }
      [BrowsableAttribute(false)]
      [DataMemberAttribute()]
      public EntityReference<Question> QuestionReference
      {
        get
        {
          // Exposes the EntityReference itself, so callers can call Load or check IsLoaded
          // explicitly instead of relying on lazy loading.
          return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("MARSSecurityModel.FK_Challenge_Question", "Question");
        }
        set
        {
          // A null assignment is ignored and the existing reference is left in place. A non-null
          // one initializes the relationship from the supplied reference.
          if ((value != null))
          {
            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("MARSSecurityModel.FK_Challenge_Question", "Question", value);
          }
        }
      }

    		 [XmlIgnore]
       [SoapIgnore]
       [DataMemberAttribute()]
      [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Challenge_Identity", "Identity")]
      public Identity Identity
      {
        get
        {
          // Returns null when no Identity is related. As with Question, lazy loading on a tracked
          // entity fetches it on first access.
          return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Challenge_Identity", "Identity").Value;
        }
        set
        {
          ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Challenge_Identity", "Identity").Value = value;
        }
      }
      [BrowsableAttribute(false)]
      [DataMemberAttribute()]
      public EntityReference<Identity> IdentityReference
      {
        get
        {
          return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Identity>("MARSSecurityModel.FK_Challenge_Identity", "Identity");
        }
        set
        {
          // Same rule as QuestionReference: null is ignored, and a non-null reference initializes
          // the Identity relationship.
          if ((value != null))
          {
            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Identity>("MARSSecurityModel.FK_Challenge_Identity", "Identity", value);
          }
        }
      }
    
    }
}
