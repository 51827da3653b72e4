/*
 * Groups three nested enums of named codes and modes; the class itself holds no fields or methods.
 */
namespace GarmeRen.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Members after None number implicitly, so AdjustView is 1 and ExplodeWall 26; inserting
        /// or reordering members shifts later values.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall,
        }
        /// <summary>
        /// Private, so usable only inside this class.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup,
        }
        /// <summary>
        /// Normal is 0, the default value of an unassigned WorkMode field.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy,
            ModifyEnergy
        }
    }
}
