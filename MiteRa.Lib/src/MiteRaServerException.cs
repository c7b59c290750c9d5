/*
 * The exception thrown for a non-success HTTP response. It keeps the numeric status code and the
 * response body, and puts both into its message.
 */
using System;
using System.Net;

namespace MiteRa.Lib
{
    public class MiteRaServerException : Exception
    {
        public MiteRaServerException(HttpStatusCode code, String body) :
            base(String.Format("StatusCode {0}: {1}", (int)code, body))
        {
            this.StatusCode = (int)code;
            this.Body = body;
        }

        public Int32 StatusCode { get; private set; }

        public String Body { get; private set; }
    }
}
