namespace GarmeRen.Revit.FramingExtensions4D.Classes.CNC
{
    public class MarkingConfig
    {
        public enum BtlMarkingTextYesNo
        {
            Yes,
            No,
        }

        public enum BtlMarkingVerticalPosition
        {
            Bottom,
            Center,
            Top,
        }

        public enum BtlMarkingHorizontalPosition
        {
            Right,
            Auto,
            Left,
        }
    }
}
