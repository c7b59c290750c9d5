using System; 

namespace Garnodex.Excerpts.FirmenbuchXml 
{
   /// <summary> 
   /// Globale konstanten für FirmenbuchXml
   /// </summary> 
   public static class Constants 
   {
      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp
      /// </summary> 
      public const int FirmenbuchXmlTypeId = 129100; 

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Auszug
      /// </summary> 
      public const int AuszugTypeId = 129200; 

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Firmensuche
      /// </summary> 
      public const int SucheFirmenTypeId = 129300; 

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Urkunden Info
      /// </summary> 
      public const int SucheUrkundeInfoTypeId = 129400; 

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Veraenderung Info
      /// </summary> 
      public const int SucheVeraenderungInfoTypeId = 129500;

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Veraenderungen Urkunden
      /// </summary> 
      public const int SucheVeraenderungUrkundeTypeId = 129600;

      /// <summary> 
      /// ID für den FirmenbuchXml Datentyp für Urkunden Info
      /// </summary> 
      public const int UrkundeInfoTypeId = 129700;

      /// <summary>
      /// ID für den FirmenbuchNeuesGesetz Datentyp für IWGAuszug
      /// </summary>
      public const int IWGAuszugTypeId = 129800;

      /// <summary>
      /// ID für den FBIWG Datentyp für IWGWerteTabelle
      /// </summary>
      public const int IWGWerteTabelleTypeId = 192900;

      /// <summary>
      /// Namespace des Schemas für den Firmenbuch XML Exzerpttyp
      /// </summary>
      public const string FdbXmlNamespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml";

      /// <summary> 
      /// Programm-ID für Firmenbuch  
      /// </summary> 
      public const int FdbProgramId = 1;

      /// <summary> 
      /// Modul-ID für Firmenbuch  
      /// </summary> 
      public const int FdbModuleId = 2;

      /// <summary> 
      /// HW-Sicherheitslizenz-ID für Firmenbuch Auszug/Urkunden 
      /// </summary> 
      public static readonly Guid FdbLicenseId = Guid.Parse("{CC1CB825-7D92-4981-A85D-2FB74D1CE6E1}");

      /// <summary> 
      /// Programmkennung für Useware (zB Mein Bereich Statistik) 
      /// </summary> 
      public const string FdbUsewareProgram = "MDX";

      /// <summary> 
      /// Formkennung für DB-Liste-Firmenbuch(X) 
      /// </summary> 
      public const string FdbXAz = "AZ_X";

      /// <summary>
      /// Formkennung für IWG Auszug
      /// </summary>
      public const string FdbXAzIWG = "AZ_IWG";

      /// <summary>
      /// Formkennung für IWG WerteTabelle
      /// </summary>
      public const string FdbXWTIWG = "WT_IWG";

      /// <summary> 
      /// Formkennung für DB-Liste-Firmenbuch(X) Veraenderungen 
      /// </summary> 
      public const string FdbXVer = "VER_X";

      /// <summary> 
      /// Formkennung für DB-Liste-Firmenbuch(X) Veraenderungen Urkunden 
      /// </summary> 
      public const string FdbXVerUrk = "VERURK_X";

      /// <summary> 
      /// Formkennung für DB-Liste-Firmenbuch(X) Urkunden-Id Liste 
      /// </summary> 
      public const string FdbXUrk = "URK_X";

      /// <summary> 
      /// Formkennung für DB-Liste-Firmenbuch(X) Urkunden-Liste 
      /// </summary> 
      public const string FdbXUrks = "URKS_X";

      /// <summary>
      /// Formkennung für DB-Liste-Firmenbuch(X) Firmensuche.
      /// </summary> 
      public const string FdbXFas = "FAS_X";

      /// <summary> 
      /// Generische Formkennung für DB-Liste-Firmenbuch(X) 
      /// </summary> 
      public const string FdbX = "FDB_X";

      #region Adoption Fields

      /// <summary>
      /// Dokumentendetailinformation: PersonName
      /// </summary>
      public const string AdoptionFieldPersonName = "PersonName";

      /// <summary>
      /// Dokumentendetailinformation: PersonGivenName
      /// </summary>
      public const string AdoptionFieldPersonGivenName = "PersonGivenName";

      /// <summary>
      /// Dokumentendetailinformation: PersonDateOfBirth
      /// </summary>
      public const string AdoptionFieldPersonDateOfBirth = "PersonDateOfBirth";

      /// <summary>
      /// Dokumentendetailinformation: LegalPersonName
      /// </summary>
      public const string AdoptionFieldLegalPersonName = "LegalPersonName";

      /// <summary>
      /// Dokumentendetailinformation: LegalPersonRegisterNumber
      /// </summary>
      public const string AdoptionFieldLegalPersonRegisterNumber = "LegalPersonRegisterNumber";

      /// <summary>
      /// Dokumentendetailinformation: LegalPersonRegisterType
      /// </summary>
      public const string AdoptionFieldLegalPersonRegisterType = "LegalPersonRegisterType";

      /// <summary>
      /// Dokumentendetailinformation: OptFirmenbuchnummer
      /// </summary>
      public const string AdoptionFieldOptFirmenbuchnummer = "OptFirmenbuchnummer";

      /// <summary>
      /// Dokumentendetailinformation: DokumentName
      /// </summary>
      public const string AdoptionFieldDokumentName = "DokumentName";

      /// <summary>
      /// Dokumentendetailinformation: DokumentKey
      /// </summary>
      public const string AdoptionFieldDokumentKey = "DokumentKey";

      /// <summary>
      /// Dokumentendetailinformation: DokumentSize
      /// </summary>
      public const string AdoptionFieldDokumentSize = "DokumentSize";

      /// <summary> 
      /// Dokumentendetailinformation: Adresse Straße
      /// </summary> 
      public const string AdoptionFieldAdrStreet = "AddressStreet";

      /// <summary> 
      /// Dokumentendetailinformation: Adresse Hausnummer
      /// </summary> 
      public const string AdoptionFieldAdrNumber = "AddressNumber";

      /// <summary> 
      /// Dokumentendetailinformation: Adresse PLZ
      /// </summary> 
      public const string AdoptionFieldAdrZIP = "AddressZIP";

      /// <summary> 
      /// Dokumentendetailinformation: Adresse Ort
      /// </summary> 
      public const string AdoptionFieldAdrCity = "AddressCity";

      /// <summary> 
      /// Dokumentendetailinformation: Adresse Land
      /// </summary> 
      public const string AdoptionFieldAdrCountry = "AddressCountry";

      /// <summary>
      /// Dokumentendetailinformation: Dokumenten-Aktenzeichen für die Voranzeige eines Dokuments 
      /// </summary>
      public const string AdoptionFieldAz = "Aktenzeichen";

      /// <summary>
      /// RegisterType des Features Firmen-Eintrag bzw. Gisa-Eintrag bzw. Firmenselbstauskunft für die Service-Calls
      /// </summary>
      public const string LegalPersonRegisterTypeFN = "FN";

      /// <summary>
      /// RegisterType des Features Firmen-Eintrag bzw. Gisa-Eintrag für die Service-Calls
      /// </summary>
      public const string LegalPersonRegisterTypeFB = "FB";

      /// <summary>
      /// Dokumentendetailinformation: Dokumenten-Gisa-Zahl für die Voranzeige eines Dokuments 
      /// </summary>
      public const string AdoptionFieldGisaZahl = "GisaZahl";

      /// <summary>
      /// Dokumentendetailinformation: Dokumenten-Gisa-Link für die Voranzeige eines Dokuments 
      /// </summary>
      public const string AdoptionFieldGisaLink = "GisaLink";

      /// <summary>
      /// Dokumentendetailinformation: Dokumenten-Gisa-ShortName für die Voranzeige eines Dokuments 
      /// </summary>
      public const string AdoptionFieldGisaShortName = "GisaShortName";

      /// <summary>
      /// Dokumentendetailinformation: Dokumenten-Gisa-Link-Historic für die Voranzeige eines Dokuments 
      /// </summary>
      public const string AdoptionFieldGisaLinkHistoric = "GisaLinkHistoric";
      #endregion

      #region Gebühren

      /// <summary>
      /// Gebühr FB Firmensuche Useware (€ 0)
      /// </summary>
      public static readonly decimal FdbSucheFirmenUseware = 0.0M;

      /// <summary>
      /// Gebühr FB Auszug Useware (€ 0,97)
      /// </summary>
      public static readonly decimal FdbAuszugUseware = 0.97M;

      /// <summary>
      /// Gebühr FB IWG Auszug Useware (€ 0,97)
      /// </summary>
      public static readonly decimal FdbIWGAuszugUseware = 0.97M;

      /// <summary>
      /// Gebühr FB IWG WerteTabelle Useware (€ 0)
      /// </summary>
      public static readonly decimal FdbIWGWerteTabelleUseware = 0.0M;

      /// <summary>
      /// Gebühr FB Urkunde Useware (€ 0,97)
      /// </summary>
      public static readonly decimal FdbUrkundeUseware = 0.97M;

      /// <summary>
      /// Gebühr FB Urkunden-Suche Useware (€ 0,45)
      /// </summary>
      public static readonly decimal FdbSucheUrkundeUseware = 0.45M;

      /// <summary>
      /// Gebühr FB Veraenderungsmitteilung Useware (€ 0,97)
      /// </summary>
      public static readonly decimal FdbSucheVeraenderungUseware = 0.97M;

      /// <summary>
      /// Gebühr FB Veraenderungsmitteilung (Urkunden) Useware (€ 0,97)
      /// </summary>
      public static readonly decimal FdbSucheVeraenderungUrkundeUseware = 0.97M;
      #endregion

      /// <summary> 
      /// Setting Guid: Schema-Version für FirmenbuchXml 
      /// </summary>  
      public static readonly Guid FirmenbuchXmlSchemaVersionSettingId = Guid.Parse("{28DF5A6D-164E-4A55-9E1C-7522FF4660AB}");

      /// <summary> 
      /// Service-Gruppe für Firmenbuch 
      /// </summary> 
      public static readonly Guid FirmenbuchXmlServicesGroupId = Guid.Parse("{6457492F-F641-4995-9F48-0EF2DFB037B2}");

      #region Typen & Typinfos 

      /// <summary> 
      /// Typ-Eintrag für FirmenbuchXML 
      /// </summary> 
      public static readonly Guid FirmenbuchXmlTypeGroupId = Guid.Parse("{491F3D25-8AA7-4E04-B355-9DC65CC2914E}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Auszug 
      /// </summary> 
      public static readonly Guid AuszugTypeInfoId = Guid.Parse("{06AD7418-C86E-46CF-8E4A-1CE0F94643CC}");

      /// <summary> 
      /// Typeinformation: FirmenbuchNeuesGesetz IWG Auszug 
      /// </summary>
      public static readonly Guid IWGAuszugTypeInfoId = Guid.Parse("{792A8C27-F7AC-4B6B-96A0-2C0167E6A113}");

      /// <summary>
      /// Typeinformation: FirmenbuchIWG Werte Tabelle 
      /// </summary> 
      public static readonly Guid IWGWerteTabelleTypeInfoId = Guid.Parse("{CE734C48-FDC0-44DA-8715-5D5487030E37}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Firmensuche 
      /// </summary> 
      public static readonly Guid SucheFirmaTypeInfoId = Guid.Parse("{AF4B8FFB-E11E-4127-8E7E-470475C56208}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Urkunden Liste 
      /// </summary> 
      public static readonly Guid SucheUrkundeTypeInfoId = Guid.Parse("{277A9691-CADA-4C55-BC46-91F7F6188D33}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Urkunde
      /// </summary> 
      public static readonly Guid UrkundeTypeInfoId = Guid.Parse("{CE722E4B-3BFE-4C7D-89A2-57972E591B08}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Veränderungen 
      /// </summary> 
      public static readonly Guid VeraenderungFirmaTypeInfoId = Guid.Parse("{BA94FF43-BA93-40AE-A829-FB9195BD0BFF}");

      /// <summary> 
      /// Typeinformation: FirmenbuchXML Veränderungen Urkunden 
      /// </summary> 
      public static readonly Guid VeraenderungUrkundeTypeInfoId = Guid.Parse("{9C138D52-6C7D-484E-A60B-2F783564587C}"); 
      #endregion

      /// <summary> 
      /// Aktionsgruppeninformation für FirmenbuchXml Aktionen 
      /// </summary> 
      public static readonly Guid FirmenbuchXmlActionGroupId = Guid.Parse("{A656C432-A3CF-429E-A5D4-41246C5FA5D8}");

      /// <summary> 
      /// Aktionsinformation: Auszug FirmenbuchXML 
      /// </summary> 
      public static readonly Guid AuszugActionId = Guid.Parse("{AAFDE2BB-08ED-43F5-8048-09B55745E63F}");

      /// <summary> 
      /// Aktionsinformation: IWG Auszug FirmenbuchNeuesGesetz 
      /// </summary> 
      public static readonly Guid IWGAuszugActionId = Guid.Parse("{B2F5F10D-E022-47E7-B1F9-5B7C113A357E}");

      /// <summary>
      /// Aktionsinformation: IWG Werte Tabelle FirmenbuchIWG 
      /// </summary> 
      public static readonly Guid IWGWerteTabelleActionId = Guid.Parse("{94141E28-0E0F-4578-8D39-178F2086FC33}");

      /// <summary> 
      /// Aktionsinformation: Firmensuche FirmenbuchXML 
      /// </summary> 
      public static readonly Guid SucheFirmaActionId = Guid.Parse("{DD38AC8A-48EF-4B9A-8ACC-5EB2C4F361E7}");

      /// <summary> 
      /// Aktionsinformation: Urkunden Liste FirmenbuchXML 
      /// </summary> 
      public static readonly Guid SucheUrkundeActionId = Guid.Parse("{FA6C23C2-2963-4AA2-9912-F175639B7EFE}");

      /// <summary> 
      /// Aktionsinformation: Urkunde FirmenbuchXml 
      /// </summary> 
      public static readonly Guid UrkundeActionId = Guid.Parse("{D9E09942-8537-4C01-8460-BC0CC104B530}");

      /// <summary> 
      /// Aktionsinformation: Veränderungen FirmenbuchXML 
      /// </summary> 
      public static readonly Guid VeraenderungenFirmaActionId = Guid.Parse("{37C422C2-1A4D-4B2D-A92D-EEE6A3BA0FA3}");

      /// <summary> 
      /// Aktionsinformation: Veränderungen Urkunden FirmenbuchXML 
      /// </summary> 
      public static readonly Guid VeraenderungenUrkundeActionId = Guid.Parse("{882CD0F0-C210-4FE8-88F3-CE02BE706CC2}"); 

      /// <summary>
      /// Dokumentenadoption Gisa-Eintrag für Firmenbuch
      /// </summary>
      public static readonly Guid GisaEintragAdoptionId = Guid.Parse("{C07B2A09-A7BB-40F4-81DA-B5079320D30B}");

      /// <summary>
      /// Dokumentenadoption Urkunden-Id Liste für Firmenbuch
      /// </summary>
      public static readonly Guid UrkundenIdAdoptionId = Guid.Parse("{D367B68E-52A7-4E97-B1B0-8D9571CD860C}");

      /// <summary>
      /// Dokumentenadoption Firmenselbstauskunft (für Firmenbuch und auch für Genossenschaftsregister)
      /// </summary>
      /// <remarks>Dies ist eine Sonderadoption, weil eine Berechtigungsprüfung nur auf den QuservicAuftragstyp möglich ist</remarks>
      public static readonly Guid FirmSelfAdoptionId = Guid.Parse("{F3391E7F-8ED7-4FEF-83AD-42486ECBEE6A}");

      /// <summary>
      /// Dokumentenadoption Firmen-Eintrag für Firmenbuch
      /// </summary>
      public static readonly Guid FirmenEintragAdoptionId = Guid.Parse("{45D10FCB-1C20-43C9-8CEC-6CB56C9D2110}");

   }

   /// <summary>
   /// FirmenbuchXML-Versionen
   /// </summary>
   public static class CurrentVersion
   {

      /// <summary>
      /// Holen Sie den FirmenbuchXmlVersion, der für die Anfrage verwendet werden soll.
      /// </summary>
      /// <param name="requestDate">Ein nullbarer Wert vom Typ DateTime, der das Datum der Anfrage darstellt.</param>
      /// <returns>Der FirmenbuchXmlVersion, der für die Anfrage verwendet werden soll.</returns>
      public static FirmenbuchXmlVersion Get(DateTime? requestDate)
      {
         // The stored setting is an int, and Enum.ToObject turns any int into a
         // FirmenbuchXmlVersion without checking that it is defined. A number with no matching
         // member is not rejected here; it falls through and is returned as it is.
         var version = (FirmenbuchXmlVersion)Enum.ToObject(typeof(FirmenbuchXmlVersion), Infrastructure.LxApp.Instance.Settings.GetValue<int>(Constants.FirmenbuchXmlSchemaVersionSettingId));
         // Only Automatic triggers the choice by date. Any other configured version, such as
         // V1 or V2, is returned unchanged, whatever the request date.
         if (version == FirmenbuchXmlVersion.Automatic)
         {
            // The cutoff is midnight at the start of 13 April 2024, and the comparison is strict.
            // A request at 2024-04-12 23:59:59 gets V1, while any time on 13 April or later gets
            // V2. DateTime comparison uses ticks only and ignores Kind, so a UTC and a local value
            // with the same clock time fall on the same side. A null date never reaches V1,
            // because the explicit null check sends it to the else branch.
            if (requestDate != null && requestDate < new DateTime(2024, 04, 13))
            {
               // Requests dated before the cutoff are answered with the older schema, even when
               // the backend is left to decide.
               version = FirmenbuchXmlVersion.V1;
            }
            else
            {
               // This branch takes both dates on or after the cutoff and a missing request date. A
               // caller that passes null therefore always gets V2 when the backend decides.
               version = FirmenbuchXmlVersion.V2;
            }
         }
         // The result is BackendSetting only when the setting resolves to it and the branch above
         // has replaced it. After that branch, the method never returns BackendSetting, so callers
         // can treat the result as a concrete schema version, unless the setting held an undefined
         // number.
         return version;
      }
   }
}
