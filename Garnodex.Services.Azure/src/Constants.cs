/*
 * Query parameter names and service settings shared inside the assembly; Url is the same base as
 * the _Host used by the catalog and geo access classes.
 */
using System;

namespace Garnodex.Services.Azure
{
    static class Constants
    {
        #region Query Constants

        internal const string MatchOn = "matchOn";

        internal const string MatchStyle = "matchStyle";

        internal const string Limit = "limit";

        internal const string Type = "type";

        internal const string Closed = "closed";

        #endregion Query Constants

        internal const string Token = "<API_TOKEN>";

        internal const string Url = "https://catalog.example";
    }
}
