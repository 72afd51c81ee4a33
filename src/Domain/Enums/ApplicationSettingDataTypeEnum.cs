namespace Daldefen.Domain.Enums
{
    /// <summary>
    /// Enumeration to determine the setting datatype
    /// </summary>
    public enum ApplicationSettingDataTypeEnum
    {
        /// <summary>
        /// String value.
        /// </summary>
        String,

        /// <summary>
        /// Int value.
        /// </summary>
        Int,

        /// <summary>
        /// Represents a Boolean.
        /// </summary>
        Boolean,

        /// <summary>
        /// Represents a file path.
        /// </summary>
        File,

        /// <summary>
        /// Represents a folder path.
        /// </summary>
        Folder,

        /// <summary>
        /// Represents a GUID.
        /// </summary>
        Guid,

        /// <summary>
        /// Represents a URL.
        /// </summary>
        Url,

        /// <summary>
        /// Represents a Date Time.
        /// </summary>
        DateTime,

        /// <summary>
        /// Represents a duration.
        /// </summary>
        Duration
    }
}
