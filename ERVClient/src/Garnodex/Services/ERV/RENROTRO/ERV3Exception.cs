/*
 * Turns a service error record into an exception that keeps its code and its text as separate
 * properties.
 */
using System;

namespace Garnodex.Services.ERV.RENROTRO
{
    public class ERV3Exception : Exception
    {
        /// <summary>
        /// The base message joins both fields in the form "code: text".
        /// </summary>
        public ERV3Exception(Garnodex.Services.ERV.External.RENROTRO.ErvService.V2.FehlerTyp fehlerTyp) : base(fehlerTyp.Fehlercode + ": " + fehlerTyp.Fehlernachricht)
        {
            Code = fehlerTyp.Fehlercode;
            DetailMessage = fehlerTyp.Fehlernachricht;
        }
        public string Code { get; }
        public string DetailMessage { get; }
    }
}
