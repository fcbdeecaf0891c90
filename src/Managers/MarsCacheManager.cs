namespace MarsFramework.Managers
{
	using MarsFramework.Caching;

	/// <summary>
	/// MarsCacheManager manages the Cache providers and provides relevent information
	/// </summary>
	public class MarsCacheManager
	{
		/// <summary>
		/// instance variable
		/// </summary>
		private static MarsCacheManager instance;

		/// <summary>
		/// This instance variable is used to create reference for the cache manager 
		/// </summary>
		private static ICacheManager iCacheManager;

		/// <summary>
		/// Prevents a default instance of the MarsCacheManager class.
		/// Loads assemblies and cache providers
		/// </summary>
		private MarsCacheManager()
		{
			// The cache manager comes from the factory once, when the singleton is first built,
			// and is then shared.
			iCacheManager = CacheFactory.GetCacheManager();
		}

		/// <summary>
		/// Initializes singleton instance of MarsCacheManager class.
		/// </summary>
		public static MarsCacheManager Instance()
		{
			// Creation is not locked; concurrent first calls may each ask the factory for a cache
			// manager.
			if (instance == null)
			{
				instance = new MarsCacheManager();
			}

			return instance;
		}

		/// <summary>
		/// Gets returns the reference of the CacheManager
		/// </summary>
		public ICacheManager Cache
		{
			get
			{
				return iCacheManager;
			}
		}
	}
}
