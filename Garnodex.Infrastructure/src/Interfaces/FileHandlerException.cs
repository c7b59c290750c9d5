/*
 * Exception for file handling failures, built from a message and optionally an inner exception.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public class FileHandlerException : Exception
    {
        public FileHandlerException(string message) : base(message) { }
        public FileHandlerException(string message, Exception innerException) : base(message, innerException) { }
    }
}
