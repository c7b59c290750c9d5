/*
 * Exception that carries only a message, taken from the constructor's missing argument.
 */
using System;

namespace Garnodex.Excerpts.Interfaces
{
    public class DSGVOException : Exception
    {
        public DSGVOException(string missing) : base(missing)
        {

        }
    }
}
