/*
 * Plugs the Firmenbuch XML excerpt types into the host application when the host calls Initialize.
 * It registers, in order, object mappers, a XAML resource dictionary, rights for the object types,
 * a type group with its type infos, an action group with its actions, edit pages, a schema-version
 * setting, licence definitions, a response parser and excerpt codes. The colours and icons read
 * from application resources are shared by the type group, the type infos, the action group and
 * the actions. The same eight object types recur through the rights, type-info, edit-page, licence
 * and excerpt-code lists.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.ActionCommands;
using Garnodex.Controls;
using Garnodex.Excerpts.FirmenbuchXml.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Mapper;
using Garnodex.Excerpts.FirmenbuchXml.Parsers;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.FirmenbuchXml
{
    /// <summary>
    /// MEF exports the class under the IGarnodexModule contract, so a composition container finds
    /// it through that interface and not through its concrete type.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class FirmenbuchXmlModule : IGarnodexModule
    {
        #region IGarnodexModule Members

        /// <summary>
        /// Only Initialize is usable; the two flags below are false, and their methods throw
        /// NotImplementedException, so any caller has to check the matching flag before invoking
        /// them.
        /// </summary>
        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => false;

        /// <summary>
        /// Not supported; CanAfterLoginAction returns false for this reason.
        /// </summary>
        public void AfterLoginAction()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Not supported; CanCreateDefaultData returns false for this reason.
        /// </summary>
        public void CreateDefaultData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A constant 100 on every read; nothing in the module computes or changes it.
        /// </summary>
        public int Priority
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Does all the work in one pass of registration calls on shared singletons; the calls keep
        /// no state in the module instance itself.
        /// </summary>
        public void Initialize()
        {
            // Seven hand-written mappers, including one for the FirmenbuchXml base type, plus two
            // generic mappers built by ObjectMapper.CreateMapper for the IWG types, which have no
            // dedicated mapper class.
            LxApp.Instance.RegisterMappers(new IMapperInformation[] {
                new FirmenbuchXmlMapper(),
                new AuszugMapper(),
                new SucheFirmaMapper(),
                new SucheUrkundeMapper(),
                new UrkundeMapper(),
                new VeraenderungenFirmaMapper(),
                new VeraenderungenUrkundeMapper(),
                ObjectMapper.CreateMapper<IWGAuszug>(),
                ObjectMapper.CreateMapper<IWGWerteTabelle>(),
            });

            // A pack URI that points at the ExcerptsFirmenbuchXmlResources.xaml dictionary
            // compiled into this assembly.
            LxApp.Instance.RegisterResources(new Uri[] { new Uri("pack://application:,,,/Garnodex.Excerpts.FirmenbuchXml;component/Resources/ExcerptsFirmenbuchXmlResources.xaml") });

            #region Type Groups and Type Info

            // Fallback colours for when Application.Current is null, as happens outside a running
            // WPF application. In that case the three icons stay null, and the registrations below
            // receive null images.
            Brush foreground = Brushes.White;
            Brush background = Brushes.DarkGreen;
            Brush groupBrush = Brushes.LightGray;
            ImageSource iconDarkGrey = null;
            ImageSource iconWhite = null;
            ImageSource iconFlat = null;

            if (Application.Current != null)
            {
                // The "as" casts give null when a key is missing or holds something other than an
                // ImageSource, so a missing icon only leaves that image empty.
                iconWhite = Application.Current.Resources["IconExcerptsFirmenbuchXml"] as ImageSource;
                iconDarkGrey = Application.Current.Resources["TileIconExcerptsFirmenbuchXml"] as ImageSource;
                iconFlat = Application.Current.Resources["TitleIconExcerptsFirmenbuchXml"] as ImageSource;
                // These are hard casts. A missing key makes the indexer return null, which
                // replaces the fallback brush with null rather than keeping it. A resource of
                // another type throws InvalidCastException and stops Initialize before any later
                // registration runs.
                foreground = (Brush)Application.Current.Resources["ExcerptsFirmenbuchXmlForegroundBrush"];
                background = (Brush)Application.Current.Resources["ExcerptsFirmenbuchXmlBackgroundBrush"];
                groupBrush = (Brush)Application.Current.Resources["ExcerptsFirmenbuchXmlGroupBrush"];
            }

            // One list of the eight excerpt object types, reused for all three rights
            // registrations so each command covers exactly the same types. The FirmenbuchXml base
            // type is not in this list; it serves as the rights type of the action group.
            var excerptsObjectTypes = new Type[] {
                typeof(Auszug),
                typeof(SucheFirma),
                typeof(SucheUrkunde),
                typeof(Urkunde),
                typeof(VeraenderungenFirma),
                typeof(VeraenderungenUrkunde),
                typeof(IWGAuszug),
                 typeof(IWGWerteTabelle),
            };

            // Each type becomes subject to the read, write and request-excerpt commands. Adding a
            // new type to the array above extends all three at once.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.ReadObjectCommandId, excerptsObjectTypes);
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.WriteObjectCommandId, excerptsObjectTypes);
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Excerpts.Constants.RequestExcerptCommandId, excerptsObjectTypes);

            // A single group, placed under the general excerpts group id. It uses all three icons
            // and is based on the FirmenbuchXml type.
            LxApp.Instance.RegisterTypeGroups(new TypeGroupInfo[] {
                new TypeGroupInfo(Constants.FirmenbuchXmlTypeGroupId, FirmenbuchXmlRes.FirmenbuchXml, FirmenbuchXmlRes.FirmenbuchXmlTile, typeof(Entities.FirmenbuchXml), Excerpts.Constants.ExcerptsTypeGroupId, foreground, background, null, iconWhite, iconDarkGrey, true, iconFlat, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),
            });

            // One type info per object type, each assigned to the group registered above and
            // sharing its brushes. The IWGWerteTabelle entry differs from the rest: it uses
            // literal strings instead of resources, passes false where the others pass true, and
            // adds a trailing true argument.
            LxApp.Instance.RegisterTypeInfos(new TypeInfo[]
            {
                new TypeInfo(Constants.AuszugTypeInfoId, FirmenbuchXmlRes.AuszugDescription, FirmenbuchXmlRes.AuszugDescriptionTile, typeof(Auszug), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.SucheFirmaTypeInfoId, FirmenbuchXmlRes.SucheFirmaDescription, FirmenbuchXmlRes.SucheFirmaDescriptionTile, typeof(SucheFirma), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.SucheUrkundeTypeInfoId, FirmenbuchXmlRes.SucheUrkundeDescription, FirmenbuchXmlRes.SucheUrkundeDescriptionTile, typeof(SucheUrkunde), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.UrkundeTypeInfoId, FirmenbuchXmlRes.UrkundeDescription, FirmenbuchXmlRes.UrkundeDescriptionTile, typeof(Urkunde), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.VeraenderungFirmaTypeInfoId, FirmenbuchXmlRes.VeraenderungFirmaDescription, FirmenbuchXmlRes.VeraenderungFirmaDescriptionTile, typeof(VeraenderungenFirma), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.VeraenderungUrkundeTypeInfoId, FirmenbuchXmlRes.VeraenderungUrkundeDescription, FirmenbuchXmlRes.VeraenderungUrkundeDescriptionTile, typeof(VeraenderungenUrkunde), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.IWGAuszugTypeInfoId, FirmenbuchXmlRes.AuszugIWGDescription, FirmenbuchXmlRes.AuszugIWGDescriptionTile, typeof(IWGAuszug), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),

                new TypeInfo(Constants.IWGWerteTabelleTypeInfoId, "Wertetabelle", "WerteTabelle", typeof(IWGWerteTabelle), Constants.FirmenbuchXmlTypeGroupId, foreground, background, null, ViewCategories.Normal, null, null, false, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines, true),
            });

            #endregion Type Groups and Type Info

            #region Actions

            // The action group takes its rights from the FirmenbuchXml base type and passes
            // iconDarkGrey for both of its image parameters. Its help text and link are looked up
            // by resource name in FirmenbuchXmlRes.
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.FirmenbuchXml, Excerpts.Constants.ExcerptsActionGroupId, FirmenbuchXmlRes.FirmenbuchXmlTile, foreground, background, iconDarkGrey, iconDarkGrey, objectTypeForRights: typeof(Entities.FirmenbuchXml), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionGroupFirmenbuchXmlText", helpResourceNameUri: "HelpActionGroupFirmenbuchXmlUri", titleImageSource: iconFlat, groupBrush: groupBrush));

            // Five create-object actions. Urkunde, IWGAuszug and IWGWerteTabelle have a type info
            // and an edit page but get no action here. Each action takes its rights from its own
            // object type and names its help resources after its action.
            LxApp.Instance.ActionManager.RegisterActionInfos(new LxActionInfo[]
            {
                new LxActionInfo(Constants.AuszugActionId, FirmenbuchXmlRes.AuszugDescription, DefaultActionCommands.CreateObject, Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.AuszugDescriptionTile, foreground, background, objectTypeForRights: typeof(Auszug), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionAuszugText", helpResourceNameUri: "HelpActionAuszugUri", groupBrush: groupBrush),
                new LxActionInfo(Constants.SucheFirmaActionId, FirmenbuchXmlRes.SucheFirmaDescription, DefaultActionCommands.CreateObject, Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.SucheFirmaDescriptionTile, foreground, background, objectTypeForRights: typeof(SucheFirma), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionSucheFirmaText", helpResourceNameUri: "HelpActionSucheFirmaUri", groupBrush: groupBrush),
                new LxActionInfo(Constants.SucheUrkundeActionId, FirmenbuchXmlRes.SucheUrkundeDescription, DefaultActionCommands.CreateObject, Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.SucheUrkundeDescriptionTile, foreground, background, objectTypeForRights: typeof(SucheUrkunde), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionSucheUrkundeText", helpResourceNameUri: "HelpActionSucheUrkundeUri", groupBrush: groupBrush),
                new LxActionInfo(Constants.VeraenderungenFirmaActionId, FirmenbuchXmlRes.VeraenderungFirmaDescription, DefaultActionCommands.CreateObject, Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.SucheUrkundeDescriptionTile, foreground, background, objectTypeForRights: typeof(VeraenderungenFirma), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionVeraenderungenFirmaText", helpResourceNameUri: "HelpActionVeraenderungenFirmaUri", groupBrush: groupBrush),
                new LxActionInfo(Constants.VeraenderungenUrkundeActionId, FirmenbuchXmlRes.VeraenderungUrkundeDescription, DefaultActionCommands.CreateObject, Constants.FirmenbuchXmlActionGroupId, FirmenbuchXmlRes.SucheUrkundeDescriptionTile, foreground, background, objectTypeForRights: typeof(VeraenderungenUrkunde), helpResourceType: typeof(FirmenbuchXmlRes), helpResourceNameText: "HelpActionVeraenderungenUrkundeText", helpResourceNameUri: "HelpActionVeraenderungenUrkundeUri", groupBrush: groupBrush),
            });

            #endregion Actions

            #region ObjectEditPages

            // Pairs each of the eight object types with a view and view-model type under the
            // "InputPage" category. The view and view model are registered by type, not as
            // instances.
            LxApp.Instance.RegisterObjectEditPages(new ObjectEditPage[]
            {
                new ObjectEditPage { ObjectType = typeof(Auszug), Category = "InputPage", PageType = typeof(AuszugEditPageView), ViewModelType = typeof(AuszugEditPageVm) },
                new ObjectEditPage { ObjectType = typeof(SucheFirma), Category = "InputPage", PageType = typeof(SucheFirmaEditPageView), ViewModelType = typeof(SucheFirmaEditPageVm) },
                new ObjectEditPage { ObjectType = typeof(SucheUrkunde), Category = "InputPage", PageType = typeof(SucheUrkundeEditPageView), ViewModelType = typeof(SucheUrkundeEditPageVm) },
                new ObjectEditPage { ObjectType = typeof(Urkunde), Category = "InputPage", PageType = typeof(UrkundeEditPageView), ViewModelType = typeof(UrkundeEditPageVm) },
                new ObjectEditPage { ObjectType = typeof(VeraenderungenFirma), Category = "InputPage", PageType = typeof(VeraenderungenFirmaEditPageView), ViewModelType = typeof(VeraenderungenFirmaEditPageVm) },
                new ObjectEditPage { ObjectType = typeof(VeraenderungenUrkunde), Category = "InputPage", PageType = typeof(VeraenderungenUrkundeEditPageView), ViewModelType = typeof(VeraenderungenUrkundeEditPageVm) },
            new ObjectEditPage { ObjectType = typeof(IWGAuszug), Category = "InputPage", PageType = typeof(IWGAuszugEditPageView), ViewModelType = typeof(IWGAuszugEditPageVm) },
            new ObjectEditPage { ObjectType = typeof(IWGWerteTabelle), Category = "InputPage", PageType = typeof(IWGWerteTabelleEditPageView), ViewModelType = typeof(IWGWerteTabelleEditPageVm) },
            });

            #endregion ObjectEditPages

            #region Settings

            // A global Int32 setting with default 0, typed by FirmenbuchXmlVersion and filed under
            // the excerpts schema-versions settings group. Its help text and link come from
            // FirmenbuchXmlRes by name.
            LxApp.Instance.Settings.Register(new SettingDefinition<Int32>(Constants.FirmenbuchXmlSchemaVersionSettingId, FirmenbuchXmlRes.SchemaVersionSetting, 0, false, false, typeof(FirmenbuchXmlVersion), Excerpts.Constants.ExcerptsSettingsSchemaVersionsGroupId, SettingsScopes.Global, typeof(FirmenbuchXmlRes), "HelpFirmenbuchVersionText", "HelpFirmenbuchVersionUri"));

            #endregion Settings

            #region Licensing

            // A single licence definition under FdbLicenseId, named from the module-name resource;
            // each product below refers to it.
            LxApp.Instance.Licensing.RegisterLicense(new LicenseDefinition[] {
                new LicenseDefinition(Constants.FdbLicenseId, FirmenbuchXmlRes.ModuleName, 1, 2),
            });

            // Eight licence products, keyed by the same ids as the type infos, so each registered
            // type has a matching product under FdbLicenseId. The decimal values vary by product
            // (0.0m for the two search-free entries, 0.45m for the document search, 0.97m
            // otherwise), and each passes "MDX" and null.
            LxApp.Instance.Licensing.RegisterLicenseProduct(new LicenseProductDefinition[] {
                new LicenseProductDefinition(Constants.AuszugTypeInfoId, FirmenbuchXmlRes.AuszugDescription, Constants.FdbLicenseId, 0.97m, "MDX", null),
                new LicenseProductDefinition(Constants.SucheFirmaTypeInfoId, FirmenbuchXmlRes.SucheFirmaDescription, Constants.FdbLicenseId, 0.0m, "MDX", null),
                new LicenseProductDefinition(Constants.SucheUrkundeTypeInfoId, FirmenbuchXmlRes.SucheUrkundeDescription, Constants.FdbLicenseId, 0.45m, "MDX", null),
                new LicenseProductDefinition(Constants.UrkundeTypeInfoId, FirmenbuchXmlRes.UrkundeDescription, Constants.FdbLicenseId, 0.97m, "MDX", null),
                new LicenseProductDefinition(Constants.VeraenderungFirmaTypeInfoId, FirmenbuchXmlRes.UrkundeDescription, Constants.FdbLicenseId, 0.97m, "MDX", null),
                new LicenseProductDefinition(Constants.VeraenderungUrkundeTypeInfoId, FirmenbuchXmlRes.UrkundeDescription, Constants.FdbLicenseId, 0.97m, "MDX", null),
                new LicenseProductDefinition(Constants.IWGAuszugTypeInfoId, FirmenbuchXmlRes.AuszugIWGDescription, Constants.FdbLicenseId, 0.97m, "MDX", null),
                new LicenseProductDefinition(Constants.IWGWerteTabelleTypeInfoId,"Wertetabelle", Constants.FdbLicenseId, 0.0m, "MDX", null),
            });

            #endregion Licensing

            #region Response parsers

            // Assigning through the indexer replaces any parser already stored for this key
            // instead of throwing, as Add would. The key is the FirmenbuchXml base type rather
            // than each concrete excerpt type.
            BaseResponseParser.ResponseParsers[typeof(Entities.FirmenbuchXml)] = new GetFBXParser();

            #endregion Response parsers

            #region Excerpt code registry

            // Each call links the pair of codes to an object type. All eight share "FDB_X" as
            // their first code and differ in the second, one entry for each of the eight types in
            // the lists above.
            ExcerptCodeRegistry.Instance.Register("FDB_X", "AZ_X", typeof(Auszug));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "AZ_IWG", typeof(IWGAuszug));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "WT_IWG", typeof(IWGWerteTabelle));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "FAS_X", typeof(SucheFirma));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "URKS_X", typeof(SucheUrkunde));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "URK_X", typeof(Urkunde));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "VER_X", typeof(VeraenderungenFirma));
            ExcerptCodeRegistry.Instance.Register("FDB_X", "VERURK_X", typeof(VeraenderungenUrkunde));

            #endregion Excerpt code registry
        }

        #endregion IGarnodexModule Members
    }
}
