/*
 * Bundles one frame with its parts, splitting them into a string-keyed map of analyzer
 * configurations and a list of Revit elements that have no configuration.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;
using GarmeRen.CncWood.ExporterConfiguration;

namespace GarmeRen.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        /// <summary>
        /// Assigned only by the constructor, since the setter is private.
        /// </summary>
        public ICncFrame Frame { get; private set; }
        public Dictionary<String, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<String, FrameAnalyzerConfiguration>();
        /// <summary>
        /// A public field that starts as an empty list, so callers add elements to it directly.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            this.Frame = frame;
        }
    }
}
