/*
 * The command that sends a code, as hex or ASCII text, out of a serial port with a given speed,
 * data bits, parity and stop bits, after a delay.
 */
namespace Plate3
{
    public class SerialCommand : IPlateCommand
    {
        public const string TypeName = "SERIAL";

        public enum CodeFormat { Hex, ASCII }
        public enum SerialParity { None, Even, Odd }

        public string Code { get; set; } = "";
        public int Delay { get; set; }
        public CodeFormat Format { get; set; } = CodeFormat.Hex;
        public int Port { get; set; } = 1;
        public int Speed { get; set; } = 9600;
        public int Bits { get; set; } = 8;
        public SerialParity Parity { get; set; } = SerialParity.None;
        public int StopBit { get; set; } = 1;

        public override ActionCommandType CommandType
        {
            get { return ActionCommandType.Serial; }
        }

        public override string Description
        {
            // With the defaults this reads "Port 1 9600,8,None,1 Hex: <code> (delay 0ms)".
            get { return string.Format("Port {0} {1},{2},{3},{4} {5}: {6} (delay {7}ms)", Port, Speed, Bits, Parity, StopBit, Format, Code, Delay); }
        }

        public string SimulatorDescription
        {
            get { return string.Format("Serial port {0} sends {1} {2}", Port, Format, Code); }
        }

        public override string SaveText
        {
            // Code comes last and unescaped, so CreateFromFile splits a serial line into ten parts
            // to keep any commas in it.
            get { return string.Join(",", TypeName, Port, Speed, Bits, Parity, StopBit, Format, Delay, Escape(ActionName), Code); }
        }
    }
}
