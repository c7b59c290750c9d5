namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// The result bits (within DxResult.PRCSCC_RESULTMASK) with which a processor's response tells what it knows of
    /// the requesting user; the excerpts' fee booking (Excerpt.ShowResponse) counts a response as successful only
    /// with all three set.
    /// </summary>
    public static class UserAuthResults
    {
        public const DxResult UserIsAuthenticated = (DxResult)0x00001;
        public const DxResult UserIsAuthorized = (DxResult)0x00002;
        public const DxResult UserIsAdmin = (DxResult)0x00004;
    }
}
