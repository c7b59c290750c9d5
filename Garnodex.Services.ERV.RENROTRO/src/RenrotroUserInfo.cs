/*
 * Holds a user's id and group-admin flag for IErvUserInfo; the constructor sets both once, and the
 * properties only read them.
 */
namespace Garnodex.Services.ERV.RENROTRO
{
    public class RenrotroUserInfo : Garnodex.ERV.Services.IErvUserInfo
    {
        private string _Id;

        private bool _IsGroupAdmin;

        public string Id => _Id;

        public bool IsGroupAdmin => _IsGroupAdmin;

        public RenrotroUserInfo(string id, bool isGroupAdmin)
        {
            _Id = id;
            _IsGroupAdmin = isGroupAdmin;
        }
    }
}
