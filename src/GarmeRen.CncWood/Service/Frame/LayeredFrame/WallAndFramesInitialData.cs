/*
 * Groups the starting data for one wall and its frames: the frame selection, the host attributes
 * with layer info, and a list of compound structure layers, each fixed once the object is built.
 */
using System.Collections.Generic;

using GarmeRen.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;

using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

using GarmeRen.CompoundStructureExtensions.Classes;

namespace GarmeRen.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Stores the arguments exactly as given; only this constructor can assign the three
        /// properties, because their setters are private.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame,
                                        HostObjectAttrbutesAndLayerInfo frameHostConfig,
                                        List<CompoundStructureLayerInfo> layers)
        {
            this.Frame = frame;
            this.FrameHostConfig = frameHostConfig;
            this.Layers = layers;
        }
    }

}
