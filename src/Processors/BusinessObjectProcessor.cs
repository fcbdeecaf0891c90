namespace MarsFramework.Processors
{
	using System.Collections.ObjectModel;
	using System.Linq;
	using MarsFramework.Framework;
	using MarsFramework.Security.DataEntity;

	/// <summary>
	/// Resolves the implementation of a subject (a service name) from the security database and keeps
	/// each subject's business objects once loaded.
	/// </summary>
	public class BusinessObjectProcessor
	{
		private static BusinessObjectProcessor instance;

		private readonly Collection<AppBusinessObject> businessObjects = new Collection<AppBusinessObject>();

		private BusinessObjectProcessor()
		{
		}

		public static BusinessObjectProcessor Instance()
		{
			if (instance == null)
			{
				instance = new BusinessObjectProcessor();
			}

			return instance;
		}

		/// <summary>
		/// Returns the business object of that implementation name for the subject, or null when the
		/// subject has none of that name.
		/// </summary>
		public BusinessObjectCreationData ResolveBusinessObject(string subject, string implementationName)
		{
			lock (businessObjects)
			{
				AppBusinessObject businessObject = businessObjects.FirstOrDefault(bo => bo.Subject == subject);
				if (businessObject == null)
				{
					businessObject = LoadBusinessObject(subject);
					businessObjects.Add(businessObject);
				}

				return businessObject.Objects.FirstOrDefault(o => o.BusinessObject.Name == implementationName);
			}
		}

		private static AppBusinessObject LoadBusinessObject(string subject)
		{
			AppBusinessObject businessObject = new AppBusinessObject(subject, subject);
			businessObject.InterfaceData = new InterfaceAssembly() { Name = subject };
			using (MARSSecurityEntities context = new MARSSecurityEntities())
			{
				foreach (Implementation implementation in context.Implementations.Where(i => i.Service.ServiceName == subject).ToList())
				{
					businessObject.Objects.Add(new BusinessObjectCreationData(businessObject.InterfaceData, new ImplementationAssembly()
					{
						Assembly = implementation.ImplementationAssembly,
						ClassName = implementation.ImplementationClass,
						Name = implementation.ImplementationName,
						Namespace = implementation.ImplementationNamespace,
						Path = implementation.ImplementationAssemblyPath,
						Version = implementation.ImplementationAssemblyVersion
					}));
				}
			}

			return businessObject;
		}
	}
}
