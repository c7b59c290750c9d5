/*
 * Plugs the CRIF excerpt checks into the host application through one Initialize call; the other
 * lifecycle methods have empty bodies. Initialize first loads brushes and icons from the WPF
 * application resources. It then hands them, together with the CRIF entity types, to the host's
 * registries: mappers, resources, rights, type group and type infos, edit pages, action group and
 * actions, licenses and priced products, the response parser and short excerpt codes. The order
 * matters because AIFact and the TypeInfo and TypeGroupInfo constructors read the brush and image
 * fields at the moment they run. Those fields must be loaded before any of these objects is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.EditPages;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Mapper;
using Garnodex.Excerpts.CRIF.Parsers;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.SyncFusion.WPF;
using Constants = Garnodex.Excerpts.CRIF.Constants;
using ExcerptConsts = Garnodex.Excerpts.Constants;
using ActionCommands = Garnodex.Base.ActionCommands;

namespace Garnodex.Excerpts.CRIF
{
    /// <summary>
    /// MEF discovers this class through the Export attribute as an IGarnodexModule, so the host can
    /// load it without a direct reference.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class CrifModule : IGarnodexModule
    {

        /// <summary>
        /// Stays null when Application.Current is null, because Initialize only assigns image
        /// fields inside that branch.
        /// </summary>
        private ImageSource imageSource;
        /// <summary>
        /// Also only assigned inside the Application.Current branch, so it is null outside a WPF
        /// application.
        /// </summary>
        private ImageSource titleImageSource;
        /// <summary>
        /// Used both by the type group and as both tile images of the action group.
        /// </summary>
        private ImageSource tileImageSource;
        /// <summary>
        /// The initialisers are fallbacks. They are kept only when no WPF Application exists;
        /// otherwise Initialize overwrites them from the application resources.
        /// </summary>
        private Brush foregroundBrush = Brushes.White;
        /// <summary>
        /// Default background for tiles, type infos and actions when no application resources are
        /// available.
        /// </summary>
        private Brush backgroundBrush = Brushes.DarkGreen;
        /// <summary>
        /// Default group brush, replaced by the resource lookup when an Application exists.
        /// </summary>
        private Brush groupBrush = Brushes.LightGray;

        /// <summary>
        /// Has an empty body, which matches CanAfterLoginAction returning false.
        /// </summary>
        public void AfterLoginAction()
        {
        }


        /// <summary>
        /// Has an empty body, which matches CanCreateDefaultData returning false.
        /// </summary>
        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Initialize is the only lifecycle method this module reports as available; the other two
        /// flags are false.
        /// </summary>
        public bool CanInitialize { get { return true; } }
        public bool CanCreateDefaultData { get { return false; } }
        public bool CanAfterLoginAction { get { return false; } }

        /// <summary>
        /// A fixed value that the module reports to its host.
        /// </summary>
        public int Priority { get { return 100; } }

        /// <summary>
        /// Builds a create-object action in the CRIF action group from an id, display texts, the
        /// rights type and a help key fragment. For example, helpname "AML" yields the keys
        /// "HelpActionAMLText" and "HelpActionAMLURI", which are resolved against CrifRes. No icons
        /// and no optional Guid are set. The colours come from the fields as they are at call time,
        /// so this must run after Initialize has loaded the brushes.
        /// </summary>
        private LxActionInfo AIFact(Guid id, string name, string tilename, Type rights, string helpname)
        {
            return new LxActionInfo(id, name, ActionCommands.DefaultActionCommands.CreateObject, Constants.CrifExcerptActionGroupId
                , tilename, foregroundBrush, backgroundBrush, default(ImageSource), default(ImageSource), rights, default(Guid?), typeof(Resources.CrifRes)
                , "HelpAction" + helpname + "Text", "HelpAction" + helpname + "URI",
                default(ImageSource), groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines);
        }


        /// <summary>
        /// Runs every registration step in a fixed order. It loads the resource-based brushes and
        /// icons before any info object captures them. It creates the type group before
        /// CrifImmoCheck's TypeInfo is derived from it, and it registers the action group before
        /// the actions that point to its id.
        /// </summary>
        public void Initialize()
        {
            Licensing.Init();
            // Registers eleven mappers, one per CRIF entity type. Ten are dedicated classes;
            // CrifImmoCheck uses the generic ObjectMapper.CreateMapper instead.
            LxApp.Instance.RegisterMappers(new IMapperInformation[] {
                                               new CrifMapper(), new CrifCollectionCheckMapper(), new CrifCreditCheckMapper(), 
                new CrifAMLMapper(), new CrifRiskCheckMapper(), new CrifBirthdayCheckMapper(),
                new CrifAddressCheckMapper(), new CrifCompanyStructureCheckMapper(), 
                new CrifBeneficialOwnerCheckMapper(), new CrifCSCOrganigrammMapper(), ObjectMapper.CreateMapper<CrifImmoCheck>()});


            // The pack URI points at a resource dictionary compiled into this assembly. It is
            // registered before the Application resource lookups below.
            LxApp.Instance.RegisterResources(new List<Uri> { new Uri("pack://application:,,,/Garnodex.Excerpts.CRIF;component/Resources/CrifResources.xaml", UriKind.Absolute) });

           
            // Application.Current is null when no WPF Application object exists. In that case the
            // default brushes stay in place and all three image fields remain null.
            if (Application.Current != null)
            {
                // The ResourceDictionary indexer returns null for a missing key, so a missing
                // entry here would replace the default brush with null rather than throw.
                foregroundBrush = (Brush)Application.Current.Resources["CrifForegroundBrush"];
                backgroundBrush = (Brush)Application.Current.Resources["CrifBackgroundBrush"];
                groupBrush = (Brush)Application.Current.Resources["CrifGroupBrush"];
                imageSource = (ImageSource)Application.Current.Resources["IconCrif"];
                tileImageSource = (ImageSource)Application.Current.Resources["TileIconCrif"];
                titleImageSource = (ImageSource)Application.Current.Resources["TitleIconCrif"];
            }


            // Lists the base Crif type plus its ten check types. The same array is granted to all
            // three commands below, so adding a check type here covers read, write and request
            // rights together.
            Type[] list = new Type[] { typeof(Crif), typeof(CrifAML),typeof(CrifCollectionCheck), 
                                       typeof(CrifCreditCheck), typeof(CrifRiskCheck), typeof(CrifBirthdayCheck),
                                       typeof(CrifAddressCheck), typeof(CrifCompanyStructureCheck), 
                                       typeof(CrifBeneficialOwnerCheck), typeof(CrifCSCOrganigramm), typeof(CrifImmoCheck)};

            // Makes the CRIF types subject to the generic read-object right.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.ReadObjectCommandId, list);
            // Makes the CRIF types subject to the generic write-object right.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.WriteObjectCommandId, list);
            // Makes the CRIF types subject to the excerpt-specific request command, on top of
            // plain read and write.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(ExcerptConsts.RequestExcerptCommandId, list);

            // Places the CRIF group under the shared excerpts type group, with Crif as its base
            // type and the loaded icons and brushes. The object is kept in a local because
            // CrifImmoCheck's TypeInfo and action are derived from it below.
            TypeGroupInfo crifExcerptTypeGroupInfo = new TypeGroupInfo(Constants.CrifExcerptTypeGroupId, CrifRes.TypeGroupExcerptName,
                CrifRes.TypeGroupExcerptTileName, typeof(Crif), ExcerptConsts.ExcerptsTypeGroupId, foregroundBrush, backgroundBrush, null, 
                imageSource, tileImageSource, true, titleImageSource, groupBrush, GarnodexBaseConsts.TileFontSizeOneLine);


            // Must be registered as well as kept locally, since the later CreateFromGroup calls
            // only read the local object.
            LxApp.Instance.RegisterTypeGroups(new List<TypeGroupInfo>() { crifExcerptTypeGroupInfo });


            // Registers ten type infos, all in the CRIF type group and the Forms view category.
            // The base Crif type gets none here; it is represented by the type group.
            // CrifCSCOrganigramm uses the same resource text for its description and its tile. The
            // last entry is derived from crifExcerptTypeGroupInfo instead of passing brushes
            // explicitly.
            LxApp.Instance.RegisterTypeInfos(new TypeInfo[] { new TypeInfo(Constants.CrifAMLTypeInfoId, CrifRes.CrifAMLDescription,
                CrifRes.CrifAMLTileDescription, typeof(CrifAML), Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush,
                    null, ViewCategories.Forms, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines )
            , new TypeInfo( Constants.CrifCollectionCheckTypeInfoId, CrifRes.CrifCollectionCheckDescription, CrifRes.CrifCollectionCheckTileDescription, 
                typeof(CrifCollectionCheck), Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),
             new TypeInfo( Constants.CrifCreditCheckTypeInfoId, CrifRes.CrifCreditCheckCombinedDescription, CrifRes.CrifCreditCheckTileDescription,
                typeof(CrifCreditCheck), Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),
            new TypeInfo( Constants.CrifRiskCheckTypeInfoId, CrifRes.CrifRiskCheckDescription, CrifRes.CrifRiskCheckTileDescription,
                typeof(CrifRiskCheck), Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines),
            new TypeInfo( Constants.CrifBirthdaycheckTypeInfoId, CrifRes.CrifBirthdaycheckDescription,
                CrifRes.CrifBirthdaycheckTileDescription, typeof(CrifBirthdayCheck),
                Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush, 
                GarnodexBaseConsts.TileFontSizeMoreLines),
            new TypeInfo(Constants.CrifAddressCheckTypeInfoId,  CrifRes.CrifAddressCheckDescription,
                CrifRes.CrifAddresscheckTileDescription, typeof(CrifAddressCheck),
                Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush , 
                GarnodexBaseConsts.TileFontSizeMoreLines),
             new TypeInfo(Constants.CrifCompanyStructureCheckTypeInfoId,  CrifRes.CrifCompanyStructureCheckDescription,
                CrifRes.CrifCompanyStructureCheckTileDescription, typeof(CrifCompanyStructureCheck),
                Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, 
                 groupBrush  , GarnodexBaseConsts.TileFontSizeMoreLines),
            new TypeInfo(Constants.CrifBeneficialOwnerCheckTypeInfoId,  CrifRes.CrifBeneficialOwnerCheckDescription,
                CrifRes.CrifBeneficialOwnerCheckTileDescription, typeof(CrifBeneficialOwnerCheck),
                Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, groupBrush, 
                GarnodexBaseConsts.TileFontSizeMoreLines),
            new TypeInfo( Constants.CrifCSCOrganigrammTypeInfoId, CrifRes.CrifCSCOrganigrammDescription,
                CrifRes.CrifCSCOrganigrammDescription, typeof(CrifCSCOrganigramm),
                Constants.CrifExcerptTypeGroupId, foregroundBrush, backgroundBrush, null, ViewCategories.Forms, null, null, true, null, 
                groupBrush , GarnodexBaseConsts.TileFontSizeMoreLines ),
            TypeInfo.CreateFromGroup<CrifImmoCheck>(Constants.CrifImmoCheckTypeInfoId,CrifRes.CrifImmoCheck, 
                CrifRes.CrifImmoCheckTile, crifExcerptTypeGroupInfo , null,
                true)
            
    
            });

            // Adds an "InputPage" page and view model for each of the ten check types.
            // CrifCSCOrganigramm gets a second page with category "text/plain", a separate viewer
            // page, for eleven entries in total.
            LxApp.Instance.RegisterObjectEditPages(new List<ObjectEditPage>()
                                                  {
                                                       // CAVE: all excerpts need a group as base for the action group!
                                                       new ObjectEditPage
                                                       {
                                                          ObjectType = typeof(CrifAML), PageType = typeof(CrifAMLEditPage), Category = "InputPage",
                                                          ViewModelType = typeof(CrifAMLEditPageVm)  
                                                      }, new ObjectEditPage{
                                                          ObjectType = typeof(CrifCreditCheck),PageType = typeof(CrifCreditCheckEditPage), Category = "InputPage",
                                                          ViewModelType = typeof(CrifCreditCheckEditPageVm)
                                                      },
                                                     new ObjectEditPage { 
                                                         ObjectType = typeof(CrifCollectionCheck), PageType = typeof(CrifCollectionCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifCollectionCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage {
                                                        ObjectType = typeof(CrifRiskCheck), PageType = typeof(CrifRiskCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifRiskCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage {
                                                        ObjectType = typeof(CrifBirthdayCheck), PageType = typeof(CrifBirthdayCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifBirthdayCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage {
                                                        ObjectType = typeof(CrifAddressCheck), PageType = typeof(CrifAddressCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifAddressCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage {
                                                        ObjectType = typeof(CrifCompanyStructureCheck), PageType = typeof(CrifCompanyStructureCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifCompanyStructureCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage { 
                                                        ObjectType = typeof(CrifBeneficialOwnerCheck), PageType = typeof(CrifBeneficialOwnerCheckEditPage),Category = "InputPage",
                                                          ViewModelType = typeof(CrifBeneficialOwnerCheckEditPageVm)
                                                     },
                                                     new ObjectEditPage{
                                                        ObjectType = typeof(CrifCSCOrganigramm), PageType = typeof(CrifCSCOrganigrammPage), Category = "InputPage",
                                                         ViewModelType = typeof(CrifCSCOrganigrammPageVm)
                                                     },
                                                    new ObjectEditPage{
                                                        ObjectType = typeof(CrifCSCOrganigramm),
                                                        PageType = typeof(CrifCSCOrganigrammViewerPage), Category = "text/plain",
                                                         ViewModelType = typeof(CrifCSCOrganigrammViewerPageVm)
                                                     },
                                                     new ObjectEditPage
                                                     {
                                                         ObjectType = typeof(CrifImmoCheck),
                                                         PageType = typeof(CrifImmoCheckEditPage),Category = "InputPage",
                                                         ViewModelType = typeof(CrifImmoCheckEditPageVm)
                                                     }

                                                  });

            // Creates the CRIF action group under the shared excerpts action group. It has Crif as
            // its type and uses the tile image for both image slots. Its help keys
            // "HelpActionGroupText" and "HelpActionGroupUri" are read from CrifRes.
            LxActionGroupInfo crifExcerptActionGroupInfo = new LxActionGroupInfo(Constants.CrifExcerptActionGroupId, CrifRes.CrifExcerpts,
                ExcerptConsts.ExcerptsActionGroupId, CrifRes.CrifExcerpts, foregroundBrush, backgroundBrush, tileImageSource,
                tileImageSource, null, null, typeof(Crif),default(Guid?),
                typeof(CrifRes), "HelpActionGroupText", "HelpActionGroupUri", titleImageSource, groupBrush, GarnodexBaseConsts.TileFontSizeOneLine);
            // The group is registered before RegisterActionInfos, whose entries all reference
            // Constants.CrifExcerptActionGroupId.
            LxApp.Instance.ActionManager.RegisterActionGroup(crifExcerptActionGroupInfo);

            // Builds nine create actions. Eight come from AIFact, each with its own rights type
            // and help key fragment. CrifImmoCheck's action is derived from the action group
            // object. CrifCSCOrganigramm has type info, pages and a license product but no create
            // action in this list.
            var actionInfos = new List<LxActionInfo>
                            {
                                AIFact(Constants.CrifAMLActionId, CrifRes.CrifAMLDescription, 
                                CrifRes.CrifAMLTileDescription, typeof(CrifAML), "AML"),
                                AIFact(Constants.CrifCollectionCheckActionId, CrifRes.CrifCollectionCheckDescription,
                                CrifRes.CrifCollectionCheckTileDescription, typeof (CrifCollectionCheck), "CollectionCheck"),
                                AIFact(Constants.CrifCreditCheckActionId, CrifRes.CrifCreditCheckCombinedDescription,
                                CrifRes.CrifCreditCheckTileDescription, typeof (CrifCreditCheck), "CreditCheck"),
                                AIFact(Constants.CrifRiskCheckActionId, CrifRes.CrifRiskCheckDescription,
                                CrifRes.CrifRiskCheckTileDescription, typeof (CrifRiskCheck), "RiskCheck"),
                                AIFact(Constants.CrifBirthdaycheckActionId, CrifRes.CrifBirthdaycheckDescription,
                                CrifRes.CrifBirthdaycheckTileDescription, typeof (CrifBirthdayCheck), "BirthdayCheck"),
                                AIFact(Constants.CrifAddressCheckActionId, CrifRes.CrifAddressCheckDescription,
                                CrifRes.CrifAddresscheckTileDescription, typeof(CrifAddressCheck), "AddressCheck"),
                                AIFact(Constants.CrifCompanyStructureCheckActionId, CrifRes.CrifCompanyStructureCheckDescription,
                                CrifRes.CrifCompanyStructureCheckTileDescription, typeof(CrifCompanyStructureCheck), "CompanyStructureCheck"),
                                AIFact(Constants.CrifBeneficialOwnerCheckActionId, CrifRes.CrifBeneficialOwnerCheckDescription,
                                CrifRes.CrifBeneficialOwnerCheckTileDescription, typeof(CrifBeneficialOwnerCheck), "BeneficialOwnerCheck"),
                                LxActionInfo.CreateFromGroup<CrifImmoCheck>(Constants.CrifImmoCheckActionId, 
                                ActionCommands.DefaultActionCommands.CreateObject, crifExcerptActionGroupInfo)
                            };

            // Hands the whole list to the action manager in one call.
            LxApp.Instance.ActionManager.RegisterActionInfos(actionInfos);


            // Defines two licenses, one for the KYC-style checks and one for credit rating. Their
            // ids are used below to assign each product to one of them.
            LxApp.Instance.Licensing.RegisterLicense(new List<LicenseDefinition>()
            {
                new LicenseDefinition(Constants.CrifLicenseId, CrifRes.CrifKYCLicenseName, 1, 17) ,
                new LicenseDefinition(Constants.CrifCreditRatingLicenseId, CrifRes.CrifCreditRatingLicenseName, 1, 23)
            });

            // Links products to a license and a decimal price, keyed mostly by TypeInfo ids. The
            // credit rating license covers CreditCheck (9.90), its business variant (25.90),
            // RiskCheck (13.90) and CollectionCheck (9.90). The KYC license covers AML, Birthday,
            // Address, CompanyStructure, BeneficialOwner, CSCOrganigramm and both ImmoCheck
            // products. The two business ids have no TypeInfo registered in this module.
            var crifLicenseProducts = new List<LicenseProductDefinition>()
            {
                new LicenseProductDefinition(Constants.CrifCreditCheckTypeInfoId,CrifRes.CrifCreditCheckCDescription, Constants.CrifCreditRatingLicenseId,9.90M,"MDX"),// CrifCreditCheck
                    new LicenseProductDefinition(Constants.CrifCreditCheckBusinessTypeInfoId,CrifRes.CrifCreditCheckBDescription, Constants.CrifCreditRatingLicenseId,25.90M,"MDX"),// CrifCreditCheck Business   
                new LicenseProductDefinition(Constants.CrifRiskCheckTypeInfoId,CrifRes.CrifRiskCheckDescription, Constants.CrifCreditRatingLicenseId,13.90M,"MDX"),// CrifRiskCheck
                new LicenseProductDefinition(Constants.CrifCollectionCheckTypeInfoId,CrifRes.CrifCollectionCheckDescription, Constants.CrifCreditRatingLicenseId,9.90M,"MDX"),// CrifCollectionCheck
                new LicenseProductDefinition(Constants.CrifAMLTypeInfoId,CrifRes.CrifAMLDescription, Constants.CrifLicenseId,5.5M,"MDX"),// CrifAML
                new LicenseProductDefinition(Constants.CrifBirthdaycheckTypeInfoId,CrifRes.CrifBirthdaycheckDescription, Constants.CrifLicenseId,4.50M,"MDX"),// CrifBirthdayCheck
                new LicenseProductDefinition(Constants.CrifAddressCheckTypeInfoId,CrifRes.CrifAddressCheckDescription, Constants.CrifLicenseId,4.50M,"MDX"),// CrifAddressCheck
                new LicenseProductDefinition(Constants.CrifCompanyStructureCheckTypeInfoId,CrifRes.CrifCompanyStructureCheckDescription, Constants.CrifLicenseId,5.50M,"MDX"),// CrifCompanyStructureCheck
                new LicenseProductDefinition(Constants.CrifBeneficialOwnerCheckTypeInfoId,CrifRes.CrifBeneficialOwnerCheckDescription, Constants.CrifLicenseId,6.50M,"MDX"),// CrifBeneficialOwnerCheck
                new LicenseProductDefinition(Constants.CrifCSCOrganigrammTypeInfoId,CrifRes.CrifCSCOrganigrammDescription, Constants.CrifLicenseId,2.00M,"MDX"),
                new LicenseProductDefinition(Constants.CrifImmoCheckTypeInfoId, CrifRes.CrifImmoCheck,Constants.CrifLicenseId, 9.90M, "MDX"),
                new LicenseProductDefinition(Constants.CrifImmoCheckBusinessTypeInfoId, CrifRes.CrifImmoCheck,Constants.CrifLicenseId, 13.90M, "MDX")
            };
            // Registers all twelve products in one call, after the licenses they point to.
            LxApp.Instance.Licensing.RegisterLicenseProduct(crifLicenseProducts);


            // The parser is stored under the base Crif type, not under each check type. A single
            // GetParsers instance therefore serves the whole CRIF family. Assigning through the
            // indexer sets the entry for that key.
            BaseResponseParser.ResponseParsers[typeof(Crif)] = new GetParsers();

            // Maps short codes under the "CRIF" provider to entity types so that an excerpt can be
            // resolved from a code. Nine codes are registered; Crif itself and CrifCSCOrganigramm
            // have none.
            ExcerptCodeRegistry.Instance.Register("CRIF", "AML", typeof(CrifAML));
            ExcerptCodeRegistry.Instance.Register("CRIF", "CC", typeof(CrifCreditCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "RC", typeof(CrifRiskCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "COC", typeof(CrifCollectionCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "BC", typeof(CrifBirthdayCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "AC", typeof(CrifAddressCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "CSC", typeof(CrifCompanyStructureCheck));
            ExcerptCodeRegistry.Instance.Register("CRIF", "BO", typeof(CrifBeneficialOwnerCheck));
            // CrifImmoCheck's code "IC" is the last registration in Initialize.
            ExcerptCodeRegistry.Instance.Register("CRIF", "IC", typeof(CrifImmoCheck));
 
        }
    }
}
