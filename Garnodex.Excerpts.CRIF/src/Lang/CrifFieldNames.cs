namespace Garnodex.Excerpts.CRIF.Lang
{
    /// <summary>
    /// The adoption field names the CRIF excerpts hand on (SourceValues keys); the adoption definitions name the
    /// same fields as plain strings ("PersonName", "CRIFID", "CSCOrganigrammData" ...).
    /// </summary>
    public static class CrifFieldNames
    {
        public const string PersonName = nameof(PersonName);
        public const string PersonGivenName = nameof(PersonGivenName);
        public const string PersonDateOfBirth = nameof(PersonDateOfBirth);
        public const string LegalPersonName = nameof(LegalPersonName);
        public const string AddressStreet = nameof(AddressStreet);
        public const string AddressNumber = nameof(AddressNumber);
        public const string AddressZIP = nameof(AddressZIP);
        public const string AddressCity = nameof(AddressCity);
        public const string CRIFID = nameof(CRIFID);
        public const string WebID = nameof(WebID);
        public const string SearchType = nameof(SearchType);
        public const string CSCOrganigrammData = nameof(CSCOrganigrammData);
    }
}
