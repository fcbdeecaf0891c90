using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using MarsFramework.Framework;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Performance;

namespace MarsFramework.Interception
{
    /// <summary>
    /// Gives every operation of the service an inspector that fills the header's ServiceEvent of a
    /// received request (the service class, the operation and the caller's address), since that
    /// event does not cross the wire.
    /// </summary>
    public class MessageDiagnosticsServiceBehavior : IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                    foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
                        operation.ParameterInspectors.Add(new MessageDiagnosticsInspector(serviceDescription.ServiceType.Name));
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }

    public class MessageDiagnosticsInspector : IParameterInspector
    {
        private readonly string className;

        public MessageDiagnosticsInspector(string className)
        {
            this.className = className;
        }

        public object BeforeCall(string operationName, object[] inputs)
        {
            foreach (object input in inputs)
            {
                IServiceRequest request = input as IServiceRequest;
                if (request != null && request.Header != null)
                {
                    MarsEvent serviceEvent = new MarsEvent() { ClassName = className, ServiceName = operationName, mmsEvent = new MMSEvent() };
                    RemoteEndpointMessageProperty caller = OperationContext.Current == null ? null
                        : OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                    if (caller != null)
                        serviceEvent.mmsEvent.TrackingIPAddress = serviceEvent.OriginIPAddress = caller.Address;
                    request.Header.ServiceEvent = serviceEvent;
                }
            }
            return null;
        }

        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {
        }
    }
}
