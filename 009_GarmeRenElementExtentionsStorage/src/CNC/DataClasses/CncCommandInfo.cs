using System.ComponentModel;

namespace GarmeRen.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts empty rather than null when built with the parameterless constructor; the other
        /// constructor stores whatever code it is given.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;

        /// <summary>
        /// Leaves distance, tolerance and length at zero.
        /// </summary>
        public CncCommandInfo() {}

        /// <summary>
        /// Length comes before tolerance here, unlike the field order, so positional calls must
        /// pass them in that order.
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
            set => command = value;
        }

        public string CommandCode
        {
            get => commandCode;
            set => commandCode = value;
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set => dimensionFromStartEnd = value;
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set => commandTolerance = value;
        }

        public double CommandLength
        {
            get => commandLength;
            set => commandLength = value;
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
