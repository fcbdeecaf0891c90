using System;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace MarsFramework.Interception
{
	public class UnityServiceHost : ServiceHost
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UnityServiceHost" /> class.
		/// </summary>
		public UnityServiceHost()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnityServiceHost" /> class.
		/// </summary>
		/// <param name="serviceType">Type of the service.</param>
		/// <param name="baseAddresses">The base addresses.</param>
		public UnityServiceHost(Type serviceType, params Uri[] baseAddresses) :
			base(serviceType, baseAddresses)
		{ }

		/// <summary>
		/// Each host instance runs OnOpening once as it opens, so the behaviour is added once per
		/// host.
		/// </summary>
		protected override void OnOpening()
		{
			// currently only message diangostics is used for unity interceptor injection 
			// to add other interceptors (if any) need to add here
			base.Description.Behaviors.Add(new MessageDiagnosticsServiceBehavior());
			// The behaviour is added before base.OnOpening so it is already in the description
			// when WCF builds the runtime from it.
			base.OnOpening();
		}
	}

	public class UnityServiceHostFactory : ServiceHostFactory
	{
		/// <summary>
		/// Every service activated through this factory gets the diagnostics behaviour, because the
		/// host adds it on opening.
		/// </summary>
		protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
		{
			return new UnityServiceHost(serviceType, baseAddresses);
		}
	}
}
