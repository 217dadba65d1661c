/*
 * The command that switches a relay output off, on, toggled or on for a held time, after a delay
 * in milliseconds.
 */
namespace Plate3
{
    public class RelayCommand : IPlateCommand
    {
        public const string TypeName = "RELAY";

        // In the order of frmAction's mode box
        public enum RelayStateChange { OFF, ON, TOGGLE, TIMED }

        public int Output { get; set; } = 1;
        public int Delay { get; set; }
        public int Hold { get; set; }
        public RelayStateChange Action { get; set; } = RelayStateChange.OFF;

        public override ActionCommandType CommandType
        {
            get { return ActionCommandType.Relay; }
        }

        public override string Description
        {
            get { return string.Format("{0} (delay {1}ms)", SimulatorDescription, Delay); }
        }

        public string SimulatorDescription
        {
            get
            {
                // Output 2, TIMED, with hold 500 reads "Relay 2 TIMED for 500ms"; the other
                // actions omit the hold.
                string result = string.Format("Relay {0} {1}", Output, Action);
                if (Action == RelayStateChange.TIMED)
                {
                    result += string.Format(" for {0}ms", Hold);
                }
                return result;
            }
        }

        public override string SaveText
        {
            // Hold comes before Delay, the order in which CreateFromFile reads them, and the
            // escaped name comes last.
            get { return string.Join(",", TypeName, Output, Action, Hold, Delay, Escape(ActionName)); }
        }
    }
}
