namespace GarmeRen.GeometryAnalyzer.Models {
    public class CutInfo {
    }

    public class FaceInfo {
    }
}
