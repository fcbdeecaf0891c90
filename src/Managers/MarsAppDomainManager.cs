namespace MarsFramework.Managers
{
	using System;
	using System.Collections.Generic;
	using System.Threading;

	/// <summary>
	/// Creates the app domains that types and processors are loaded into, and unloads them again by
	/// friendly name. A domain it creates is handed this manager, so code running inside that domain
	/// (ProcessorBase.Dispose) reaches the manager that can unload it.
	/// </summary>
	public class MarsAppDomainManager : MarshalByRefObject
	{
		private const string ManagerKey = "MarsAppDomainManager";

		private static readonly TimeSpan UnloadDelay = TimeSpan.FromMilliseconds(500);

		private static MarsAppDomainManager instance;

		private readonly Dictionary<string, AppDomain> domains = new Dictionary<string, AppDomain>();

		private MarsAppDomainManager()
		{
		}

		public static MarsAppDomainManager Instance()
		{
			if (instance == null)
			{
				instance = AppDomain.CurrentDomain.GetData(ManagerKey) as MarsAppDomainManager ?? new MarsAppDomainManager();
			}

			return instance;
		}

		/// <summary>
		/// A new domain with this domain's setup, so it probes the same application base.
		/// </summary>
		public AppDomain CreateAppDomain()
		{
			AppDomain domain = AppDomain.CreateDomain("MarsDomain-" + Guid.NewGuid(), null, AppDomain.CurrentDomain.SetupInformation);
			domain.SetData(ManagerKey, this);
			lock (domains)
			{
				domains.Add(domain.FriendlyName, domain);
			}

			return domain;
		}

		/// <summary>
		/// Unloads the domain of that name if this manager created it; any other name is left alone.
		/// The caller may be running inside that domain (ProcessorBase.Dispose), and unloading aborts
		/// every call still in it, so the unload runs on a pool thread a moment after the call.
		/// </summary>
		public void RemoveDomain(string friendlyName)
		{
			AppDomain domain;
			lock (domains)
			{
				if (!domains.TryGetValue(friendlyName, out domain))
				{
					return;
				}

				domains.Remove(friendlyName);
			}

			ThreadPool.QueueUserWorkItem(state =>
			{
				Thread.Sleep(UnloadDelay);
				AppDomain.Unload(domain);
			});
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
