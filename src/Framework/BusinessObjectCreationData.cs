namespace MarsFramework.Framework
{
	using System;

	/// <summary>
	/// Class containing metadata of the business object
	/// </summary>
	public class BusinessObjectCreationData
	{
		/// <summary>
		/// The interface object.
		/// </summary>
		private InterfaceAssembly objectInterface;

		/// <summary>
		/// The Object of BusinessLogic
		/// </summary>
		private ImplementationAssembly objectBusinessObject;

		/// <summary>
		/// Initializes a new instance of the BusinessObjectCreationData class. Default constructor
		/// </summary>
		public BusinessObjectCreationData()
		{
		}

		/// <summary>
		/// Initializes a new instance of the BusinessObjectCreationData class. Constructor
		/// </summary>
		/// <param name="interfaceObject">The <see cref="InterfaceAssembly"/> object</param>
		public BusinessObjectCreationData(InterfaceAssembly interfaceObject)
		{
			// Only the interface is set; BusinessObject stays null until set.
			this.Interface = interfaceObject;
		}

		/// <summary>
		/// Initializes a new instance of the BusinessObjectCreationData class. Constructor
		/// </summary>
		/// <param name="interfaceObject">The <see cref="InterfaceAssembly"/> object</param>
		/// <param name="businessObject">The <see cref="ImplementationAssembly"/> object</param>
		public BusinessObjectCreationData(InterfaceAssembly interfaceObject, ImplementationAssembly businessObject)
		{
			this.Interface = interfaceObject;
			this.BusinessObject = businessObject;
		}

		/// <summary>
		/// Gets or sets the Interface.
		/// </summary>
		/// <value> 
		/// returns the name of the interface
		/// </value>
		public InterfaceAssembly Interface
		{
			get
			{
				return this.objectInterface;
			}

			set
			{
				this.objectInterface = value;
			}
		}

		/// <summary>
		/// Gets or sets the Business object
		/// </summary>
		/// <value> 
		/// returns the name of the BusinessObject
		/// </value>
		public ImplementationAssembly BusinessObject
		{
			get
			{
				return this.objectBusinessObject;
			}

			set
			{
				this.objectBusinessObject = value;
			}
		}
	}
}
