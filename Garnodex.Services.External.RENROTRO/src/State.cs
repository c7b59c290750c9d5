/*
 * Status values are OK 0, WARN 1, ERROR 3 and UNKNOWN 4; no member has 2.
 */
using Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten;
using Garnodex.Services.External.RENROTRO.V1;

namespace Garnodex.Services.External.RENROTRO
{
    public enum State
    {
        OK,
        WARN,
        ERROR = 3,
        UNKNOWN
    }
}
