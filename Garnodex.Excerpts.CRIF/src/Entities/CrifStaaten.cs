/*
 * Enumerates 256 country and territory values, numbered 0 through 255 without gaps, that are
 * passed through DataContract serialization and paired with localized texts. Each member carries
 * two attributes that work together. EnumMember makes the member part of the serialized contract,
 * where it travels as its member name rather than its number. LocalizableDescription links the
 * member to a key together with the CrifResUI resource type. The type holds no logic or state; its
 * rules are the fixed pairing of each name with its number and of each name with its key, which
 * casts, storage and display of these values depend on.
 */
using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Helpers;

namespace Garnodex.Excerpts.CRIF.Entities
{
    /// <summary>
    /// The contract namespace is part of the type's identity in serialized XML, so the writing side
    /// and the reading side must use the same string, and payloads written under another namespace
    /// do not match this type. Because the enum carries DataContract, only members marked
    /// EnumMember belong to the contract. An integer cast into the type that matches no member,
    /// such as (CrifStaaten)256, cannot be serialized, and DataContractSerializer throws a
    /// SerializationException instead of writing a number.
    /// </summary>
    [DataContract(Namespace ="http://vendor.example/Garnodex/Excerpts/Crif")]
    public enum CrifStaaten
    {
        /// <summary>
        /// Zero is default(CrifStaaten), so any field, array element or property of this type that
        /// is never assigned reads as Unbekannt, and an unset value never passes for a real
        /// country. No EnumMember in this type sets a Value, so the serialized text for a member is
        /// its identifier, here Unbekannt, and the number is not written at all.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatUnbekannt", typeof(CrifResUI))]
        Unbekannt = 0,
        /// <summary>
        /// Österreich takes 1, ahead of the alphabetical run that starts with Afghanistan at 2, so
        /// the numbers are positions in this list and cannot be derived by sorting the names.
        /// Inserting a member in the middle would shift every later number by one and change what
        /// existing integer casts mean, while appending after Zypern leaves all current numbers
        /// unchanged. Identifiers keep their umlauts, so Enum.Parse with Oesterreich fails while
        /// Enum.Parse with Österreich succeeds.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatÖsterreich", typeof(CrifResUI))]
        Österreich = 1,
        /// <summary>
        /// Worked example of the name and number pairing: (int)CrifStaaten.Afghanistan is 2, and
        /// (CrifStaaten)2 gives back Afghanistan. Enum.IsDefined(typeof(CrifStaaten), 2) is true,
        /// but the same check for 256 or -1 is false, and it is needed because the cast itself
        /// accepts any int without validation.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatAfghanistan", typeof(CrifResUI))]
        Afghanistan = 2,
        /// <summary>
        /// Ägypten is sorted as if Ä were A, landing between Afghanistan and Alandinseln. Further
        /// down, Dänemark comes after Dschibuti and Färöer after the Französisch entries, the
        /// places a plain character-code comparison would put them. The numeric order therefore
        /// follows no single collation, and an alphabetical list has to be sorted on the resolved
        /// text rather than on the numbers.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatÄgypten", typeof(CrifResUI))]
        Ägypten = 3,
        [EnumMember]
        [LocalizableDescription("StaatAlandinseln", typeof(CrifResUI))]
        Alandinseln = 4,
        [EnumMember]
        [LocalizableDescription("StaatAlbanien", typeof(CrifResUI))]
        Albanien = 5,
        [EnumMember]
        [LocalizableDescription("StaatAlgerien", typeof(CrifResUI))]
        Algerien = 6,
        [EnumMember]
        [LocalizableDescription("StaatAmerikanischOzeanien", typeof(CrifResUI))]
        AmerikanischOzeanien = 7,
        [EnumMember]
        [LocalizableDescription("StaatAmerikanischSamoa", typeof(CrifResUI))]
        AmerikanischSamoa = 8,
        [EnumMember]
        [LocalizableDescription("StaatAmerikanischeJungferninseln", typeof(CrifResUI))]
        AmerikanischeJungferninseln = 9,
        [EnumMember]
        [LocalizableDescription("StaatAndorra", typeof(CrifResUI))]
        Andorra = 10,
        [EnumMember]
        [LocalizableDescription("StaatAngola", typeof(CrifResUI))]
        Angola = 11,
        [EnumMember]
        [LocalizableDescription("StaatAnguilla", typeof(CrifResUI))]
        Anguilla = 12,
        [EnumMember]
        [LocalizableDescription("StaatAntarktis", typeof(CrifResUI))]
        Antarktis = 13,
        /// <summary>
        /// Identifiers drop spaces, hyphens and periods and keep joining words such as und in
        /// lowercase, so AntiguaundBarbuda is a code name and not readable text. The key passed to
        /// LocalizableDescription repeats the identifier after the prefix Staat. Because the key is
        /// a string literal rather than nameof, renaming a member leaves its key unchanged, so the
        /// two can drift apart without any compiler error.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatAntiguaundBarbuda", typeof(CrifResUI))]
        AntiguaundBarbuda = 14,
        [EnumMember]
        [LocalizableDescription("StaatÄquatorialguinea", typeof(CrifResUI))]
        Äquatorialguinea = 15,
        [EnumMember]
        [LocalizableDescription("StaatArgentinien", typeof(CrifResUI))]
        Argentinien = 16,
        /// <summary>
        /// EuropäischeUnion has the same numbering and attributes as every member around it.
        /// Nothing in the type marks some members as a different kind of entry, so code that needs
        /// such a distinction has to list those values itself.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatArmenien", typeof(CrifResUI))]
        Armenien = 17,
        [EnumMember]
        [LocalizableDescription("StaatAruba", typeof(CrifResUI))]
        Aruba = 18,
        [EnumMember]
        [LocalizableDescription("StaatAscension", typeof(CrifResUI))]
        Ascension = 19,
        [EnumMember]
        [LocalizableDescription("StaatAserbaidschan", typeof(CrifResUI))]
        Aserbaidschan = 20,
        [EnumMember]
        [LocalizableDescription("StaatÄthiopien", typeof(CrifResUI))]
        Äthiopien = 21,
        [EnumMember]
        [LocalizableDescription("StaatAustralien", typeof(CrifResUI))]
        Australien = 22,
        /// <summary>
        /// A key that is missing from CrifResUI is not caught by the compiler, because keys are
        /// plain strings; the gap can only appear at run time. For that reason a new member needs
        /// its resource entry in the same change. This identifier also contains ß, which the key
        /// repeats exactly.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatÄußeresOzeanien", typeof(CrifResUI))]
        ÄußeresOzeanien = 23,
        [EnumMember]
        [LocalizableDescription("StaatBahamas", typeof(CrifResUI))]
        Bahamas = 24,
        [EnumMember]
        [LocalizableDescription("StaatBahrain", typeof(CrifResUI))]
        Bahrain = 25,
        [EnumMember]
        [LocalizableDescription("StaatBangladesch", typeof(CrifResUI))]
        Bangladesch = 26,
        [EnumMember]
        [LocalizableDescription("StaatBarbados", typeof(CrifResUI))]
        Barbados = 27,
        [EnumMember]
        [LocalizableDescription("StaatBelarus", typeof(CrifResUI))]
        Belarus = 28,
        [EnumMember]
        [LocalizableDescription("StaatBelgien", typeof(CrifResUI))]
        Belgien = 29,
        [EnumMember]
        [LocalizableDescription("StaatBelize", typeof(CrifResUI))]
        Belize = 30,
        [EnumMember]
        [LocalizableDescription("StaatBenin", typeof(CrifResUI))]
        Benin = 31,
        [EnumMember]
        [LocalizableDescription("StaatBermuda", typeof(CrifResUI))]
        Bermuda = 32,
        [EnumMember]
        [LocalizableDescription("StaatBhutan", typeof(CrifResUI))]
        Bhutan = 33,
        [EnumMember]
        [LocalizableDescription("StaatBolivien", typeof(CrifResUI))]
        Bolivien = 34,
        [EnumMember]
        [LocalizableDescription("StaatBosnienundHerzegowina", typeof(CrifResUI))]
        BosnienundHerzegowina = 35,
        [EnumMember]
        [LocalizableDescription("StaatBotsuana", typeof(CrifResUI))]
        Botsuana = 36,
        [EnumMember]
        [LocalizableDescription("StaatBouvetinsel", typeof(CrifResUI))]
        Bouvetinsel = 37,
        [EnumMember]
        [LocalizableDescription("StaatBrasilien", typeof(CrifResUI))]
        Brasilien = 38,
        [EnumMember]
        [LocalizableDescription("StaatBritischeJungferninseln", typeof(CrifResUI))]
        BritischeJungferninseln = 39,
        [EnumMember]
        [LocalizableDescription("StaatBritischesTerritoriumimIndischenOzean", typeof(CrifResUI))]
        BritischesTerritoriumimIndischenOzean = 40,
        [EnumMember]
        [LocalizableDescription("StaatBruneiDarussalam", typeof(CrifResUI))]
        BruneiDarussalam = 41,
        [EnumMember]
        [LocalizableDescription("StaatBulgarien", typeof(CrifResUI))]
        Bulgarien = 42,
        [EnumMember]
        [LocalizableDescription("StaatBurkinaFaso", typeof(CrifResUI))]
        BurkinaFaso = 43,
        [EnumMember]
        [LocalizableDescription("StaatBurundi", typeof(CrifResUI))]
        Burundi = 44,
        [EnumMember]
        [LocalizableDescription("StaatCeutaundMelilla", typeof(CrifResUI))]
        CeutaundMelilla = 45,
        [EnumMember]
        [LocalizableDescription("StaatChile", typeof(CrifResUI))]
        Chile = 46,
        [EnumMember]
        [LocalizableDescription("StaatChina", typeof(CrifResUI))]
        China = 47,
        [EnumMember]
        [LocalizableDescription("StaatClippertonInsel", typeof(CrifResUI))]
        ClippertonInsel = 48,
        [EnumMember]
        [LocalizableDescription("StaatCookinseln", typeof(CrifResUI))]
        Cookinseln = 49,
        [EnumMember]
        [LocalizableDescription("StaatCostaRica", typeof(CrifResUI))]
        CostaRica = 50,
        [EnumMember]
        [LocalizableDescription("StaatDemokratischeVolksrepublikKorea", typeof(CrifResUI))]
        DemokratischeVolksrepublikKorea = 51,
        [EnumMember]
        [LocalizableDescription("StaatDeutschland", typeof(CrifResUI))]
        Deutschland = 52,
        [EnumMember]
        [LocalizableDescription("StaatDiegoGarcia", typeof(CrifResUI))]
        DiegoGarcia = 53,
        [EnumMember]
        [LocalizableDescription("StaatDominica", typeof(CrifResUI))]
        Dominica = 54,
        [EnumMember]
        [LocalizableDescription("StaatDominikanischeRepublik", typeof(CrifResUI))]
        DominikanischeRepublik = 55,
        [EnumMember]
        [LocalizableDescription("StaatDschibuti", typeof(CrifResUI))]
        Dschibuti = 56,
        /// <summary>
        /// Members that share a word do not sit together. RepublikKorea is 183 while
        /// DemokratischeVolksrepublikKorea is 51, because each is placed by its first word, so a
        /// range of numbers groups only alphabetical neighbours.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatDänemark", typeof(CrifResUI))]
        Dänemark = 57,
        [EnumMember]
        [LocalizableDescription("StaatEcuador", typeof(CrifResUI))]
        Ecuador = 58,
        [EnumMember]
        [LocalizableDescription("StaatElSalvador", typeof(CrifResUI))]
        ElSalvador = 59,
        [EnumMember]
        [LocalizableDescription("StaatElfenbeinküste", typeof(CrifResUI))]
        Elfenbeinküste = 60,
        [EnumMember]
        [LocalizableDescription("StaatEritrea", typeof(CrifResUI))]
        Eritrea = 61,
        /// <summary>
        /// SerbienundMontenegro at 198 is a member of its own next to Serbien at 197 and Montenegro
        /// at 151; it is not a combination of them. The enum has no Flags attribute, so bitwise
        /// operations give unrelated results. For example, Montenegro | Serbien is 151 | 197, which
        /// is 215, the value of Sudan.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatEstland", typeof(CrifResUI))]
        Estland = 62,
        [EnumMember]
        [LocalizableDescription("StaatEuropäischeUnion", typeof(CrifResUI))]
        EuropäischeUnion = 63,
        [EnumMember]
        [LocalizableDescription("StaatFalklandinseln", typeof(CrifResUI))]
        Falklandinseln = 64,
        [EnumMember]
        [LocalizableDescription("StaatFidschi", typeof(CrifResUI))]
        Fidschi = 65,
        [EnumMember]
        [LocalizableDescription("StaatFinnland", typeof(CrifResUI))]
        Finnland = 66,
        [EnumMember]
        [LocalizableDescription("StaatFrankreich", typeof(CrifResUI))]
        Frankreich = 67,
        [EnumMember]
        [LocalizableDescription("StaatFranzösischGuayana", typeof(CrifResUI))]
        FranzösischGuayana = 68,
        [EnumMember]
        [LocalizableDescription("StaatFranzösischPolynesien", typeof(CrifResUI))]
        FranzösischPolynesien = 69,
        [EnumMember]
        [LocalizableDescription("StaatFranzösischeSüdundAntarktisgebiete", typeof(CrifResUI))]
        FranzösischeSüdundAntarktisgebiete = 70,
        [EnumMember]
        [LocalizableDescription("StaatFäröer", typeof(CrifResUI))]
        Färöer = 71,
        [EnumMember]
        [LocalizableDescription("StaatGabun", typeof(CrifResUI))]
        Gabun = 72,
        [EnumMember]
        [LocalizableDescription("StaatGambia", typeof(CrifResUI))]
        Gambia = 73,
        [EnumMember]
        [LocalizableDescription("StaatGeorgien", typeof(CrifResUI))]
        Georgien = 74,
        [EnumMember]
        [LocalizableDescription("StaatGhana", typeof(CrifResUI))]
        Ghana = 75,
        [EnumMember]
        [LocalizableDescription("StaatGibraltar", typeof(CrifResUI))]
        Gibraltar = 76,
        [EnumMember]
        [LocalizableDescription("StaatGrenada", typeof(CrifResUI))]
        Grenada = 77,
        [EnumMember]
        [LocalizableDescription("StaatGriechenland", typeof(CrifResUI))]
        Griechenland = 78,
        [EnumMember]
        [LocalizableDescription("StaatGrönland", typeof(CrifResUI))]
        Grönland = 79,
        /// <summary>
        /// Names are German throughout, so matching English input or alphabetic country codes to
        /// these members needs a separate mapping; this type supplies none.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatGuadeloupe", typeof(CrifResUI))]
        Guadeloupe = 80,
        /// <summary>
        /// Zypern at 255 is the highest value, so the range 0 to 255 fits in a byte, although the
        /// underlying type is the default int. A member appended after it would be 256, which no
        /// longer fits in a byte, so any code or storage that narrows the value to a byte would
        /// have to change with it. C# allows the comma after this last member, so a new member can
        /// be appended without editing this line.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("StaatGuam", typeof(CrifResUI))]
        Guam = 81,
        [EnumMember]
        [LocalizableDescription("StaatGuatemala", typeof(CrifResUI))]
        Guatemala = 82,
        [EnumMember]
        [LocalizableDescription("StaatGuernsey", typeof(CrifResUI))]
        Guernsey = 83,
        [EnumMember]
        [LocalizableDescription("StaatGuinea", typeof(CrifResUI))]
        Guinea = 84,
        [EnumMember]
        [LocalizableDescription("StaatGuineaBissau", typeof(CrifResUI))]
        GuineaBissau = 85,
        [EnumMember]
        [LocalizableDescription("StaatGuyana", typeof(CrifResUI))]
        Guyana = 86,
        [EnumMember]
        [LocalizableDescription("StaatHaiti", typeof(CrifResUI))]
        Haiti = 87,
        [EnumMember]
        [LocalizableDescription("StaatHeardundMcDonaldInseln", typeof(CrifResUI))]
        HeardundMcDonaldInseln = 88,
        [EnumMember]
        [LocalizableDescription("StaatHonduras", typeof(CrifResUI))]
        Honduras = 89,
        [EnumMember]
        [LocalizableDescription("StaatHongkong", typeof(CrifResUI))]
        Hongkong = 90,
        [EnumMember]
        [LocalizableDescription("StaatIndien", typeof(CrifResUI))]
        Indien = 91,
        [EnumMember]
        [LocalizableDescription("StaatIndonesien", typeof(CrifResUI))]
        Indonesien = 92,
        [EnumMember]
        [LocalizableDescription("StaatIrak", typeof(CrifResUI))]
        Irak = 93,
        [EnumMember]
        [LocalizableDescription("StaatIran", typeof(CrifResUI))]
        Iran = 94,
        [EnumMember]
        [LocalizableDescription("StaatIrland", typeof(CrifResUI))]
        Irland = 95,
        [EnumMember]
        [LocalizableDescription("StaatIsland", typeof(CrifResUI))]
        Island = 96,
        [EnumMember]
        [LocalizableDescription("StaatIsleofMan", typeof(CrifResUI))]
        IsleofMan = 97,
        [EnumMember]
        [LocalizableDescription("StaatIsrael", typeof(CrifResUI))]
        Israel = 98,
        [EnumMember]
        [LocalizableDescription("StaatItalien", typeof(CrifResUI))]
        Italien = 99,
        [EnumMember]
        [LocalizableDescription("StaatJamaika", typeof(CrifResUI))]
        Jamaika = 100,
        [EnumMember]
        [LocalizableDescription("StaatJapan", typeof(CrifResUI))]
        Japan = 101,
        [EnumMember]
        [LocalizableDescription("StaatJemen", typeof(CrifResUI))]
        Jemen = 102,
        [EnumMember]
        [LocalizableDescription("StaatJersey", typeof(CrifResUI))]
        Jersey = 103,
        [EnumMember]
        [LocalizableDescription("StaatJordanien", typeof(CrifResUI))]
        Jordanien = 104,
        [EnumMember]
        [LocalizableDescription("StaatKaimaninseln", typeof(CrifResUI))]
        Kaimaninseln = 105,
        [EnumMember]
        [LocalizableDescription("StaatKambodscha", typeof(CrifResUI))]
        Kambodscha = 106,
        [EnumMember]
        [LocalizableDescription("StaatKamerun", typeof(CrifResUI))]
        Kamerun = 107,
        [EnumMember]
        [LocalizableDescription("StaatKanada", typeof(CrifResUI))]
        Kanada = 108,
        [EnumMember]
        [LocalizableDescription("StaatKanarischeInseln", typeof(CrifResUI))]
        KanarischeInseln = 109,
        [EnumMember]
        [LocalizableDescription("StaatKapVerde", typeof(CrifResUI))]
        KapVerde = 110,
        [EnumMember]
        [LocalizableDescription("StaatKasachstan", typeof(CrifResUI))]
        Kasachstan = 111,
        [EnumMember]
        [LocalizableDescription("StaatKatar", typeof(CrifResUI))]
        Katar = 112,
        [EnumMember]
        [LocalizableDescription("StaatKenia", typeof(CrifResUI))]
        Kenia = 113,
        [EnumMember]
        [LocalizableDescription("StaatKirgisistan", typeof(CrifResUI))]
        Kirgisistan = 114,
        [EnumMember]
        [LocalizableDescription("StaatKiribati", typeof(CrifResUI))]
        Kiribati = 115,
        [EnumMember]
        [LocalizableDescription("StaatKokosinseln", typeof(CrifResUI))]
        Kokosinseln = 116,
        [EnumMember]
        [LocalizableDescription("StaatKolumbien", typeof(CrifResUI))]
        Kolumbien = 117,
        [EnumMember]
        [LocalizableDescription("StaatKomoren", typeof(CrifResUI))]
        Komoren = 118,
        [EnumMember]
        [LocalizableDescription("StaatKongoDemokratischeRepublik", typeof(CrifResUI))]
        KongoDemokratischeRepublik = 119,
        [EnumMember]
        [LocalizableDescription("StaatKongoRepublik", typeof(CrifResUI))]
        KongoRepublik = 120,
        [EnumMember]
        [LocalizableDescription("StaatKroatien", typeof(CrifResUI))]
        Kroatien = 121,
        [EnumMember]
        [LocalizableDescription("StaatKuba", typeof(CrifResUI))]
        Kuba = 122,
        [EnumMember]
        [LocalizableDescription("StaatKuwait", typeof(CrifResUI))]
        Kuwait = 123,
        [EnumMember]
        [LocalizableDescription("StaatLaos", typeof(CrifResUI))]
        Laos = 124,
        [EnumMember]
        [LocalizableDescription("StaatLesotho", typeof(CrifResUI))]
        Lesotho = 125,
        [EnumMember]
        [LocalizableDescription("StaatLettland", typeof(CrifResUI))]
        Lettland = 126,
        [EnumMember]
        [LocalizableDescription("StaatLibanon", typeof(CrifResUI))]
        Libanon = 127,
        [EnumMember]
        [LocalizableDescription("StaatLiberia", typeof(CrifResUI))]
        Liberia = 128,
        [EnumMember]
        [LocalizableDescription("StaatLibyen", typeof(CrifResUI))]
        Libyen = 129,
        [EnumMember]
        [LocalizableDescription("StaatLiechtenstein", typeof(CrifResUI))]
        Liechtenstein = 130,
        [EnumMember]
        [LocalizableDescription("StaatLitauen", typeof(CrifResUI))]
        Litauen = 131,
        [EnumMember]
        [LocalizableDescription("StaatLuxemburg", typeof(CrifResUI))]
        Luxemburg = 132,
        [EnumMember]
        [LocalizableDescription("StaatMacao", typeof(CrifResUI))]
        Macao = 133,
        [EnumMember]
        [LocalizableDescription("StaatMadagaskar", typeof(CrifResUI))]
        Madagaskar = 134,
        [EnumMember]
        [LocalizableDescription("StaatMalawi", typeof(CrifResUI))]
        Malawi = 135,
        [EnumMember]
        [LocalizableDescription("StaatMalaysia", typeof(CrifResUI))]
        Malaysia = 136,
        [EnumMember]
        [LocalizableDescription("StaatMalediven", typeof(CrifResUI))]
        Malediven = 137,
        [EnumMember]
        [LocalizableDescription("StaatMali", typeof(CrifResUI))]
        Mali = 138,
        [EnumMember]
        [LocalizableDescription("StaatMalta", typeof(CrifResUI))]
        Malta = 139,
        [EnumMember]
        [LocalizableDescription("StaatMarokko", typeof(CrifResUI))]
        Marokko = 140,
        [EnumMember]
        [LocalizableDescription("StaatMarshallinseln", typeof(CrifResUI))]
        Marshallinseln = 141,
        [EnumMember]
        [LocalizableDescription("StaatMartinique", typeof(CrifResUI))]
        Martinique = 142,
        [EnumMember]
        [LocalizableDescription("StaatMauretanien", typeof(CrifResUI))]
        Mauretanien = 143,
        [EnumMember]
        [LocalizableDescription("StaatMauritius", typeof(CrifResUI))]
        Mauritius = 144,
        [EnumMember]
        [LocalizableDescription("StaatMayotte", typeof(CrifResUI))]
        Mayotte = 145,
        [EnumMember]
        [LocalizableDescription("StaatMazedonien", typeof(CrifResUI))]
        Mazedonien = 146,
        [EnumMember]
        [LocalizableDescription("StaatMexiko", typeof(CrifResUI))]
        Mexiko = 147,
        [EnumMember]
        [LocalizableDescription("StaatMikronesien", typeof(CrifResUI))]
        Mikronesien = 148,
        [EnumMember]
        [LocalizableDescription("StaatMonaco", typeof(CrifResUI))]
        Monaco = 149,
        [EnumMember]
        [LocalizableDescription("StaatMongolei", typeof(CrifResUI))]
        Mongolei = 150,
        [EnumMember]
        [LocalizableDescription("StaatMontenegro", typeof(CrifResUI))]
        Montenegro = 151,
        [EnumMember]
        [LocalizableDescription("StaatMontserrat", typeof(CrifResUI))]
        Montserrat = 152,
        [EnumMember]
        [LocalizableDescription("StaatMosambik", typeof(CrifResUI))]
        Mosambik = 153,
        [EnumMember]
        [LocalizableDescription("StaatMyanmar", typeof(CrifResUI))]
        Myanmar = 154,
        [EnumMember]
        [LocalizableDescription("StaatNamibia", typeof(CrifResUI))]
        Namibia = 155,
        [EnumMember]
        [LocalizableDescription("StaatNauru", typeof(CrifResUI))]
        Nauru = 156,
        [EnumMember]
        [LocalizableDescription("StaatNepal", typeof(CrifResUI))]
        Nepal = 157,
        [EnumMember]
        [LocalizableDescription("StaatNeukaledonien", typeof(CrifResUI))]
        Neukaledonien = 158,
        [EnumMember]
        [LocalizableDescription("StaatNeuseeland", typeof(CrifResUI))]
        Neuseeland = 159,
        [EnumMember]
        [LocalizableDescription("StaatNicaragua", typeof(CrifResUI))]
        Nicaragua = 160,
        [EnumMember]
        [LocalizableDescription("StaatNiederlande", typeof(CrifResUI))]
        Niederlande = 161,
        [EnumMember]
        [LocalizableDescription("StaatNiederländischeAntillen", typeof(CrifResUI))]
        NiederländischeAntillen = 162,
        [EnumMember]
        [LocalizableDescription("StaatNiger", typeof(CrifResUI))]
        Niger = 163,
        [EnumMember]
        [LocalizableDescription("StaatNigeria", typeof(CrifResUI))]
        Nigeria = 164,
        [EnumMember]
        [LocalizableDescription("StaatNiue", typeof(CrifResUI))]
        Niue = 165,
        [EnumMember]
        [LocalizableDescription("StaatNorfolkinsel", typeof(CrifResUI))]
        Norfolkinsel = 166,
        [EnumMember]
        [LocalizableDescription("StaatNorwegen", typeof(CrifResUI))]
        Norwegen = 167,
        [EnumMember]
        [LocalizableDescription("StaatNördlicheMarianen", typeof(CrifResUI))]
        NördlicheMarianen = 168,
        [EnumMember]
        [LocalizableDescription("StaatOman", typeof(CrifResUI))]
        Oman = 169,
        [EnumMember]
        [LocalizableDescription("StaatOsttimor", typeof(CrifResUI))]
        Osttimor = 170,
        [EnumMember]
        [LocalizableDescription("StaatPakistan", typeof(CrifResUI))]
        Pakistan = 171,
        [EnumMember]
        [LocalizableDescription("StaatPalau", typeof(CrifResUI))]
        Palau = 172,
        [EnumMember]
        [LocalizableDescription("StaatPalästinensischeAutonomiegebiete", typeof(CrifResUI))]
        PalästinensischeAutonomiegebiete = 173,
        [EnumMember]
        [LocalizableDescription("StaatPanama", typeof(CrifResUI))]
        Panama = 174,
        [EnumMember]
        [LocalizableDescription("StaatPapuaNeuguinea", typeof(CrifResUI))]
        PapuaNeuguinea = 175,
        [EnumMember]
        [LocalizableDescription("StaatParaguay", typeof(CrifResUI))]
        Paraguay = 176,
        [EnumMember]
        [LocalizableDescription("StaatPeru", typeof(CrifResUI))]
        Peru = 177,
        [EnumMember]
        [LocalizableDescription("StaatPhilippinen", typeof(CrifResUI))]
        Philippinen = 178,
        [EnumMember]
        [LocalizableDescription("StaatPitcairn", typeof(CrifResUI))]
        Pitcairn = 179,
        [EnumMember]
        [LocalizableDescription("StaatPolen", typeof(CrifResUI))]
        Polen = 180,
        [EnumMember]
        [LocalizableDescription("StaatPortugal", typeof(CrifResUI))]
        Portugal = 181,
        [EnumMember]
        [LocalizableDescription("StaatPuertoRico", typeof(CrifResUI))]
        PuertoRico = 182,
        [EnumMember]
        [LocalizableDescription("StaatRepublikKorea", typeof(CrifResUI))]
        RepublikKorea = 183,
        [EnumMember]
        [LocalizableDescription("StaatRepublikMoldau", typeof(CrifResUI))]
        RepublikMoldau = 184,
        [EnumMember]
        [LocalizableDescription("StaatRuanda", typeof(CrifResUI))]
        Ruanda = 185,
        [EnumMember]
        [LocalizableDescription("StaatRumänien", typeof(CrifResUI))]
        Rumänien = 186,
        [EnumMember]
        [LocalizableDescription("StaatRussischeFöderation", typeof(CrifResUI))]
        RussischeFöderation = 187,
        [EnumMember]
        [LocalizableDescription("StaatRéunion", typeof(CrifResUI))]
        Réunion = 188,
        [EnumMember]
        [LocalizableDescription("StaatSalomonen", typeof(CrifResUI))]
        Salomonen = 189,
        [EnumMember]
        [LocalizableDescription("StaatSambia", typeof(CrifResUI))]
        Sambia = 190,
        [EnumMember]
        [LocalizableDescription("StaatSamoa", typeof(CrifResUI))]
        Samoa = 191,
        [EnumMember]
        [LocalizableDescription("StaatSanMarino", typeof(CrifResUI))]
        SanMarino = 192,
        [EnumMember]
        [LocalizableDescription("StaatSaudiArabien", typeof(CrifResUI))]
        SaudiArabien = 193,
        [EnumMember]
        [LocalizableDescription("StaatSchweden", typeof(CrifResUI))]
        Schweden = 194,
        [EnumMember]
        [LocalizableDescription("StaatSchweiz", typeof(CrifResUI))]
        Schweiz = 195,
        [EnumMember]
        [LocalizableDescription("StaatSenegal", typeof(CrifResUI))]
        Senegal = 196,
        [EnumMember]
        [LocalizableDescription("StaatSerbien", typeof(CrifResUI))]
        Serbien = 197,
        [EnumMember]
        [LocalizableDescription("StaatSerbienundMontenegro", typeof(CrifResUI))]
        SerbienundMontenegro = 198,
        [EnumMember]
        [LocalizableDescription("StaatSeychellen", typeof(CrifResUI))]
        Seychellen = 199,
        [EnumMember]
        [LocalizableDescription("StaatSierraLeone", typeof(CrifResUI))]
        SierraLeone = 200,
        [EnumMember]
        [LocalizableDescription("StaatSimbabwe", typeof(CrifResUI))]
        Simbabwe = 201,
        [EnumMember]
        [LocalizableDescription("StaatSingapur", typeof(CrifResUI))]
        Singapur = 202,
        [EnumMember]
        [LocalizableDescription("StaatSlowakei", typeof(CrifResUI))]
        Slowakei = 203,
        [EnumMember]
        [LocalizableDescription("StaatSlowenien", typeof(CrifResUI))]
        Slowenien = 204,
        [EnumMember]
        [LocalizableDescription("StaatSomalia", typeof(CrifResUI))]
        Somalia = 205,
        [EnumMember]
        [LocalizableDescription("StaatSpanien", typeof(CrifResUI))]
        Spanien = 206,
        [EnumMember]
        [LocalizableDescription("StaatSriLanka", typeof(CrifResUI))]
        SriLanka = 207,
        [EnumMember]
        [LocalizableDescription("StaatStBarthélemy", typeof(CrifResUI))]
        StBarthélemy = 208,
        [EnumMember]
        [LocalizableDescription("StaatStHelena", typeof(CrifResUI))]
        StHelena = 209,
        [EnumMember]
        [LocalizableDescription("StaatStKittsundNevis", typeof(CrifResUI))]
        StKittsundNevis = 210,
        [EnumMember]
        [LocalizableDescription("StaatStLucia", typeof(CrifResUI))]
        StLucia = 211,
        [EnumMember]
        [LocalizableDescription("StaatStMartin", typeof(CrifResUI))]
        StMartin = 212,
        [EnumMember]
        [LocalizableDescription("StaatStPierreundMiquelon", typeof(CrifResUI))]
        StPierreundMiquelon = 213,
        [EnumMember]
        [LocalizableDescription("StaatStVincentunddieGrenadinen", typeof(CrifResUI))]
        StVincentunddieGrenadinen = 214,
        [EnumMember]
        [LocalizableDescription("StaatSudan", typeof(CrifResUI))]
        Sudan = 215,
        [EnumMember]
        [LocalizableDescription("StaatSuriname", typeof(CrifResUI))]
        Suriname = 216,
        [EnumMember]
        [LocalizableDescription("StaatSvalbardundJanMayen", typeof(CrifResUI))]
        SvalbardundJanMayen = 217,
        [EnumMember]
        [LocalizableDescription("StaatSwasiland", typeof(CrifResUI))]
        Swasiland = 218,
        [EnumMember]
        [LocalizableDescription("StaatSyrien", typeof(CrifResUI))]
        Syrien = 219,
        [EnumMember]
        [LocalizableDescription("StaatSãoToméundPríncipe", typeof(CrifResUI))]
        SãoToméundPríncipe = 220,
        [EnumMember]
        [LocalizableDescription("StaatSüdafrika", typeof(CrifResUI))]
        Südafrika = 221,
        [EnumMember]
        [LocalizableDescription("StaatSüdgeorgienunddieSüdlichenSandwichinseln", typeof(CrifResUI))]
        SüdgeorgienunddieSüdlichenSandwichinseln = 222,
        [EnumMember]
        [LocalizableDescription("StaatTadschikistan", typeof(CrifResUI))]
        Tadschikistan = 223,
        [EnumMember]
        [LocalizableDescription("StaatTaiwan", typeof(CrifResUI))]
        Taiwan = 224,
        [EnumMember]
        [LocalizableDescription("StaatTansania", typeof(CrifResUI))]
        Tansania = 225,
        [EnumMember]
        [LocalizableDescription("StaatThailand", typeof(CrifResUI))]
        Thailand = 226,
        [EnumMember]
        [LocalizableDescription("StaatTogo", typeof(CrifResUI))]
        Togo = 227,
        [EnumMember]
        [LocalizableDescription("StaatTokelau", typeof(CrifResUI))]
        Tokelau = 228,
        [EnumMember]
        [LocalizableDescription("StaatTonga", typeof(CrifResUI))]
        Tonga = 229,
        [EnumMember]
        [LocalizableDescription("StaatTrinidadundTobago", typeof(CrifResUI))]
        TrinidadundTobago = 230,
        [EnumMember]
        [LocalizableDescription("StaatTristandaCunha", typeof(CrifResUI))]
        TristandaCunha = 231,
        [EnumMember]
        [LocalizableDescription("StaatTschad", typeof(CrifResUI))]
        Tschad = 232,
        [EnumMember]
        [LocalizableDescription("StaatTschechischeRepublik", typeof(CrifResUI))]
        TschechischeRepublik = 233,
        [EnumMember]
        [LocalizableDescription("StaatTunesien", typeof(CrifResUI))]
        Tunesien = 234,
        [EnumMember]
        [LocalizableDescription("StaatTurkmenistan", typeof(CrifResUI))]
        Turkmenistan = 235,
        [EnumMember]
        [LocalizableDescription("StaatTurksundCaicosinseln", typeof(CrifResUI))]
        TurksundCaicosinseln = 236,
        [EnumMember]
        [LocalizableDescription("StaatTuvalu", typeof(CrifResUI))]
        Tuvalu = 237,
        [EnumMember]
        [LocalizableDescription("StaatTürkei", typeof(CrifResUI))]
        Türkei = 238,
        [EnumMember]
        [LocalizableDescription("StaatUganda", typeof(CrifResUI))]
        Uganda = 239,
        [EnumMember]
        [LocalizableDescription("StaatUkraine", typeof(CrifResUI))]
        Ukraine = 240,
        [EnumMember]
        [LocalizableDescription("StaatUngarn", typeof(CrifResUI))]
        Ungarn = 241,
        [EnumMember]
        [LocalizableDescription("StaatUruguay", typeof(CrifResUI))]
        Uruguay = 242,
        [EnumMember]
        [LocalizableDescription("StaatUsbekistan", typeof(CrifResUI))]
        Usbekistan = 243,
        [EnumMember]
        [LocalizableDescription("StaatVanuatu", typeof(CrifResUI))]
        Vanuatu = 244,
        [EnumMember]
        [LocalizableDescription("StaatVatikanstadt", typeof(CrifResUI))]
        Vatikanstadt = 245,
        [EnumMember]
        [LocalizableDescription("StaatVenezuela", typeof(CrifResUI))]
        Venezuela = 246,
        [EnumMember]
        [LocalizableDescription("StaatVereinigteArabischeEmirate", typeof(CrifResUI))]
        VereinigteArabischeEmirate = 247,
        [EnumMember]
        [LocalizableDescription("StaatVereinigteStaaten", typeof(CrifResUI))]
        VereinigteStaaten = 248,
        [EnumMember]
        [LocalizableDescription("StaatVereinigtesKönigreich", typeof(CrifResUI))]
        VereinigtesKönigreich = 249,
        [EnumMember]
        [LocalizableDescription("StaatVietnam", typeof(CrifResUI))]
        Vietnam = 250,
        [EnumMember]
        [LocalizableDescription("StaatWallisundFutuna", typeof(CrifResUI))]
        WallisundFutuna = 251,
        [EnumMember]
        [LocalizableDescription("StaatWeihnachtsinsel", typeof(CrifResUI))]
        Weihnachtsinsel = 252,
        [EnumMember]
        [LocalizableDescription("StaatWestsahara", typeof(CrifResUI))]
        Westsahara = 253,
        [EnumMember]
        [LocalizableDescription("StaatZentralafrikanischeRepublik", typeof(CrifResUI))]
        ZentralafrikanischeRepublik = 254,
        [EnumMember]
        [LocalizableDescription("StaatZypern", typeof(CrifResUI))]
        Zypern = 255,
    }
}
