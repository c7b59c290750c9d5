using System.ComponentModel;

namespace Garnodex.Helpers
{
    /// <summary>
    /// A BackgroundWorker that carries a name (for logs and the debugger).
    /// </summary>
    public class NamedBackgroundWorker : BackgroundWorker
    {
        public string Name { get; }

        public NamedBackgroundWorker(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
