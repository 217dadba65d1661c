/*
 * Base for every kind of button command, with the parser that turns one saved line back into the
 * right subclass. Each subclass writes its fields in SaveText as a comma separated line led by its
 * TypeName, and CreateFromFile reads the same fields by position, so the two orders must change
 * together. Names go through Escape and Unescape so they never carry a raw comma.
 */
using System;

namespace Plate3
{
    // One command of a button: the keypad reads each from its own <n>.txt file in an icon folder
    public abstract class IPlateCommand
    {
        // In the order of frmAction's command type box
        public enum ActionCommandType { Serial, Relay, IR, SS }

        public string ActionName { get; set; } = "";
        public abstract ActionCommandType CommandType { get; }
        public abstract string Description { get; }
        public abstract string SaveText { get; }

        // The inverse of SaveText: one line "<type>,<field>,...", the free text last or escaped
        public static IPlateCommand CreateFromFile(string text)
        {
            // Null text becomes a single empty field that matches no type, so the method returns
            // null rather than throwing.
            string[] f = (text ?? "").Split(',');
            try
            {
                switch (f[0])
                {
                    case SerialCommand.TypeName:
                        // Limiting the split to ten parts keeps any commas in the code, the last
                        // field, inside f[9].
                        f = text.Split(new char[] { ',' }, 10);
                        return new SerialCommand()
                        {
                            Port = int.Parse(f[1]),
                            Speed = int.Parse(f[2]),
                            Bits = int.Parse(f[3]),
                            Parity = (SerialCommand.SerialParity)Enum.Parse(typeof(SerialCommand.SerialParity), f[4]),
                            StopBit = int.Parse(f[5]),
                            Format = (SerialCommand.CodeFormat)Enum.Parse(typeof(SerialCommand.CodeFormat), f[6]),
                            Delay = int.Parse(f[7]),
                            ActionName = Unescape(f[8]),
                            Code = f[9]
                        };
                    // Relay fields use the full split, since none is free text and the escaped
                    // name holds no comma. For example, "RELAY,2,TIMED,500,100,Lamp%20on" gives
                    // output 2, a timed action, hold 500, delay 100 and the name "Lamp on".
                    case RelayCommand.TypeName:
                        return new RelayCommand()
                        {
                            Output = int.Parse(f[1]),
                            Action = (RelayCommand.RelayStateChange)Enum.Parse(typeof(RelayCommand.RelayStateChange), f[2]),
                            Hold = int.Parse(f[3]),
                            Delay = int.Parse(f[4]),
                            ActionName = Unescape(f[5])
                        };
                    case IRCommand.TypeName:
                        f = text.Split(new char[] { ',' }, 6);
                        return new IRCommand()
                        {
                            Delay = int.Parse(f[1]),
                            isHex = f[2] == "1",
                            ActionName = Unescape(f[3]),
                            Name = Unescape(f[4]),
                            CodeText = f[5]
                        };
                    case SplashCommand.TypeName:
                        return new SplashCommand()
                        {
                            Delay = int.Parse(f[1]),
                            ActionName = Unescape(f[2])
                        };
                    // Page commands carry only their type, so any fields after it are ignored.
                    case Commands.HomePageCommand.TypeName:
                        return new Commands.HomePageCommand();
                    case Commands.NewPageCommand.TypeName:
                        return new Commands.NewPageCommand();
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is IndexOutOfRangeException)
            {
            }
            // Reached for an unknown type, or for a line whose fields fail to parse, such as a
            // missing field, a number out of range or an undefined enum name. The caller gets
            // null, not an exception.
            return null;
        }

        /// <summary>
        /// Any type other than Relay, IR or SS, Serial included, falls to the default branch and
        /// gets a serial command with its property defaults.
        /// </summary>
        public static IPlateCommand GetDefault(ActionCommandType type)
        {
            switch (type)
            {
                case ActionCommandType.Relay:
                    return new RelayCommand();
                case ActionCommandType.IR:
                    return new IRCommand();
                case ActionCommandType.SS:
                    return new SplashCommand();
                default:
                    return new SerialCommand();
            }
        }

        // Keeps a comma in a name from splitting the line
        protected static string Escape(string text)
        {
            return Uri.EscapeDataString(text ?? "");
        }

        /// <summary>
        /// Turns %2C and the other escapes back into their characters; it is applied only to fields
        /// that Escape wrote.
        /// </summary>
        private static string Unescape(string text)
        {
            return Uri.UnescapeDataString(text);
        }
    }
}
