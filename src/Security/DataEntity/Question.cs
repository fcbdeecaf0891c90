/*
 * Defines the Question entity, which has a QuestionId key and a required QuestionText and is
 * linked to Challenge objects through FK_Challenge_Question. Identity uses the separate
 * FK_Challenge_Identity relationship for its own Challenges collection. CreateQuestion assigns
 * both values through the setters, so a null text throws a ConstraintException at construction.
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
    [EdmEntityType(NamespaceName="MARSSecurityModel", Name="Question")]
    public class Question : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Question object.
        /// </summary>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="questionText">Initial value of the QuestionText property.</param>
        public static Question CreateQuestion(int questionId, global::System.String questionText)
        {
            Question question = new Question();
            question.QuestionId = questionId;
            question.QuestionText = questionText;
            return question;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // Equal keys skip the change reports. For example, assigning QuestionId 5 to a
                // question whose key is already 5 raises nothing.
                if (_QuestionId != value)
                {
                    ReportPropertyChanging("QuestionId");
                    _QuestionId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionId");
                }
            }
        }
        private int _QuestionId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String QuestionText
        {
            get
            {
                return _QuestionText;
            }
            set
            {
                ReportPropertyChanging("QuestionText");
                // The false flag rejects null with a ConstraintException, while an empty text is
                // stored.
                _QuestionText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionText");
            }
        }
        private global::System.String _QuestionText;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_Challenge_Question", "Challenge")]
        [DataMember()]
        public EntityCollection<Challenge> Challenges
        {
            get
            {
                // Returns the Challenge objects related through FK_Challenge_Question, read from
                // the RelationshipManager rather than a field. It is empty until they are loaded
                // or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Challenge>("MARSSecurityModel.FK_Challenge_Question", "Challenge");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Challenge>("MARSSecurityModel.FK_Challenge_Question", "Challenge", value);
                }
            }
        }

        #endregion

    }
}
