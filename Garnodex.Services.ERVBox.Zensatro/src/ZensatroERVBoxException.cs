/*
 * BoxClient throws this for non-success replies. The message is either the server's code and text,
 * or the numeric status with its name.
 */
using System;
using System.Net;

namespace Garnodex.Services.ERVBox.Zensatro
{
    public class ZensatroERVBoxException : Exception
    {
        public ZensatroERVBoxException(ErrorResponse errorResponse) : base($"{errorResponse.Code}: {errorResponse.Message}")
        {
        }

        /// <summary>
        /// For example, NotFound gives "404: NotFound".
        /// </summary>
        public ZensatroERVBoxException(HttpStatusCode httpStatusCode) : base($"{(int)httpStatusCode}: {httpStatusCode}")
        { }

        public ZensatroERVBoxException(HttpStatusCode httpStatusCode, Exception innerException) : base($"{(int)httpStatusCode}: {httpStatusCode}", innerException)
        { }
    }
}
