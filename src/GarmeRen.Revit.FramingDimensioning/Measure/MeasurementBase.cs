/*
 * Holds the state of one dimension measurement: the line it runs along, the Revit references it
 * spans, a keyed store of further references, a direction, a category, a tag and, for sloped
 * framing, two direction vectors. The constructor fills in empty reference collections and a zero
 * direction, but leaves MeasureLine unset.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarmeRen.Geometry.Extensions;
using GarmeRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace GarmeRen.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    #region Properties

    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; }

    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    #endregion

    #region Constructor

    public MeasurementBase()
    {
        Initialize();
    }
    #endregion

    #region Functions

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        // Starts as the zero vector, which gives no usable direction until a caller assigns one.
        Direction = XYZ.Zero;
    }

    /// <summary>
    /// Moves the measure line to the specified point.
    /// </summary>
    /// <param name="point">The point to move to.</param>
    public virtual void MoveTo(XYZ point)
    {
        // Replaces the line with the one returned by the geometry extension rather than changing
        // it in place.
        MeasureLine = MeasureLine.MoveTo(point);
    }


    /// <summary>
    /// Determines whether the measurement belongs to a sloped structural framing.
    /// </summary>
    public bool IsSlopedStrFraming()
    {
        // True for the Sloped category only.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }

    #endregion
}
