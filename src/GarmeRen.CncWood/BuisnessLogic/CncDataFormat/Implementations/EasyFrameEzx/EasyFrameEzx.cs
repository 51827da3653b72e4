/*
 * Flattens an EasyFrame EZF batch into a list of EZX part records, copying each part's job, bundle
 * and component names, material, type and point lists. Each record also gets optional data such as
 * the part id, layer and a do-not-cut flag. When a matching structural element is supplied, its
 * type's Hole Radius parameter becomes a diameter in that optional data, and XML serialization
 * writes the diameter only in that case. The nested classes give the EZX shape, with EasyFrameData
 * as the root.
 */
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using GarmeRen.ElementUtils;
using GarmeRen.Revit.UnitUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using static EasyFrameEzf.EasyFrameEzf;

namespace GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// Walks jobs, bundles, components and parts in nested order, so ArrayOfEzxPart keeps that
        /// order with one entry per EZF part. structuralElements may be null, in which case no
        /// diameters are set.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            var ezxObj = new EasyFrameData();
            foreach (var job in ezfBatch.Jobs)
            {
                foreach (var bundle in job.Bundles)
                {
                    foreach (var comp in bundle.BuildingComponents)
                    {
                        foreach (var ezfPart in comp.Parts)
                        {
                            // Point lists are copied into new EzxPoint2d objects rather than
                            // sharing the EZF point instances.
                            var ezxPart = new EzxPart
                            {
                                JobName = job.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = comp.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                            };

                            // DoNotCut stores the inverse of the part's CutMe flag.
                            var optional = new Optional
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };

                            // Matches on PartUniqueId and keeps the first match that List.Find
                            // returns. With no match, or a null list, the optional data gets no
                            // diameter.
                            var structuralElementMathed = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (structuralElementMathed != null)
                            {
                                // Add drilling tools if any.
                                var holeRadiusParameter = structuralElementMathed.E.GetTypeParameter("Hole Radius");
                                if (holeRadiusParameter != null)
                                {
                                    // Setting this flag makes ShouldSerializeDiameter return true,
                                    // so XML serialization writes Diameter for this part.
                                    optional.SerializeDiameter = true;
                                    var holeRadius = holeRadiusParameter.GetParameterValueAsDoubleNotNullable();
                                    // The parameter holds a radius, so it is doubled before the
                                    // unit conversion. The converted value is then rounded to two
                                    // decimals, e.g. a converted 0.7512 becomes 0.75.
                                    var holeDiameter = holeRadius * 2;
                                    holeDiameter = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(holeDiameter, structuralElementMathed.E.Document, 3), 2);
                                    optional.Diameter = holeDiameter;
                                }
                            }
                            ezxPart.Optionals = optional;

                            ezxObj.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }

            // Set once after all parts are added, from the current package component's display
            // name and version joined by a space.
            ezxObj.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
            return ezxObj;
        }

        /// <summary>
        /// Root object returned by CreateEzxFromEzfBatch. Both members start non-null so parts can
        /// be appended without further setup.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        public class EyxParameters
        {
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            public List<string> FixedLabels { get; set; } = new List<string>();
            public Optional Optionals { get; set; }
        }
         

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }
            /// <summary>
            /// XmlIgnore keeps this flag itself out of the output, while its value still decides
            /// through ShouldSerializeDiameter whether Diameter is written.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public bool SerializeDiameter { get; set; }
            /// <summary>
            /// XmlSerializer finds this method by the ShouldSerialize-plus-property-name pattern,
            /// so renaming Diameter without renaming this method breaks the link.
            /// </summary>
            public bool ShouldSerializeDiameter()
            {
                return SerializeDiameter;
            }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
    }
}
