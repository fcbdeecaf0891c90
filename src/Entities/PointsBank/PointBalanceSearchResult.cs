using System;
using MarsFramework.Entities.Participant;
using System.ServiceModel;

namespace MarsFramework.Entities.PointsBank
{
    /// <summary>
    /// This class used to send response back to request for looking up points for 
    /// the participant passed in.
    /// </summary>
   
    [Serializable]
    public class PointBalanceSearchResult
    {
        #region properties

        /// <summary>
        /// Attribute holds information about participant token.
        /// </summary>
        public string participantToken { get; set; }

        /// <summary>
        /// Attribute holds information about participant identification.
        /// </summary>
        public ParticipantIdentification participantIdentification { get; set; }

        /// <summary>
        /// Attribute holds information about participant point balance.
        /// </summary>
        public ParticipantPointBalance participantPointBalance { get; set; }

        /// <summary>
        /// Attribute holds information about participant setup.
        /// </summary>
        public ParticipantSetup participantSetup { get; set; }

        /// <summary>
        /// Attribute which holds information about service status.
        /// </summary>
        public ServiceStatus status { get; set; }

        #endregion
    }
}
