namespace GarmeRen.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }

    public interface ICncFrame
    {
    }
}
