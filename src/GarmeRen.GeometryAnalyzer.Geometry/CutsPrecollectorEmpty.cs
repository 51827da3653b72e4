/*
 * Implements ICutsPrecollector by ignoring both inputs and returning the Cuts list, which is empty
 * unless assigned.
 */
using GarmeRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GarmeRen.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace GarmeRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
    public class CutsPrecollectorEmpty : ICutsPrecollector {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
            List<FaceInfo> allFacesCur) {

            // Returns the same list instance on each call, so a caller's edits persist.
            return Cuts;
        }
    }
}
