namespace Galvavel.Ini
{
    /// <summary>
    /// The way to write boolean values in an INI file
    /// </summary>
    public enum BooleanMode
    {
        /// <summary>
        /// The chosen mode decides which words are written for true and false; MainForm opens
        /// ddraw.ini with TRUE_FALSE.
        /// </summary>
        ONE_ZERO, YES_NO, TRUE_FALSE, ENABLED_DISABLED, ACTIVE_INACTIVE, AYE_NAY
    }
    /// <summary>
    /// The way to output the INI file.
    /// </summary>
    public enum WriteMode
    {
        /// <summary>Write the file as is, but with anything commented out that was accessed through the class</summary>
        WRITE_ALL,
        /// <summary>Only write the values that were accessed while using the class.</summary>
        WRITE_ALL_ACCESSED,
        /// <summary>Only write values that are non-default and have been modified.</summary>
        WRITE_MODIFIED_ONLY
    }
}
