/*
 * Exception carrying the HTTP status, a service error code and detail strings alongside the
 * message.
 */
using System;
using System.Net;

namespace Garnodex.Services.External.Selvaria.Rest
{
    public class SelvariaClientException : Exception
    {
        /// <summary>
        /// message is passed to the base constructor, so Message returns it. details is stored as
        /// the given array reference, not copied.
        /// </summary>
        public SelvariaClientException(HttpStatusCode httpStatusCode, string code, string message, string[] details) : base(message)
        {
            HttpStatusCode = httpStatusCode;
            Code = code;
            Details = details;
        }

        public HttpStatusCode HttpStatusCode { get; private set; }
        public string Code { get; private set; }
        public string[] Details { get; private set; }
    }
}
