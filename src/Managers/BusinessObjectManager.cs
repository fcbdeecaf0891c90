namespace MarsFramework.Managers
{
	using System;
	using MarsFramework.Framework;
	using MarsFramework.Processors;

	/// <summary>
	/// Defines the business obejct manager class which uses the BO Processor
	/// </summary>
	[Serializable]
	public class BusinessObjectManager
	{
		/// <summary>
		/// instance variable
		/// </summary>
		private static BusinessObjectManager instance;

		/// <summary>
		/// BO Processor instance
		/// </summary>
		private static BusinessObjectProcessor BOP;

		/// <summary>
		/// Initializes a new instance of the BusinessObjectManager class.
		/// private constructor
		/// </summary>
		private BusinessObjectManager()
		{
			// The processor is kept in a static field, so every manager shares the one processor
			// singleton.
			BOP = BusinessObjectProcessor.Instance();
		}

		/// <summary>
		/// Initializes singleton instance of BusinessObjectManager class.
		/// </summary>
		public static BusinessObjectManager Instance()
		{
			// The check is not locked, so two threads arriving together may each build an
			// instance.
			if (instance == null)
			{
				instance = new BusinessObjectManager();
			}

			return instance;
		}

		/// <summary>
		/// Method to resolve the business object
		/// </summary>
		/// <param name="subject">string subject</param>
		/// <param name="implementationName">string implementationName</param>
		/// <returns>Objects container</returns>
		public BusinessObjectCreationData ResolveBusinessObject(string subject, string implementationName)
		{
			BusinessObjectCreationData data = null;
			try
			{
				// The processor's result may be null.
				data = BOP.ResolveBusinessObject(subject, implementationName);
			}
			catch
			{
				throw;
			}

			return data;
		}
	}
}
