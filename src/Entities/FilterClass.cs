namespace MarsFramework.Entities
{ 
    
    /// <summary>
    /// Represents the various kinds of filters supported by the Archive service.
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// This filter will match if the value falls between two provided values.
        /// </summary>
        Between,

        /// <summary>
        /// This filter will check if the value contains the provided value.
        /// </summary>
        Contains,

        /// <summary>
        /// This filter will check against exactly one provided value.
        /// </summary>
        Exactly,

        /// <summary>
        /// This filter will exclude the provied values from the data set.
        /// </summary>
        Exclude,

        /// <summary>
        /// This filter will include only the provided values from the data set.
        /// </summary>
        Include,

        /// <summary>
        /// This filter will include only those data sets greater than the provided value.
        /// </summary>
        GreaterThan,

        /// <summary>
        /// This filter will include only those data sets less than the provided value.
        /// </summary>
        LessThan,
    }

    /// <summary>
    /// This reprents the databases the Archive service knows about.
    /// </summary>
    public enum FilterClass
    {
        /// <summary>
        /// Unused.
        /// </summary>
        All,

        /// <summary>
        /// Represents the database identified as Application.
        /// </summary>
        Application,

        /// <summary>
        /// Represents the database identified as Info.
        /// </summary>
        Info,

        /// <summary>
        /// Represents the database identified as Query.
        /// </summary>
        Query,

        /// <summary>
        /// Represents the database identified as Alert.
        /// </summary>
        Alert,

        /// <summary>
        /// Represents the database identified as Notify.
        /// </summary>
        Notify,
    }
}
