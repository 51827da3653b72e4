/*
 * Holds one CncCommand with its code and three numeric measurements, and raises PropertyChanged
 * after each property set so that bound listeners can refresh. Values can come from the full
 * constructor, which writes the fields directly and raises no notifications, or from the setters.
 */
using System.ComponentModel;

namespace GarmeRen.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so an instance made with the parameterless constructor
        /// returns "" rather than null.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;

        public CncCommandInfo() {}

        /// <summary>
        /// The parameter order puts commandLength before commandTolerance, unlike the order of the
        /// fields and properties.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            // Raises the notification on every set, even when the new value equals the old one.
            set { command = value; OnPropertyChanged(nameof(Command)); }
        }

        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            // The null-conditional call skips raising when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
