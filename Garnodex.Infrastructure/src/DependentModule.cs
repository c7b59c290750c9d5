using System;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Names a module file and the minimum version it must have.
    /// </summary>
    public class DependentModule
    {
        /// <summary>
        /// File name of the dependent module
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Minimum version required by the module
        /// </summary>
        public Version MinVersion { get; set; }
    }
}
