/*
 * Mutable holder for two lists of component operations and a nested list of Revit curves, with no
 * behaviour of its own.
 */
using System.Collections.Generic;
using GarmeRen.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;

namespace GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        /// <summary>
        /// No list is created here, so each property stays null until a caller assigns it.
        /// </summary>
        public List<ComponentOperation> TrimOperations { get; set; }
        /// <summary>
        /// Each inner list is a separate group of Revit curves.
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        // Operations
        public List<ComponentOperation> BlockedAreaOperations { get; set; }  
       
    }
}
