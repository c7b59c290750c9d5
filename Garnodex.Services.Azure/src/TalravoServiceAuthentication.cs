// Stand-in for the sign-in part of the service authentication: the directory sign-in (AAD) that the callers mention
// is a sign-in service this build cannot have, so every request takes the override path below.
using System.Configuration;
using System.Net.Http;

namespace Garnodex.Services.Azure
{
    /// <summary>
    /// Signs a request to the service with the override key: the setting "TalravoServiceToken" of the application
    /// config, else Constants.Token.
    /// </summary>
    public static class TalravoServiceAuthentication
    {
        internal const string TokenHeader = "x-functions-key";

        public static void AttachAuth(HttpRequestMessage request)
        {
            request.Headers.Add(TokenHeader, ConfigurationManager.AppSettings["TalravoServiceToken"] ?? Constants.Token);
        }
    }
}
