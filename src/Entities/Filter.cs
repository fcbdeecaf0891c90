using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarsFramework.Entities
{
    /// <summary>
    /// Binary-serialized through ISerializable. The key names written in GetObjectData must match
    /// those read back in the deserialization constructor.
    /// </summary>
    [Serializable]
    [Obsolete("Currently not used")]
    public class Filter : ISerializable
    {
        #region Constructor

        public Filter()
        {
        }

        /// <summary>
        /// Constructor used for deserialization of the object
        /// </summary>
        /// <param name="info">contains the object serialized data</param>
        public Filter(SerializationInfo info, StreamingContext context)
        {
            if(info == null) throw new ArgumentNullException("info");

            //Retrieve data from the SerializationInfo object was passed from the caller
            Field = (string)info.GetValue("Field", typeof(string));
            LowValue = (string)info.GetValue("LowValue", typeof(string));
            HighValue = (string)info.GetValue("HighValue", typeof(string));
            // TypeOf still holds its default here, but GetType on an enum value returns the enum
            // type, so the lookup type is FilterType.
            TypeOf = (FilterType)info.GetValue("TypeOf", TypeOf.GetType());
            ClassOf = (FilterClass)info.GetValue("ClassOf", ClassOf.GetType());
        }

        /// <summary>
        /// Single-value form, in which HighValue stays null.
        /// </summary>
        public Filter(string field, string value, FilterType filterType, FilterClass filterClass)
        {
            this.ClassOf = filterClass;
            this.Field = field;
            this.LowValue = value;
            this.TypeOf = filterType;
        }

        /// <summary>
        /// Range form, with both bounds kept as strings.
        /// </summary>
        public Filter(string field, string lowValue, string highValue, FilterType filterType, FilterClass filterClass)
        {
            this.HighValue = highValue;
            this.ClassOf = filterClass;
            this.Field = field;
            this.LowValue = lowValue;
            this.TypeOf = filterType;
        }

        #endregion

        #region Members

        public string Field { get; set; }

        public string LowValue { get; set; }

        public string HighValue { get; set; }

        public FilterType TypeOf { get; set; }

        public FilterClass ClassOf { get; set; }

        #endregion

        /// <summary>
        /// Method to add data to the serialization information that is to be serialized using .net serialization.
        /// </summary>
        /// <param name="info">the serialization information</param>
        /// <param name="context">the streaming context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(info == null) throw new ArgumentNullException("info");

            info.AddValue("Field", Field, typeof(string));
            info.AddValue("LowValue", LowValue, typeof(string));
            info.AddValue("HighValue", HighValue, typeof(string));
            info.AddValue("TypeOf", TypeOf, TypeOf.GetType());
            info.AddValue("ClassOf", ClassOf, ClassOf.GetType());
        }
    }
}
