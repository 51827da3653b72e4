/*
 * Holds a file name together with a list of analyzed frames that starts empty.
 */
using System.Collections.Generic;

namespace GarmeRen.CncWood.Service.CncDataFormat;

public class CdtJob
{

    public string FileName { get; set; }

    public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
}
