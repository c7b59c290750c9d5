/*
 * Gathers the shared constants of the base entities: the data contract namespace, integer type and
 * reference ids, category and page keys, relative template paths and fixed Guid keys. The entity
 * classes read XmlNamespace in their DataContract attributes, and nothing here holds state beyond
 * these values.
 */
using System;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities
{
  public static class Constants
  {
    /// <summary>
    /// Every DataContract in these entities takes its namespace from here, so changing the value
    /// changes the serialized XML namespace, and earlier serialized data no longer matches the
    /// contracts.
    /// </summary>
    public const string XmlNamespace = "http://garnodex.example/Garnodex/BaseEntities";

    /// <summary>
    /// Because these ids are const fields, their values are copied into the compiled code of every
    /// caller. A changed value reaches other assemblies only after they are rebuilt, and the same
    /// holds for the other const members below.
    /// </summary>
    public const int KatastralgemeindeTypeId = 2000;
    public const int PolitischeGemeindeTypeId = 2001;
    public const int JustizdienststelleTypeId = 2002;
    public const int VerwaltungseinheitTypeId = 2003;
    public const int BundeslandTypeId = 2004;
    public const int BezirkTypeId = 2005;
    public const int OrtschaftTypeId = 2006;
    public const int PostleitzahlTypeId = 2007;

    public const int CountryTypeId = 2008;

    public const int PersonTypeId = 3000;
    public const int CityTypeId = 4000;
    public const int DocumentTypeId = 5000;

    public const int TelphoneNumbersPersonRefId = 1;
    public const int AddressesPersonRefId = 2;
    public const int RegistersPersonRefId = 3003;
    public const int InternetAddressesPersonRefId = 3004;

    public const string AssignmentPageCategory = "AssignmentPage";
    public const string XmlViewPage = "XmlViewPage";

    public const string FileFolderExtensionCategory = "FileFolderExtensionCategory";

    /// <summary>
    /// Relative paths; each doubled backslash in these literals is a single backslash in the
    /// resulting string.
    /// </summary>
    public const string PersonTemplate = "Template\\Garnodex.BaseEntities.Person.xaml";
    public const string PersonRefTemplate = "Template\\Garnodex.BaseEntities.PersonRef.xaml";
    public const string FolderTemplate = "Template\\Garnodex.BaseEntities.Folder.xaml";

    /// <summary>
    /// These Guids are static readonly because a Guid cannot be const. Guid.Parse runs once, when
    /// the class is first initialized, and would throw there if a literal were malformed.
    /// </summary>
    public static readonly Guid FoldersTypeGroupId = Guid.Parse("{806ADACB-590B-482A-9213-DEB3623936F1}");
    public static readonly Guid FolderTypeInfoId = Guid.Parse("{37E7EA06-13A0-44B8-8977-D034F3B2C4FF}");
    public static readonly Guid FileFolderExtensionId = Guid.Parse("{A7C6235E-91F8-4A72-9E92-7699A2E2B1DF}");

    public static readonly Guid LastFoldersSettingsId = Guid.Parse("{310E80C0-2090-4F26-8434-28AC7FEECFAA}"); // Sid of Setting
    public static readonly Guid LastUsedMaxRowsSettingsId = Guid.Parse("{099DD18A-A0A3-48C2-B93B-EA9027BECFA8}"); // Sid of Setting
    public static readonly Guid LastUsedTimeSpanSettingsId = Guid.Parse("{E58C87E9-5946-4F05-9AF6-616BC6435BD6}"); // Sid of Setting
    public static readonly Guid LastUsedLevelSettingsId = Guid.Parse("{A7C845FE-E2C9-42A7-93CB-34140DD69ECC}"); // Sid of Setting
    public static readonly Guid TopLevelFolderCreationSettingsId = Guid.Parse("{BDEB93DC-705E-43E1-9528-7F8ED4C62258}"); // Sid of Setting
    public static readonly Guid FolderConsistencyCheckedSid = Guid.Parse("{9AB35CB0-D5D4-4A14-9911-E47E5B536B4C}");
    public static readonly Guid LastFoldersStartGroupId = Guid.Parse("{7B23AFE4-DDB9-4B57-9816-EDB96EA900E6}");
  }
}
