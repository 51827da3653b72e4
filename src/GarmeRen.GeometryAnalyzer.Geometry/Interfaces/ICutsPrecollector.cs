using GarmeRen.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace GarmeRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces {
    public interface ICutsPrecollector {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement {
    }
}
