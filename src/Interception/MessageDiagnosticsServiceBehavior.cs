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
		/// <summary>
		/// No binding parameters are added.
		/// </summary>
		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Wraps the invoker of every operation on every endpoint.
		/// </summary>
		/// <param name="serviceDescription">The service description.</param>
		/// <param name="serviceHostBase">The host whose dispatchers are changed.</param>
		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
			{
				foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
				{
					foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
					{
						operation.Invoker = new MessageDiagnosticsInvoker(operation.Invoker, serviceDescription.ServiceType.Name, operation.Name);
					}
				}
			}
		}

		/// <summary>
		/// Nothing is validated.
		/// </summary>
		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}
	}

	/// <summary>
	/// Fills the ServiceEvent of each request among an operation's inputs, then hands the call on to
	/// the operation's own invoker.
	/// </summary>
	public class MessageDiagnosticsInvoker : IOperationInvoker
	{
		private readonly IOperationInvoker invoker;
		private readonly string className;
		private readonly string serviceName;

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageDiagnosticsInvoker" /> class.
		/// </summary>
		/// <param name="invoker">The operation's own invoker.</param>
		/// <param name="className">The service class, the event's ClassName.</param>
		/// <param name="serviceName">The operation, the event's ServiceName.</param>
		public MessageDiagnosticsInvoker(IOperationInvoker invoker, string className, string serviceName)
		{
			this.invoker = invoker;
			this.className = className;
			this.serviceName = serviceName;
		}

		/// <summary>
		/// As the operation's own invoker.
		/// </summary>
		public bool IsSynchronous
		{
			get { return invoker.IsSynchronous; }
		}

		/// <summary>
		/// As the operation's own invoker.
		/// </summary>
		public object[] AllocateInputs()
		{
			return invoker.AllocateInputs();
		}

		/// <summary>
		/// Fills the ServiceEvent of every request with a header, then runs the operation.
		/// </summary>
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
					{
						serviceEvent.mmsEvent.TrackingIPAddress = serviceEvent.OriginIPAddress = caller.Address;
					}
					request.Header.ServiceEvent = serviceEvent;
				}
			}
			return invoker.Invoke(instance, inputs, out outputs);
		}

		/// <summary>
		/// As the operation's own invoker.
		/// </summary>
		public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
		{
			return invoker.InvokeBegin(instance, inputs, callback, state);
		}

		/// <summary>
		/// As the operation's own invoker.
		/// </summary>
		public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
		{
			return invoker.InvokeEnd(instance, out outputs, result);
		}
	}
}
