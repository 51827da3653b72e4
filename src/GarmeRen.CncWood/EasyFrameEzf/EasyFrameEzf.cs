using System.Collections.Generic;

namespace EasyFrameEzf
{
    /// <summary>
    /// The EasyFrame EZF model: a batch of jobs, each of bundles of building components made of
    /// parts.
    /// </summary>
    public class EasyFrameEzf
    {
        public class Batch
        {
            public List<Job> Jobs { get; set; } = new List<Job>();
        }

        public class Job
        {
            public string JobName { get; set; }
            public List<Bundle> Bundles { get; set; } = new List<Bundle>();
        }

        public class Bundle
        {
            public string BundleName { get; set; }
            public List<BuildingComponent> BuildingComponents { get; set; } = new List<BuildingComponent>();
        }

        public class BuildingComponent
        {
            public string ComponentName { get; set; }
            public List<Part> Parts { get; set; } = new List<Part>();
        }

        public class Part
        {
            public string PartId { get; set; }
            public string PartUniqueId { get; set; }
            public string Material { get; set; }
            public string PartTypeName { get; set; }
            public int FamilyTypeId { get; set; }
            public int BundleLayer { get; set; }
            public bool CutMe { get; set; }
            public List<Point> ElevationPoints { get; set; } = new List<Point>();
            public List<Point> PlanviewPoints { get; set; } = new List<Point>();
        }

        public class Point
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
    }
}
