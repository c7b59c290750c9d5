/*
 * Login posts username and password to /api/v1/authenticate, and the reply is read as
 * LoginResponse with the access token, its type and expiresIn.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/authenticate")]
    [Response(typeof(LoginResponse))]
    [JsonObject]
    public class Login
    {
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
    }

    [JsonObject]
    public class LoginResponse
    {
        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }
        [JsonProperty("expiresIn")]
        public ulong ExpiresIn { get; set; }
        [JsonProperty("tokenType")]
        public string TokenType { get; set; }
    }
}
