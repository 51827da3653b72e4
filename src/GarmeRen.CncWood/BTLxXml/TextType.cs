using GarmeRen.Revit.FramingExtensions4D.Classes.CNC;

namespace BTLxXml
{
    /// <summary>
    /// A BTLx marking text: whether the text is drawn, and where.
    /// </summary>
    public class TextType
    {
        public MarkingConfig.BtlMarkingTextYesNo TextYesNo { get; set; }
        public MarkingConfig.BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public MarkingConfig.BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
        public bool RotatedAsOverllaping { get; set; }
    }
}
