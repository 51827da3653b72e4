/*
 * Enumerates log categories, each tagged with a Description attribute giving its display label.
 */
using System.ComponentModel;

namespace GarmeRen.LoggingUtility.Enums
{
    public enum LoggingType
    {
        #region generic logging errors

        /// <summary>
        /// Empty is first, so it takes value 0 and is the enum's default.
        /// </summary>
        [Description("EMPTY")]
        Empty,

        #endregion

        #region generic types of logs

        [Description("DEBUG")]
        Debug,

        [Description("ERROR")]
        Error,

        [Description("SOFT ERROR")]
        SoftError,

        [Description("HARD ERROR")]
        HardError,

        #endregion



    }
}
