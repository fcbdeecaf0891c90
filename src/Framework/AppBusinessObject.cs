namespace MarsFramework.Framework
{
	using System;

	/// <summary>
	/// Defines AppBusinessObject class for a subject.
	/// </summary>
	public class AppBusinessObject
	{
		/// <summary>
		/// A private variable to store Subject name.
		/// </summary>
		private string subject;

		/// <summary>
		/// A private variable to store Interface name.
		/// </summary>
		private string interfaceName;

		/// <summary>
		/// A private variable to store object
		/// </summary>
		private InterfaceAssembly objectInterface;

		/// <summary>
		/// A private variable to store object
		/// </summary>
		private System.Collections.ObjectModel.Collection<BusinessObjectCreationData> objectsContainer = new System.Collections.ObjectModel.Collection<BusinessObjectCreationData>();

		/// <summary>
		/// Initializes a new instance of the AppBusinessObject class.
		/// The public default constructor.
		/// </summary>
		public AppBusinessObject()
		{
		}

		/// <summary>
		/// Initializes a new instance of the AppBusinessObject class.
		/// </summary>
		/// <param name="subject">Name of the subject</param>
		/// <param name="interfaceName">Name of the interface</param>
		public AppBusinessObject(string subject, string interfaceName)
		{
			// Both arguments are trimmed and must not be null; the default constructor leaves them
			// null.
			this.Subject = subject.Trim();
			this.InterfaceName = interfaceName.Trim();
		}

		/// <summary>
		/// Gets or sets the name of the Subject.
		/// </summary>
		/// <value> 
		/// returns the name of the subject
		/// </value>
		public string Subject
		{
			get
			{
				return this.subject;
			}

			set
			{
				this.subject = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the Interface.
		/// </summary>
		/// <value> 
		/// returns the name of the interface
		/// </value>
		public string InterfaceName
		{
			get
			{
				return this.interfaceName;
			}

			set
			{
				this.interfaceName = value;
			}
		}

		/// <summary>
		/// Gets or sets the object.
		/// </summary>
		/// <value> 
		/// returns the object
		/// </value>
		public InterfaceAssembly InterfaceData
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
		/// Gets or sets the container.
		/// </summary>
		/// <value> 
		/// returns the collection of objects
		/// </value>
		public System.Collections.ObjectModel.Collection<BusinessObjectCreationData> Objects
		{
			// Objects starts as an empty collection, but the setter accepts null.
			get
			{
				return this.objectsContainer;
			}

			set
			{
				this.objectsContainer = value;
			}
		}
	}
}
