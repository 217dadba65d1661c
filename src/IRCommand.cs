/*
 * The command that sends an IR code, keeping the name of its IR file and a delay in milliseconds.
 */
namespace Plate3
{
    public class IRCommand : IPlateCommand
    {
        public const string TypeName = "IR";

        // The name of the IR file the code came from
        public string Name { get; set; } = "";
        public string CodeText { get; set; } = "";
        public bool isHex { get; set; }
        public int Delay { get; set; }

        public override ActionCommandType CommandType
        {
            get { return ActionCommandType.IR; }
        }

        public override string Description
        {
            get { return string.Format("{0} (delay {1}ms)", Name, Delay); }
        }

        public string SimulatorDescription
        {
            get { return string.Format("IR code {0} sent: {1}", Name, CodeText); }
        }

        public override string SaveText
        {
            // The code text goes last and unescaped, which is why CreateFromFile splits an IR line
            // into at most six parts. isHex is written as 1 or 0.
            get { return string.Join(",", TypeName, Delay, isHex ? "1" : "0", Escape(ActionName), Escape(Name), CodeText); }
        }
    }
}
