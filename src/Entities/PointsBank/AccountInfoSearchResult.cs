/*
 * Groups what an account lookup returns: a participant token, the participant's identification,
 * point balance and setup, and a ServiceStatus value. Each property is a direct pass-through to
 * its private field, so any member may be null if whoever builds the result leaves it unset.
 */
using System;
using MarsFramework.Entities.Order;
using MarsFramework.Entities.Participant;

namespace MarsFramework.Entities.PointsBank
{
    [Serializable]
    public class AccountInfoSearchResult
    {
        private String _participantToken;
        private ParticipantIdentification _participantIdentification;
        private ParticipantPointBalance _participantPointBalance;
        private ParticipantSetup _participantSetup;
        /// <summary>
        /// The status sits beside the data rather than replacing it. A result can therefore carry a
        /// status while the other members are still set or null, and nothing here links the two.
        /// </summary>
        private ServiceStatus _status;

        public String participantToken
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

        public ParticipantIdentification participantIdentification
        {
            get
            {
                return _participantIdentification;
            }
            set
            {
                _participantIdentification = value;
            }
        }

        public ParticipantPointBalance participantPointBalance
        {
            get
            {
                return _participantPointBalance;
            }
            set
            {
                _participantPointBalance = value;
            }
        }

        public ParticipantSetup participantSetup
        {
            get
            {
                return _participantSetup;
            }
            set
            {
                _participantSetup = value;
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
