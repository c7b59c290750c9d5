namespace Garnodex
{
    /// <summary>
    /// One start argument of the program: from the command line, or from startup.cfg in the program folder
    /// (SetByStartUpFile). Only arguments typed by the user are handed on to a restart (UserArguments).
    /// </summary>
    public class StartupArgument
    {
        public StartupArgument(string argument)
            : this(argument, false)
        {
        }

        public StartupArgument(string argument, bool setByStartUpFile)
        {
            Argument = argument;
            SetByStartUpFile = setByStartUpFile;
        }

        /// <summary>
        /// The text of the argument; ParseStartupArguments replaces it with its environment-expanded form.
        /// </summary>
        public string Argument { get; set; }

        public bool SetByStartUpFile { get; private set; }

        public override string ToString()
        {
            return Argument;
        }
    }
}
