/*
 * Holds fixed error code strings as constants shared across the program.
 */
namespace Garnodex.Base
{
    public static class SystemWideErrorCodes
    {
        public const string WrongPasswordOrUsername = "LX-1000";

        public const string NoLicense = "LX-1101";
    }
}
