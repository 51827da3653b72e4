/*
 * Gathers the fixed names and switches used for rule configuration: the file names for the rule
 * configuration XML files, a version string, Revit parameter and rule parameter names, an element
 * grouping key, two constant booleans, and an ordered list of rule names. Everything is const
 * except the two booleans and the list, which are static fields that can change at run time.
 */
using System;
using System.Collections.Generic;

namespace GarmeRen.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {

        #region RuleParameters

        /// <summary>
        /// Kept as a string, so any check against it compares text, not version numbers.
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";

        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Unlike the others this const is public, and C# copies const values into the assemblies
        /// that use them, so changing its value means rebuilding those assemblies too.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// Static and not const, so a change made at run time is seen by all later readers in the
        /// same process.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;

        /// <summary>
        /// The order of these eleven names matters. The last five repeat, as literals, the values
        /// of the rule parameter name constants above, so renaming one of those constants does not
        /// update this list.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
        };
        #endregion
    }
}
