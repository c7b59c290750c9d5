using System;

namespace Garnodex.Excerpts.CRIF.Interfaces
{
    /// <summary>
    /// Exception if CRIF service is called but The AGB are not accepted
    /// </summary>
    public class CrifAgbException : Exception
    {
        /// <summary>
        /// Exception if CRIF service is called but The AGB are not accepted
        /// </summary>
        public CrifAgbException() : base("CRIF AGB müssen akzeptiert werden") { }
    }
}
