/*
 * Pairs a participant token string with the service status of the lookup that produced it. Both
 * are plain get/set properties, and only [Serializable] is applied, with no data contract
 * attributes.
 */
using System;
using Obvifen.MMS.Entities.Core;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    public class ParticipantTokenSearchResult
    {
        #region [ Fields ]
        private string _participantToken;
        private ServiceStatus _status;
        #endregion
        public string participantToken
        {
            get
            {
                return _participantToken;
            }
            set
            {
                _participantToken = value;
            }
        }

        public ServiceStatus status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

    }
}
