/*
 * Registers the WiEReG excerpt feature with the host application when Initialize runs. It
 * registers object mappers, a XAML resource dictionary, a type group with one type info for
 * WiEReGAuszug, a rights command, an action group with a create action, an edit page, a license
 * with a priced product, support info, excerpt codes and a response parser. Later steps reuse
 * objects built earlier: wrTypeGroupInfo feeds the type info, actionGroupInfo feeds the action
 * info, and the new command id is bound to object types after it is registered. Styling comes from
 * the registered resources when a WPF Application exists; otherwise it comes from fixed brushes
 * and null icons. The class is exported through MEF as IGarnodexModule, and its other members are
 * constants or empty methods, so it creates no default data and does no after-login work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Excerpts.WiEReG.EditPages;
using Garnodex.Excerpts.WiEReG.Parsers;
using Garnodex.Excerpts.WiEReG.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG
{
    /// <summary>
    /// Module registering the WiEReG excerpt types, actions, rights, licensing and parsers
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class WiEReGModule : IGarnodexModule
    {
        /// <summary>
        /// Is the module initializable
        /// </summary>
        public bool CanInitialize => true;

        /// <summary>
        /// Can default data be created
        /// </summary>
        public bool CanCreateDefaultData => false;

        /// <summary>
        /// Can after login action be performed
        /// </summary>
        public bool CanAfterLoginAction => false;

        /// <summary>
        /// Calling priority of after login action
        /// </summary>
        public int Priority => 100;

        /// <summary>
        /// After login action
        /// </summary>
        public void AfterLoginAction()
        {
        }

        /// <summary>
        /// Creates default data
        /// </summary>
        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Initializes the module
        /// </summary>
        public void Initialize()
        {
            // Register object mappers
            LxApp.Instance.RegisterMappers(new List<BaseObjectMapper>
                                           {
                                               ObjectMapper.CreateMapper<Entities.WiEReG>(),
                                               ObjectMapper.CreateMapper<Entities.WiEReGAuszug>()
                                           });

            // Register resource dictionary
            LxApp.Instance.RegisterResources(new List<Uri>
                                             {
                                                 new Uri("pack://application:,,,/Garnodex.Excerpts.WiEReG;component/Resources/ExcerptsWRResources.xaml")
                                             });

            // Get all required resources here because the singleton resources will not be created until now.
            Brush windPaneForeground    = Brushes.White;
            // These fallback brushes are used when there is no WPF Application. The three icon
            // variables stay null in that case, so the type group and action group get no images.
            Brush windPaneBackground    = Brushes.DarkGreen;
            Brush titlePaneGroupBGBrush = Brushes.LightGray;
            ImageSource iconActionCouncils = null;
            ImageSource iconTileActionCouncils = null;
            ImageSource titleIconActionCouncils = null;

            // Application.Current is null when no WPF application object exists, and then the
            // fallbacks above are kept unchanged.
            if (Application.Current != null)
            {
                // The as cast yields null when a key is missing or holds something other than an
                // ImageSource, so a missing icon leaves the image empty instead of throwing. Each
                // variable receives exactly the resource key named on its own line.
                iconTileActionCouncils = Application.Current.Resources["IconExcerptsWR"] as ImageSource;
                iconActionCouncils = Application.Current.Resources["TileIconExcerptsWR"] as ImageSource;
                titleIconActionCouncils = Application.Current.Resources["TitleIconExcerptsWR"] as ImageSource;
                // These direct casts throw InvalidCastException if a key holds a non-Brush value.
                // A missing key makes the indexer return null, which then replaces the fallback
                // brush set above.
                windPaneForeground = (Brush)Application.Current.Resources["ExcerptsWRForegroundBrush"];
                windPaneBackground = (Brush)Application.Current.Resources["ExcerptsWRBackgroundBrush"];
                titlePaneGroupBGBrush = (Brush)Application.Current.Resources["ExcerptsWRGroupBrush"];
            }

            // Create and register type group
            var wrTypeGroupInfo = new TypeGroupInfo(Constants.WRTypeGroupId,
                                                    WiEReGRes.WiEReG,
                                                    WiEReGRes.WiEReG,
                                                    typeof(Entities.WiEReG),
                                                    Excerpts.Constants.ExcerptsTypeGroupId,
                                                    windPaneForeground,
                                                    windPaneBackground,
                                                    null,
                                                    iconTileActionCouncils,
                                                    iconActionCouncils,
                                                    true,
                                                    titleIconActionCouncils,
                                                    titlePaneGroupBGBrush,
                                                    GarnodexBaseConsts.TileFontSizeOneLine);

            // The same wrTypeGroupInfo instance is passed to TypeInfo.CreateFromGroup just below,
            // so the WiEReGAuszug type info is built from this group. Its id,
            // Constants.AuszugTypeInfoId, is reused further down as the license product id.
            LxApp.Instance.RegisterTypeGroups(new List<TypeGroupInfo> { wrTypeGroupInfo });

            // Create and register type infos
            LxApp.Instance.RegisterTypeInfos(new List<TypeInfo>
                                             {
                                                 TypeInfo.CreateFromGroup<Entities.WiEReGAuszug>(Constants.AuszugTypeInfoId,
                                                                                                 WiEReGRes.WiEReGAuszug,
                                                                                                 WiEReGRes.WiEReGAuszugTile,
                                                                                                 wrTypeGroupInfo,
                                                                                                 GarnodexBaseConsts.TileFontSizeOneLine,
                                                                                                 true)
                                             });

            // Commands
            var commands = new List<CommandInformation>();
            // ExtendedRequestId becomes a user-level command in the object access command group,
            // with the ExtendedRequest resource as its caption. The same id is bound to the entity
            // types a few lines below.
            commands.Add(new CommandInformation(Constants.ExtendedRequestId,
                                                WiEReGRes.ExtendedRequest,
                                                Infrastructure.Interfaces.UserGroupKind.User,
                                                GarnodexBaseConsts.ObjectAccessCommandGroupId));

            LxApp.Instance.UsersAndRights.RegisterCommands(commands);

            // WiEReGAuszug derives from WiEReG (the validator's generic constraint requires it).
            // Both types are listed, so the read, write and extended-request rights below cover
            // each of them.
            var types = new List<Type>
                        {
                            typeof(Entities.WiEReG),
                            typeof(Entities.WiEReGAuszug)
                        };

            // Read and write rights use the platform's shared command ids, while the third call
            // uses this module's own ExtendedRequestId. All three calls receive the same list
            // instance.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.ReadObjectCommandId, types);
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.WriteObjectCommandId, types);
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Constants.ExtendedRequestId, types);


            // Create and register action groups
            var actionGroupInfo = new LxActionGroupInfo(Constants.WRActionGroupId,
                                                        WiEReGRes.WiEReG,
                                                        Excerpts.Constants.ExcerptsActionGroupId,
                                                        WiEReGRes.WiEReGTile,
                                                        windPaneForeground,
                                                        windPaneBackground,
                                                        iconActionCouncils,
                                                        iconActionCouncils,
                                                        null,
                                                        null,
                                                        typeof(Entities.WiEReGAuszug),
                                                        null,
                                                        typeof(WiEReGRes),
                                                        "HelpActionGroupText",
                                                        "HelpActionGroupUri",
                                                        titleIconActionCouncils,
                                                        titlePaneGroupBGBrush,
                                                        GarnodexBaseConsts.TileFontSizeMoreLines,
                                                        false);

            // The action group receives typeof(WiEReGRes) plus the key names HelpActionGroupText
            // and HelpActionGroupUri as plain strings. These strings match property names in
            // WiEReGRes, so renaming either side without the other leaves them out of step. The
            // action info below is built from this same actionGroupInfo with the CreateObject
            // command.
            LxApp.Instance.ActionManager.RegisterActionGroup(actionGroupInfo);

            // Create and register action infos
            LxApp.Instance.ActionManager.RegisterActionInfos(new LxActionInfo[]
                                                             {
                                                                  LxActionInfo.CreateFromGroup<Entities.WiEReGAuszug>(Constants.AuszugActionId,
                                                                                                                      Garnodex.Base.ActionCommands.DefaultActionCommands.CreateObject,
                                                                                                                      actionGroupInfo, null, null,
                                                                                                                      null, null, null,
                                                                                                                      GarnodexBaseConsts.TileFontSizeMoreLines)
                                                             });

            // Create and register object edit pages
            LxApp.Instance.RegisterObjectEditPages(new List<ObjectEditPage>
                                                   {
                                                     new ObjectEditPage
                                                     {
                                                       // Category is a plain string. The AuszugEditPage
                                                       // with its view model AuszugEditPageVm is registered
                                                       // only for WiEReGAuszug, not for the base WiEReG
                                                       // type.
                                                       ObjectType = typeof(Entities.WiEReGAuszug),
                                                       Category = "InputPage",
                                                       PageType = typeof(AuszugEditPage),
                                                       ViewModelType = typeof(AuszugEditPageVm)
                                                     }
                                                   });

            // Register licensing information
            var licenses = new List<LicenseDefinition>
                           {
                               new LicenseDefinition(Constants.WiEReGLicenseId,
                                                     WiEReGRes.ModuleName,
                                                     Constants.WRProgamId,
                                                     Constants.WRModuleId)
                           };

            // The license id registered here, together with program id WRProgamId and module id
            // WRModuleId, is the id the product definition below refers to. Changing one without
            // the other breaks that link.
            LxApp.Instance.Licensing.RegisterLicense(licenses);

            // The product is keyed by Constants.AuszugTypeInfoId, the same Guid used for the
            // WiEReGAuszug type info, and carries the WiEReGAuszugUseware price and the
            // WRUsewareProgram code.
            var productInfos = new List<LicenseProductDefinition>
                               {
                                   new LicenseProductDefinition(Constants.AuszugTypeInfoId,
                                                                WiEReGRes.WiEReG,
                                                                Constants.WiEReGLicenseId,
                                                                Constants.WiEReGAuszugUseware,
                                                                Constants.WRUsewareProgram,
                                                                null)
                               };

            // Three further registrations follow. Support info links ServiceProviderSupportInfoId
            // to WiEReGServicesGroupId. The codes WiEReGRegisterCode and WiEReGAuszugExcerptCode
            // are mapped to WiEReGAuszug. A GetWiEReGParser is stored in the shared
            // ResponseParsers table under the base WiEReG type rather than WiEReGAuszug.
            LxApp.Instance.Licensing.RegisterLicenseProduct(productInfos);

            //Server-Infos
            LxApp.Instance.AboutConfig.RegisterSupportInfo(new ServiceProviderSupportInfo(WiEReGRes.ServiceProviderSupportInfoName, Constants.ServiceProviderSupportInfoId, Constants.WiEReGServicesGroupId));

            //Codes für Auszug registrieren
            ExcerptCodeRegistry.Instance.Register(Constants.WiEReGRegisterCode, Constants.WiEReGAuszugExcerptCode, typeof(Entities.WiEReGAuszug));

            // Parsers
            Excerpts.ResponseParser.BaseResponseParser.ResponseParsers[typeof(Entities.WiEReG)] = new GetWiEReGParser();
        }
    }
}
