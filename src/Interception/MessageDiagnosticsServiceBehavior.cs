using System;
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
    /// Gives every operation of the service an invoker that fills the header's ServiceEvent of a
    /// received request (the service class, the operation and the caller's address), since that
    /// event does not cross the wire, before the operation runs.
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
                        operation.Invoker = new MessageDiagnosticsInvoker(operation.Invoker, serviceDescription.ServiceType.Name, operation.Name);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }

    public class MessageDiagnosticsInvoker : IOperationInvoker
    {
        private readonly IOperationInvoker invoker;
        private readonly string className;
        private readonly string serviceName;

        public MessageDiagnosticsInvoker(IOperationInvoker invoker, string className, string serviceName)
        {
            this.invoker = invoker;
            this.className = className;
            this.serviceName = serviceName;
        }

        public bool IsSynchronous
        {
            get { return invoker.IsSynchronous; }
        }

        public object[] AllocateInputs()
        {
            return invoker.AllocateInputs();
        }

        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            foreach (object input in inputs)
            {
                IServiceRequest request = input as IServiceRequest;
                if (request != null && request.Header != null)
                {
                    MarsEvent serviceEvent = new MarsEvent() { ClassName = className, ServiceName = serviceName, mmsEvent = new MMSEvent() };
                    RemoteEndpointMessageProperty caller = OperationContext.Current == null ? null
                        : OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                    if (caller != null)
                        serviceEvent.mmsEvent.TrackingIPAddress = serviceEvent.OriginIPAddress = caller.Address;
                    request.Header.ServiceEvent = serviceEvent;
                }
            }
            return invoker.Invoke(instance, inputs, out outputs);
        }

        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            return invoker.InvokeBegin(instance, inputs, callback, state);
        }

        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            return invoker.InvokeEnd(instance, out outputs, result);
        }
    }
}
