/*
 * Command-line argument text built with string.Format and tagged as visible or hidden. A default
 * instance has a null Argument and Visible set to false.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public struct ProcessArgument
    {
        public string Argument { get; private set; }

        public bool Visible { get; private set; }

        public static ProcessArgument CreateVisible(string format, params object[] args)
        {
            // string.Format throws FormatException when a placeholder index goes beyond the
            // supplied args.
            return new ProcessArgument { Argument = string.Format(format, args), Visible = true };
        }

        public static ProcessArgument CreateHidden(string format, params object[] args)
        {
            return new ProcessArgument { Argument = string.Format(format, args), Visible = false };
        }
    }
}
