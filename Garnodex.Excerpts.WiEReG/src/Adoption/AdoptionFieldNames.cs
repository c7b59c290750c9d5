/*
 * Each field name is a const alias of its Constants value, so the value is compiled into the code
 * that reads it; a change in Constants reaches other assemblies only once they are rebuilt.
 */
namespace Garnodex.Excerpts.WiEReG.Adoption
{
    /// <summary>
    /// The adoption field names WiEReGAuszug fills with nameof(); each equals its Constants.AdoptionField* value.
    /// </summary>
    public static class AdoptionFieldNames
    {
        /// <summary>
        /// Renaming a member changes the text nameof() gives for it but not its value, so the name
        /// and the value would then differ.
        /// </summary>
        public const string AddressStreet = Constants.AdoptionFieldAdrStreet;
        public const string AddressNumber = Constants.AdoptionFieldAdrNumber;
        public const string AddressZIP = Constants.AdoptionFieldAdrZIP;
        public const string AddressCity = Constants.AdoptionFieldAdrCity;
        public const string AddressCountry = Constants.AdoptionFieldAdrCountry;
        public const string PersonGivenName = Constants.AdoptionFieldPersonGivenName;
        public const string PersonName = Constants.AdoptionFieldPersonName;
        public const string PersonDateOfBirth = Constants.AdoptionFieldPersonDateOfBirth;
        public const string LegalPersonName = Constants.AdoptionFieldLegalPersonName;
        public const string LegalPersonRegisterNumber = Constants.AdoptionFieldLegalPersonRegisterNumber;
        public const string LegalPersonRegisterType = Constants.AdoptionFieldLegalPersonRegisterType;
    }
}
