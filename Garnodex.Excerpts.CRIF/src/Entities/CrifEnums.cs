using System.Runtime.Serialization;

using Garnodex.Helpers.Attributes;

namespace Garnodex.Excerpts.CRIF.Entities;
 
/// <summary>
/// The data contract namespace is part of the serialized identity, so changing it stops data
/// written under the old namespace from deserializing into this type.
/// </summary>
[DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Crif")]
public enum CrifType
{
    /// <summary>
    /// The integer values are explicit and start at 1, so a default(CrifType) of 0 matches no
    /// member; keep Person and Company at 1 and 2 so serialized numbers keep their meaning.
    /// </summary>
    [LocalizableDescription("SuchtypPerson", typeof(Resources.CrifResUI))]
    [EnumMember]
    Person = 1,
    /// <summary>
    /// The first argument is a resource key looked up in CrifResUI, so renaming the resource entry
    /// without changing this string leaves the description unresolved.
    /// </summary>
    [LocalizableDescription("SuchtypUnternehmen", typeof(Resources.CrifResUI))]
    [EnumMember]
    Company = 2
}

#region INKASSO INTEGRATION
/// <summary>
/// Enumerates the CRIF country codes (ISO 3166 2-letter codes) together with their German names.
/// </summary>
public enum CrifStaatenCode
{ // as per the CRIF-standard, including German (CH) counter parts
    /// <summary>
    /// Values run from 1 to 255 in German alphabetical order of the country name and are mirrored
    /// one-to-one in CrifStaatenCodeAplha3, so a number, not a name, is what links the two enums.
    /// </summary>
    AT =  1, // Österreich
    /// <summary>
    /// A new code cannot be slotted into its alphabetical place without renumbering everything
    /// after it, which would change the meaning of every number already held elsewhere. Append
    /// instead, and mirror the value in the 3-letter enum.
    /// </summary>
    AF =  2, // Afghanistan
    EG =  3, // Ägypten
    AX =  4, // Åland-Inseln
    AL =  5, // Albanien
    DZ =  6, // Algerien
    UM =  7, // Amerikanisch-Ozeanien
    AS =  8, // Amerikanisch-Samoa
    VI =  9, // Amerikanische-Jungferninseln
    AD = 10, // Andorra
    AO = 11, // Angola
    AI = 12, // Anguilla 
    AQ = 13, // Antarktis
    AG = 14, // Antigua und Barbuda 
    GQ = 15, // Äquatorialguinea
    AR = 16, // Argentinien
    AM = 17, // Armenien
    AW = 18, // Aruba
    AC = 19, // Ascension
    AZ = 20, // Aserbaidschan
    ET = 21, // Äthiopien
    AU = 22, // Australien
    /// <summary>
    /// QO (23) has no 3-letter member, so casting its integer into CrifStaatenCodeAplha3 gives the
    /// undefined value 23. Enum.IsDefined returns false for it and ToString yields "23".
    /// </summary>
    QO = 23, // Außerhalb Antarktika
    BS = 24, // Bahamas, die
    BH = 25, // Bahrain
    BD = 26, // Bangladesch
    BB = 27, // Barbados
    BY = 28, // Belarus
    BE = 29, // Belgien
    BZ = 30, // Belize
    BJ = 31, // Benin
    BM = 32, // Bermuda 
    BT = 33, // Bhutan
    BO = 34, // Bolivien, Plurinationaler Staat
    BA = 35, // Bosnien und Herzegowina 
    BW = 36, // Botswana
    BV = 37, // Bouvetinsel 
    BR = 38, // Brasilien
    VG = 39, // Britische Jungferninseln 
    IO = 40, // Britisches Territorium im Indischen Ozean
    BN = 41, // Brunei 
    BG = 42, // Bulgarien
    BF = 43, // Burkina Faso 
    BI = 44, // Burundi
    /// <summary>
    /// EA (45) is another gap in the 3-letter enum, so a conversion by integer cast needs the same
    /// undefined-value check here.
    /// </summary>
    EA = 45, // Ceuta und Melilla
    CL = 46, // Chile
    CN = 47, // China
    CP = 48, // Clipperton 
    CK = 49, // Cookinseln 
    CR = 50, // Costa Rica
    KP = 51, // Demokr. Volksrepublik Nordkorea
    DE = 52, // Deutschland
    DG = 53, // Diego Garcia
    DM = 54, // Dominica
    DO = 55, // Dominikanische Republik
    DJ = 56, // Dschibuti
    DK = 57, // Dänemark
    EC = 58, // Ecuador
    SV = 59, // El Salvador
    CI = 60, // Elfenbeinküste
    ER = 61, // Eritrea
    EE = 62, // Estland
    /// <summary>
    /// EU (63) is a grouping rather than a single country, and it is absent from the 3-letter list.
    /// </summary>
    EU = 63, // EU (Europäische Union)
    FK = 64, // Falklandinseln
    FJ = 65, // Fidschi
    FI = 66, // Finnland
    FR = 67, // Frankreich
    GF = 68, // Frankreich/FRZ-Guayana
    PF = 69, // Französisch-Polynesien
    TF = 70, // Französische Süd- und Antarktisgebiete
    FO = 71, // Färöer 
    GA = 72, // Gabun
    GM = 73, // Gambia 
    GE = 74, // Georgien
    GH = 75, // Ghana 
    GI = 76, // Gibraltar 
    GD = 77, // Grenada
    GR = 78, // Griechenland
    GL = 79, // Grönland 
    GP = 80, // Guadeloupe
    GU = 81, // Guam
    GT = 82, // Guatemala
    GG = 83, // Guernsey 
    GN = 84, // Guinea 
    GW = 85, // Guinea-Bissau 
    GY = 86, // Guyana
    HT = 87, // Haïti (Haiti)
    HM = 88, // Heard und McDonaldinseln
    HN = 89, // Honduras
    HK = 90, // Hongkong
    IN = 91, // Indien
    ID = 92, // Indonesien
    IQ = 93, // Irak
    IR = 94, // Iran, Islamische Republik
    IE = 95, // Irland
    IS = 96, // Island
    IM = 97, // Isle of Man 
    IL = 98, // Israel
    IT = 99, // Italien
    JM =100, // Jamaika
    JP =101, // Japan
    YE =102, // Jemen
    JE =103, // Jersey 
    JO =104, // Jordanien
    KY =105, // Kaimaninseln
    KH =106, // Kambodscha
    CM =107, // Kamerun
    CA =108, // Kanada
    /// <summary>
    /// IC (109) has no 3-letter counterpart either, which is why value 109 is missing in
    /// CrifStaatenCodeAplha3.
    /// </summary>
    IC =109, // Kanarische Inseln 
    CV =110, // Kap Verde
    KZ =111, // Kasachstan
    QA =112, // Katar
    KE =113, // Kenia
    KG =114, // Kirgisistan
    KI =115, // Kiribati
    CC =116, // Kokosinseln
    CO =117, // Kolumbien
    KM =118, // Komoren
    CD =119, // Kongo-Demokratische Republik (Kinshasa)
    CG =120, // Kongo-Republik (Brazzaville)
    HR =121, // Kroatien
    CU =122, // Kuba
    KW =123, // Kuwait
    LA =124, // Laos
    LS =125, // Lesotho
    LV =126, // Lettland
    LB =127, // Libanon
    LR =128, // Liberia
    LY =129, // Libyen
    LI =130, // Liechtenstein
    LT =131, // Litauen
    LU =132, // Luxemburg
    MO =133, // Macao
    MG =134, // Madagaskar
    MW =135, // Malawi
    MY =136, // Malaysia
    MV =137, // Malediven
    ML =138, // Mali
    MT =139, // Malta
    MA =140, // Marokko
    MH =141, // Marshallinseln
    MQ =142, // Martinique 
    MR =143, // Mauretanien
    MU =144, // Mauritius
    YT =145, // Mayotte
    MK =146, // Mazedonien (früher Jugoslawische Republik Mazedonien) 
    MX =147, // Mexiko
    FM =148, // Mikronesien
    MC =149, // Monaco
    MN =150, // Mongolei
    ME =151, // Montenegro 
    MS =152, // Montserrat 
    MZ =153, // Mosambik
    MM =154, // Myanmar (Burma)
    NA =155, // Namibia
    NR =156, // Nauru
    NP =157, // Nepal
    NC =158, // Neukaledonien
    NZ =159, // Neuseeland
    NI =160, // Nicaragua
    NL =161, // Niederlande
    /// <summary>
    /// AN (162) is absent from the 3-letter enum as well, and it sits beside CW-era successors that
    /// are not listed here.
    /// </summary>
    AN =162, // Niederländische Antillen 
    NE =163, // Niger
    NG =164, // Nigeria
    NU =165, // Niue
    NF =166, // Norfolkinsel
    NO =167, // Norwegen
    MP =168, // Nördliche Marianen
    OM =169, // Oman
    TL =170, // Osttimor
    PK =171, // Pakistan
    PW =172, // Palau
    PS =173, // Palästinensische Autonomiegebiete
    PA =174, // Panama
    PG =175, // Papua-Neuguinea
    PY =176, // Paraguay
    PE =177, // Peru
    PH =178, // Philippinen
    PN =179, // Pitcairninseln
    PL =180, // Polen
    PT =181, // Portugal
    PR =182, // Puerto Rico
    KR =183, // Republik Korea
    MD =184, // Republik Moldau
    RW =185, // Ruanda
    RO =186, // Rumänien
    RU =187, // Russische Föderation
    RE =188, // Réunion
    SB =189, // Salomonen
    ZM =190, // Sambia
    WS =191, // Samoa
    SM =192, // San Marino
    SA =193, // Saudi-Arabien
    SE =194, // Schweden
    CH =195, // Schweiz
    SN =196, // Senegal
    RS =197, // Serbien
    /// <summary>
    /// CS (198) and RS (197) both exist, so "Serbien" and "Serbien und Montenegro" are two separate
    /// selectable values, not aliases.
    /// </summary>
    CS =198, // Serbien und Montenegro
    SC =199, // Seychellen
    SL =200, // Sierra Leone
    ZW =201, // Simbabwe
    SG =202, // Singapur
    SK =203, // Slowakei
    SI =204, // Slowenien
    SO =205, // Somalia
    ES =206, // Spanien
    LK =207, // Sri Lanka
    BL =208, // St. Barthélemy
    SH =209, // St. Helena
    KN =210, // St. Kitts und Nevis
    LC =211, // St. Lucia
    MF =212, // St. Martin (franz. Teil der Karibikinsel) 
    PM =213, // St. Pierre und Miquelon
    VC =214, // St. Vincent und die Grenadinen
    SD =215, // Sudan
    SR =216, // Suriname, 1975 Niederländische Kolonie Surinam
    SJ =217, // Svalbard und Jan Mayen
    SZ =218, // Swasiland
    SY =219, // Syrien, Arabische Republik
    ST =220, // São Tomé und Príncipe 
    ZA =221, // Südafrika
    GS =222, // Südgeorgien und die Südlichen Sandwichinseln 
    TJ =223, // Tadschikistan
    TW =224, // Taiwan, Provinz China
    TZ =225, // Tansania, Vereinigte Republik
    TH =226, // Thailand
    TG =227, // Togo
    TK =228, // Tokelau
    TO =229, // Tonga
    TT =230, // Trinidad und Tobago
    TA =231, // Tristan da Cunha
    TD =232, // Tschad
    CZ =233, // Tschechien
    TN =234, // Tunesien
    TM =235, // Turkmenistan
    TC =236, // Turks- und Caicosinseln
    TV =237, // Tuvalu
    TR =238, // Türkei
    UG =239, // Uganda
    UA =240, // Ukraine
    HU =241, // Ungarn
    UY =242, // Uruguay
    UZ =243, // Usbekistan
    VU =244, // Vanuatu
    VA =245, // Vatikanstadt (Heiliger Stuhl)
    VE =246, // Venezuela, Bolivarische Republik
    AE =247, // Vereinigte Arabische Emirate 
    US =248, // Vereinigte Staaten 
    GB =249, // Vereinigtes Königreich Großbritannien und Nordirland 
    VN =250, // Vietnam
    WF =251, // Wallis und Futuna
    CX =252, // Weihnachtsinsel
    EH =253, // Westsahara (West-Sahara) 
    CF =254, // Zentralafrikanische Republik 
    /// <summary>
    /// 255 is the highest value, so every member still fits in a byte. Adding a member at 256 would
    /// break any byte-sized storage of these numbers.
    /// </summary>
    CY =255, // Zypern 
}

/// <summary>
/// <para>Enumerates the <b>CRIF</b> compliant <b>ISO 3166 3-Letter CountryCodes</b>, numbered like <see cref="CrifStaatenCode"/>.</para>
/// <para>Codes without a 3-letter counterpart (EU, IC, AN, QO, EA) are not listed.</para>
/// </summary>
public enum CrifStaatenCodeAplha3
{
    /// <summary>
    /// Each value must equal the value of the matching 2-letter member, so that an integer cast
    /// converts between the enums. For example, (CrifStaatenCodeAplha3)(int)CrifStaatenCode.DE
    /// gives DEU, because both are 52.
    /// </summary>
    AUT = 1, //                        Österreich
    AFG = 2, //                        Afghanistan
    EGY = 3, //                        Ägypten
    ALA = 4, //                        Åland-Inseln
    ALB = 5, //                        Albanien
    DZA = 6, //                        Algerien
    UMI = 7, //                        Amerikanisch-Ozeanien
    ASM = 8, //                        Amerikanisch-Samoa
    VIR = 9, //                        Amerikanische-Jungferninseln
    AND = 10,//                         Andorra
    AGO = 11,//                         Angola
    AIA = 12,//                         Anguilla 
    ATA = 13,//                         Antarktis
    ATG = 14,//                         Antigua und Barbuda 
    GNQ = 15,//                         Äquatorialguinea
    ARG = 16,//                         Argentinien
    ARM = 17,//                         Armenien
    ABW = 18,//                         Aruba
    ASC = 19,//                         Ascension
    AZE = 20,//                         Aserbaidschan
    ETH = 21,//                         Äthiopien
    /// <summary>
    /// Value 23 (QO) is skipped on purpose, so numbering jumps from 22 to 24 here.
    /// </summary>
    AUS = 22,//                         Australien
    BHS = 24,//                         Bahamas, die
    BHR = 25,//                         Bahrain
    BGD = 26,//                         Bangladesch
    BRB = 27,//                         Barbados
    BLR = 28,//                         Belarus
    BEL = 29,//                         Belgien
    BLZ = 30,//                         Belize
    BEN = 31,//                         Benin
    BMU = 32,//                         Bermuda 
    BTN = 33,//                         Bhutan
    BOL = 34,//                         Bolivien, Plurinationaler Staat
    BIH = 35,//                         Bosnien und Herzegowina 
    BWA = 36,//                         Botswana
    BVT = 37,//                         Bouvetinsel 
    BRA = 38,//                         Brasilien
    VGB = 39,//                         Britische Jungferninseln 
    IOT = 40,//                         Britisches Territorium im Indischen Ozean
    BRN = 41,//                         Brunei 
    BGR = 42,//                         Bulgarien
    BFA = 43,//                         Burkina Faso 
    /// <summary>
    /// Value 45 (EA) is skipped, so numbering jumps from 44 to 46.
    /// </summary>
    BDI = 44,//                         Burundi
    CHL = 46,//                         Chile
    CHN = 47,//                         China
    CPT = 48,//                         Clipperton 
    COK = 49,//                         Cookinseln 
    CRI = 50,//                         Costa Rica
    PRK = 51,//                         Demokr. Volksrepublik Nordkorea
    DEU = 52,//                         Deutschland
    DGA = 53,//                         Diego Garcia
    DMA = 54,//                         Dominica
    DOM = 55,//                         Dominikanische Republik
    DJI = 56,//                         Dschibuti
    DNK = 57,//                         Dänemark
    ECU = 58,//                         Ecuador
    SLV = 59,//                         El Salvador
    CIV = 60,//                         Elfenbeinküste
    ERI = 61,//                         Eritrea
    /// <summary>
    /// Value 63 (EU) is skipped, so numbering jumps from 62 to 64.
    /// </summary>
    EST = 62,//                         Estland
    FLK = 64,//                         Falklandinseln
    FJI = 65,//                         Fidschi
    FIN = 66,//                         Finnland
    FRA = 67,//                         Frankreich
    GUF = 68,//                         Frankreich/FRZ-Guayana
    PYF = 69,//                         Französisch-Polynesien
    ATF = 70,//                         Französische Süd- und Antarktisgebiete
    FRO = 71,//                         Färöer 
    GAB = 72,//                         Gabun
    GMB = 73,//                         Gambia 
    GEO = 74,//                         Georgien
    GHA = 75,//                         Ghana 
    GIB = 76,//                         Gibraltar 
    GRD = 77,//                         Grenada
    GRC = 78,//                         Griechenland
    GRL = 79,//                         Grönland
    GLP = 80,//                         Guadeloupe
    GUM = 81,//                         Guam
    GTM = 82,//                         Guatemala
    GGY = 83,//                         Guernsey 
    GIN = 84,//                         Guinea 
    GNB = 85,//                         Guinea-Bissau 
    GUY = 86,//                         Guyana
    HTI = 87,//                         Haïti (Haiti)
    HMD = 88,//                         Heard und McDonaldinseln
    HND = 89,//                         Honduras
    HKG = 90,//                         Hongkong
    IND = 91,//                         Indien
    IDN = 92,//                         Indonesien
    IRQ = 93,//                         Irak
    IRN = 94,//                         Iran, Islamische Republik
    IRL = 95,//                         Irland
    ISL = 96,//                         Island
    IMN = 97,//                         Isle of Man 
    ISR = 98,//                         Israel
    ITA = 99,//                         Italien
    JAM =100,//                         Jamaika
    JPN =101,//                         Japan
    YEM =102,//                         Jemen
    JEY =103,//                         Jersey 
    JOR =104,//                         Jordanien
    CYM =105,//                         Kaimaninseln
    KHM =106,//                         Kambodscha
    CMR =107,//                         Kamerun
    /// <summary>
    /// Value 109 (IC) is skipped, so numbering jumps from 108 to 110.
    /// </summary>
    CAN =108,//                         Kanada
    CPV =110,//                         Kap Verde
    KAZ =111,//                         Kasachstan
    QAT =112,//                         Katar
    KEN =113,//                         Kenia
    KGZ =114,//                         Kirgisistan
    KIR =115,//                         Kiribati
    CCK =116,//                         Kokosinseln
    COL =117,//                         Kolumbien
    COM =118,//                         Komoren
    COD =119,//                         Kongo-Demokratische Republik (Kinshasa)
    COG =120,//                         Kongo-Republik (Brazzaville)
    HRV =121,//                         Kroatien
    CUB =122,//                         Kuba
    KWT =123,//                         Kuwait
    LAO =124,//                         Laos
    LSO =125,//                         Lesotho
    LVA =126,//                         Lettland
    LBN =127,//                         Libanon
    LBR =128,//                         Liberia
    LBY =129,//                         Libyen
    LIE =130,//                         Liechtenstein
    LTU =131,//                         Litauen
    LUX =132,//                         Luxemburg
    MAC =133,//                         Macao
    MDG =134,//                         Madagaskar
    MWI =135,//                         Malawi
    MYS =136,//                         Malaysia
    MDV =137,//                         Malediven
    MLI =138,//                         Mali
    MLT =139,//                         Malta
    MAR =140,//                         Marokko
    MHL =141,//                         Marshallinseln
    MTQ =142,//                         Martinique 
    MRT =143,//                         Mauretanien
    MUS =144,//                         Mauritius
    MYT =145,//                         Mayotte
    MKD =146,//                         Mazedonien (früher Jugoslawische Republik Mazedonien) 
    MEX =147,//                         Mexiko
    FSM =148,//                         Mikronesien
    MCO =149,//                         Monaco
    MNG =150,//                         Mongolei
    MNE =151,//                         Montenegro 
    MSR =152,//                         Montserrat 
    MOZ =153,//                         Mosambik
    MMR =154,//                         Myanmar (Burma)
    NAM =155,//                         Namibia
    NRU =156,//                         Nauru
    NPL =157,//                         Nepal
    NCL =158,//                         Neukaledonien
    NZL =159,//                         Neuseeland
    NIC =160,//                         Nicaragua
    /// <summary>
    /// Value 162 (AN) is skipped, so numbering jumps from 161 to 163.
    /// </summary>
    NLD =161,//                         Niederlande
    NER =163,//                         Niger
    NGA =164,//                         Nigeria
    NIU =165,//                         Niue
    NFK =166,//                         Norfolkinsel
    NOR =167,//                         Norwegen
    MNP =168,//                         Nördliche Marianen
    OMN =169,//                         Oman
    TLS =170,//                         Osttimor
    PAK =171,//                         Pakistan
    PLW =172,//                         Palau
    PSE =173,//                         Palästinensische Autonomiegebiete
    PAN =174,//                         Panama
    PNG =175,//                         Papua-Neuguinea
    PRY =176,//                         Paraguay
    PER =177,//                         Peru
    PHL =178,//                         Philippinen
    PCN =179,//                         Pitcairninseln
    POL =180,//                         Polen
    PRT =181,//                         Portugal
    PRI =182,//                         Puerto Rico
    KOR =183,//                         Republik Korea
    MDA =184,//                         Republik Moldau
    RWA =185,//                         Ruanda
    ROU =186,//                         Rumänien
    RUS =187,//                         Russische Föderation
    REU =188,//                         Réunion
    SLB =189,//                         Salomonen
    ZMB =190,//                         Sambia
    WSM =191,//                         Samoa
    SMR =192,//                         San Marino
    SAU =193,//                         Saudi-Arabien
    SWE =194,//                         Schweden
    CHE =195,//                         Schweiz
    SEN =196,//                         Senegal
    SRB =197,//                         Serbien
    SCG =198,//                         Serbien und Montenegro
    SYC =199,//                         Seychellen
    SLE =200,//                         Sierra Leone
    ZWE =201,//                         Simbabwe
    SGP =202,//                         Singapur
    SVK =203,//                         Slowakei
    SVN =204,//                         Slowenien
    SOM =205,//                         Somalia
    ESP =206,//                         Spanien
    LKA =207,//                         Sri Lanka
    BLM =208,//                         St. Barthélemy
    SHN =209,//                         St. Helena
    KNA =210,//                         St. Kitts und Nevis
    LCA =211,//                         St. Lucia
    MAF =212,//                         St. Martin (franz. Teil der Karibikinsel) 
    SPM =213,//                         St. Pierre und Miquelon
    VCT =214,//                         St. Vincent und die Grenadinen
    SDN =215,//                         Sudan
    SUR =216,//                         Suriname, 1975 Niederländische Kolonie Surinam
    SJM =217,//                         Svalbard und Jan Mayen
    SWZ =218,//                         Swasiland
    SYR =219,//                         Syrien, Arabische Republik
    STP =220,//                         São Tomé und Príncipe
    ZAF =221,//                         Südafrika
    SGS =222,//                         Südgeorgien und die Südlichen Sandwichinseln
    TJK =223,//                         Tadschikistan
    TWN =224,//                         Taiwan, Provinz China
    TZA =225,//                         Tansania, Vereinigte Republik
    THA =226,//                         Thailand
    TGO =227,//                         Togo
    TKL =228,//                         Tokelau
    TON =229,//                         Tonga
    TTO =230,//                         Trinidad und Tobago
    TAA =231,//                         Tristan da Cunha
    TCD =232,//                         Tschad
    CZE =233,//                         Tschechien
    TUN =234,//                         Tunesien
    TKM =235,//                         Turkmenistan
    TCA =236,//                         Turks- und Caicosinseln
    TUV =237,//                         Tuvalu
    TUR =238,//                         Türkei
    UGA =239,//                         Uganda
    UKR =240,//                         Ukraine
    HUN =241,//                         Ungarn
    URY =242,//                         Uruguay
    UZB =243,//                         Usbekistan
    VUT =244,//                         Vanuatu
    VAT =245,//                         Vatikanstadt (Heiliger Stuhl)
    VEN =246,//                         Venezuela, Bolivarische Republik
    ARE =247,//                         Vereinigte Arabische Emirate 
    USA =248,//                         Vereinigte Staaten 
    GBR =249,//                         Vereinigtes Königreich Großbritannien und Nordirland 
    VNM =250,//                         Vietnam
    WLF =251,//                         Wallis und Futuna
    CXR =252,//                         Weihnachtsinsel
    ESH =253,//                         Westsahara (West-Sahara) 
    CAF =254,//                         Zentralafrikanische Republik 
    /// <summary>
    /// This list has 250 members against 255 in the 2-letter enum. Any new member must keep the
    /// numbers aligned rather than the member count.
    /// </summary>
    CYP =255,//                         Zypern 
}
#endregion INKASSO INTEGRATION
