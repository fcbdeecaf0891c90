namespace MarsFramework.Managers
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Creates the app domains that types are loaded into, and unloads them again by friendly name.
	/// </summary>
	public class MarsAppDomainManager
	{
		private static MarsAppDomainManager instance;

		private readonly Dictionary<string, AppDomain> domains = new Dictionary<string, AppDomain>();

		private MarsAppDomainManager()
		{
		}

		public static MarsAppDomainManager Instance()
		{
			if (instance == null)
			{
				instance = new MarsAppDomainManager();
			}

			return instance;
		}

		/// <summary>
		/// A new domain with this domain's setup, so it probes the same application base.
		/// </summary>
		public AppDomain CreateAppDomain()
		{
			AppDomain domain = AppDomain.CreateDomain("MarsDomain-" + Guid.NewGuid(), null, AppDomain.CurrentDomain.SetupInformation);
			lock (domains)
			{
				domains.Add(domain.FriendlyName, domain);
			}

			return domain;
		}

		/// <summary>
		/// Unloads the domain of that name if this manager created it; any other name is left alone.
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

			AppDomain.Unload(domain);
		}
	}
}
