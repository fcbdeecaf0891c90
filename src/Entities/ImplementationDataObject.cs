using System;
using Obvifen.RENVATEC.Entities.Performance.Interfaces;
using MarsFramework.Helpers;

namespace MarsFramework.Entities
{
    /// <summary>
    /// A single object that contains all data necessary for Performance Track Action Execution.
    /// </summary>
    [Serializable]
    public class ImplementationDataObject
    {
        /// <summary>
        /// Binary serialization requires the runtime types held in iEvent and MethodData to be
        /// serializable too.
        /// </summary>
        public ApplicationData appData;
        public IEvent iEvent;
        public object MethodData;
    }
}
