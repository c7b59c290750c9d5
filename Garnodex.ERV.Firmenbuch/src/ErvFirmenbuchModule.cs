/*
 * Initialize registers the Firmenbuch module with the host: object mappers, a resource dictionary,
 * two type groups with their type infos, an action group with two create actions, rights for the
 * two request types, edit pages and the Viva settings. Brushes and icons are read once from the
 * application resources and shared by every group, type and action built afterwards. Some
 * registrations are built from objects made earlier, so the order inside Initialize matters: the
 * Viva type info takes the first entry of the type group list, and the Viva action takes the
 * action group built just before it. GetVivaApp reads the schema version setting registered here.
 */
using Garnodex.Base;
using Garnodex.Base.ActionCommands;
using Garnodex.ERV.Firmenbuch.ModelCompat;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.ERV.Firmenbuch.ViewModels;
using Garnodex.ERV.Firmenbuch.Views;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.ERV.Firmenbuch
{
	/// <summary>
	/// Exported through MEF as IGarnodexModule, so the host finds and loads the module without a
	/// direct reference.
	/// </summary>
	[Export( typeof( IGarnodexModule ) )]
	public class ErvFirmenbuchModule : IGarnodexModule
	{
		/// <summary>
		/// Constant true, unlike the two capability flags that follow.
		/// </summary>
		public bool CanInitialize => true;

		/// <summary>
		/// Reported as false; CreateDefaultData below throws NotImplementedException if it is
		/// called anyway.
		/// </summary>
		public bool CanCreateDefaultData => false;

		/// <summary>
		/// Reported as false; AfterLoginAction below throws NotImplementedException if it is called
		/// anyway.
		/// </summary>
		public bool CanAfterLoginAction => false;

		public void AfterLoginAction()
		{
			throw new NotImplementedException();
		}

		public void CreateDefaultData()
		{
			throw new NotImplementedException();
		}
		public int Priority => 100;

		/// <summary>
		/// Runs every registration against the LxApp.Instance singleton in one fixed sequence. The
		/// module keeps no state of its own, so all effects live in the host's registries.
		/// </summary>
		public void Initialize()
		{
			// The Viva request mapper comes from the generic factory rather than a dedicated
			// mapper class. VivaFbAntragCompat is added to its CompatibilityTypes before the
			// mapper joins the list, so RegisterMappers gets it already set up.
			var vvaMapper = ObjectMapper.CreateMapper<VivaFbAntrag>();
			vvaMapper.CompatibilityTypes.Add( typeof( VivaFbAntragCompat ) );

			// Nine mappers are registered in one batch: eight dedicated mapper classes plus the
			// Viva mapper built above.
			var mappers = new List<BaseObjectMapper>
			{
				new Mappers.AntragMapper(),
				new Mappers.FbHinverkehrMapper(),
				new Mappers.FbSchriftsatzMapper(),
				new Mappers.FolderExtensionMapper(),
				new Mappers.FbRueckverkehrMapper(),
				new Mappers.AktenzeichenrueckmeldungMapper(),
				new Mappers.SonstigerBeschlussMapper(),
				new Mappers.ZahlungMapper(),
				vvaMapper,
			};
			LxApp.Instance.RegisterMappers( mappers );

			// Pack URI into this assembly's compiled XAML dictionary. The assembly name in the URI
			// must match for WPF to resolve it.
			var resourceDicts = new List<Uri>
			{
				new Uri( "pack://application:,,,/Garnodex.ERV.Firmenbuch;component/Resources/ErvFirmenbuchResources.xaml" )
			};
			LxApp.Instance.RegisterResources( resourceDicts );

			// Fallback colours and null icons. These stay in use unchanged when no WPF Application
			// object exists.
			Brush foregroundBrush = System.Windows.Media.Brushes.White;
			Brush backgroundBrush = System.Windows.Media.Brushes.DarkBlue;
			Brush groupBrush = System.Windows.Media.Brushes.LightGray;
			ImageSource tileIcon = null;
            ImageSource iconErv = null;
            ImageSource titleIcon = null;

            if ( Application.Current != null )
			{
                // The icons are read with as, so a missing key or a value of another type leaves
                // that icon null without an error.
                iconErv = Application.Current.Resources["IconErvFirmenbuch"] as ImageSource;
                tileIcon = Application.Current.Resources["TileIconErvFirmenbuch"] as ImageSource;
                titleIcon = Application.Current.Resources["TitleIconErvFirmenbuch"] as ImageSource;
                // The brushes use a direct cast instead. A missing key yields a null brush that
                // replaces the fallback, and a value that is not a Brush throws
                // InvalidCastException.
                foregroundBrush = (Brush)Application.Current.Resources[ "ErvFirmenbuchForegroundBrush" ];
                backgroundBrush = (Brush)Application.Current.Resources[ "ErvFirmenbuchBackgroundBrush" ];
				groupBrush = (Brush)Application.Current.Resources[ "ErvFirmenbuchGroupBrush" ];
			}

            // Two groups share the same brushes and icons. The request group, with FbSchriftsatz
            // as its type, sits under the ERV outgoing group. The Rueckverkehr group, with
            // FbRueckverkehr, sits under the ERV incoming group. List position matters because
            // index 0 is reused for the Viva type info below.
            var typeGroupInfos = new List<TypeGroupInfo>
            {
                new TypeGroupInfo(
                    Constants.ErvFirmenbuchTypeGroupId,
                    ErvFirmenbuchRes.ErvFirmenbuch,
                    ErvFirmenbuchRes.ErvFirmenbuchTile,
                    typeof( FbSchriftsatz ),
                    Garnodex.ERV.Constants.ErvOutgoingTypeGroupId,
                    foregroundBrush,
                    backgroundBrush,
                    null,
                    iconErv,
                    tileIcon,
                    true,
                    titleIcon,
                    groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines ),
                new TypeGroupInfo(
                    Constants.ErvFirmenbuchRueckverkehrTypeGroupId,
                    ErvFirmenbuchRes.ErvFirmenbuchRueckverkehrTypeGroupDescription,
                    ErvFirmenbuchRes.ErvFirmenbuchRueckverkehrTypeGroupDescriptionTile,
                    typeof( FbRueckverkehr ),
                    Garnodex.ERV.Constants.ErvIncomingTypeGroupId,
                    foregroundBrush,
                    backgroundBrush,
                    null,
                    iconErv,
                    tileIcon,
                    true,
                    titleIcon,
					groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines )
			};
			LxApp.Instance.RegisterTypeGroups( typeGroupInfos );

			// Antrag goes into the request group. Aktenzeichenrueckmeldung, SonstigerBeschluss and
			// Zahlung go into the Rueckverkehr group, and only Zahlung uses the one-line tile font
			// size. VivaFbAntrag is built from typeGroupInfos[0], the request group; swapping the
			// two type groups would hand it the Rueckverkehr group instead.
			LxApp.Instance.RegisterTypeInfos(
				new List<TypeInfo>
				{
					new TypeInfo(Constants.AntragTypeInfoId,
						ErvFirmenbuchRes.FBAntragDescription,
						ErvFirmenbuchRes.FBAntragDescriptionTile,
						typeof( Antrag ),
						Constants.ErvFirmenbuchTypeGroupId,
						foregroundBrush,
						backgroundBrush,
						null,
						ViewCategories.Edit, null, null, true, null, groupBrush: groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines ),
					TypeInfo.CreateFromGroup<VivaFbAntrag>( Constants.VivaAntragTypeInfoId, ErvFirmenbuchRes.VivaFbAntrag, ErvFirmenbuchRes.VivaFbAntragTile,
                        typeGroupInfos[ 0 ], GarnodexBaseConsts.TileFontSizeMoreLines ),
                    new TypeInfo(
                    Constants.AktenzeichenrueckmeldungTypeInfoId,
						ErvFirmenbuchRes.AktenzeichenrueckmeldungDescription,
						ErvFirmenbuchRes.AktenzeichenrueckmeldungDescriptionTile,
                    typeof(Aktenzeichenrueckmeldung),
                    Constants.ErvFirmenbuchRueckverkehrTypeGroupId,
                        foregroundBrush,
                        backgroundBrush,
                        null,
                        ViewCategories.Edit, null, null, true, null, groupBrush: groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines ),
                    new TypeInfo(
                    Constants.SonstigerBeschlussTypeInfoId,
						ErvFirmenbuchRes.SonstigerBeschlussDescription,
						ErvFirmenbuchRes.SonstigerBeschlussDescriptionTile,
                    typeof(SonstigerBeschluss),
                    Constants.ErvFirmenbuchRueckverkehrTypeGroupId,
                        foregroundBrush,
                        backgroundBrush,
                        null,
                        ViewCategories.Edit, null, null, true, null, groupBrush: groupBrush, GarnodexBaseConsts.TileFontSizeMoreLines ),
                    new TypeInfo(
                    Constants.ZahlungTypeInfoId,
						ErvFirmenbuchRes.ZahlungDescription,
						ErvFirmenbuchRes.ZahlungDescriptionTile,
                    typeof(Zahlung),
                    Constants.ErvFirmenbuchRueckverkehrTypeGroupId,
                        foregroundBrush,
                        backgroundBrush,
                        null,
                        ViewCategories.Edit, null,null, true, null, groupBrush : groupBrush, GarnodexBaseConsts.TileFontSizeOneLine )
                } );

			// The action group hangs under the ERV action group and passes tileIcon for both image
			// slots. It is kept in a local because the Viva action below is derived from it.
			var actionGroupInfo =
				new LxActionGroupInfo(
					Constants.ErvFirmenbuchActionGroupId,
					ErvFirmenbuchRes.ErvFirmenbuch,
					Garnodex.ERV.Constants.ErvActionGroupId,
					ErvFirmenbuchRes.ErvFirmenbuchTile,
					foregroundBrush,
					backgroundBrush,
					tileIcon,
					tileIcon,
					null,
					null,
					typeof( FbSchriftsatz ),
					null,
					typeof( ErvFirmenbuchRes ),
                    titleImageSource : titleIcon, groupBrush: groupBrush, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines );
			LxApp.Instance.ActionManager.RegisterActionGroup( actionGroupInfo );

			// Both actions use DefaultActionCommands.CreateObject. The Antrag action names its
			// help text and help URI by resource key in ErvFirmenbuchRes. The Viva action takes
			// its remaining data from actionGroupInfo.
			LxApp.Instance.ActionManager.RegisterActionInfos(
                new List<LxActionInfo>
			    {
			        new LxActionInfo(
			            Constants.AntragActionId,
			            ErvFirmenbuchRes.FBAntragDescription, DefaultActionCommands.CreateObject,
			            Constants.ErvFirmenbuchActionGroupId,
			            ErvFirmenbuchRes.FBAntragDescriptionTile,
			            foregroundBrush,
			            backgroundBrush,
			            tileIcon,
			            tileIcon,
			            typeof( Antrag ),
			            null,
			            typeof( ErvFirmenbuchRes ),
			            "HelpActionFBAntragText",
			            "HelpActionFBAntragUri", groupBrush: groupBrush, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines ),
			        LxActionInfo.CreateFromGroup<VivaFbAntrag>(
			            Constants.VivaAntragActionId, DefaultActionCommands.CreateObject,
			            actionGroupInfo )
			    } );

            // Only the two request types receive rights; none of the Rueckverkehr types are passed
            // to any command here. The same list instance goes to all seven registrations below.
            var typesOfAntrag = new List<Type> { typeof( Antrag ), typeof( VivaFbAntrag ) };

            // Generic read and write rights come first, followed by the five ERV correspondence
            // command ids.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                GarnodexBaseConsts.ReadObjectCommandId, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                GarnodexBaseConsts.WriteObjectCommandId, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                Garnodex.ERV.Constants.SendErvCorrespondenceCid, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                Garnodex.ERV.Constants.ReceiveErvCorrespondenceCid, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                Garnodex.ERV.Constants.ModifyErvCorrespondenceCid, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                Garnodex.ERV.Constants.ReadErvCorrespondenceCid, typesOfAntrag );

            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(
                Garnodex.ERV.Constants.ApproveErvCorrespondenceCid, typesOfAntrag );

			// Each of the five pages pairs an object type with the shared BaseView and its own
			// view model type, with Category left null.
			var pages = new List<ObjectEditPage>
			{
				new ObjectEditPage
				{
					ObjectType = typeof (Antrag),
					Category = null,
					PageType = typeof( BaseView ),
					ViewModelType = typeof (AntragViewModel)
				},
                new ObjectEditPage
                {
                    ObjectType = typeof ( VivaFbAntrag ),
                    Category = null,
                    PageType = typeof( BaseView ),
                    ViewModelType = typeof( VivaAntragViewModel )
                },
                new ObjectEditPage
                {
                    ObjectType = typeof (Aktenzeichenrueckmeldung),
                    Category = null,
                    PageType = typeof( BaseView ),
                    ViewModelType = typeof (AktenzeichenrueckmeldungViewModel)
                },
                new ObjectEditPage
                {
                    ObjectType = typeof (Zahlung),
                    Category = null,
                    PageType = typeof( BaseView ),
                    ViewModelType = typeof (ZahlungViewModel)
                },
                new ObjectEditPage
                {
                    ObjectType = typeof (SonstigerBeschluss),
                    Category = null,
                    PageType = typeof( BaseView ),
                    ViewModelType = typeof (SonstigerBeschlussViewModel)
                },

            };

			LxApp.Instance.RegisterObjectEditPages( pages );

            // Garnodex-Settings anlegen
            LxApp.Instance.Settings.RegisterGroup(
                new SettingsGroupDefinition(
                    Constants.VivaSettingsGroupId,  // Viva-Settings gruppe
                    ErvFirmenbuchRes.VivaSettingsGroup,
                    parentGroupId: Garnodex.ERV.Constants.ErvSettingsGroupId,
                    helpResourceType: typeof( ErvFirmenbuchRes ),
                    helpResourceNameText: "VivaSettingsGroupHelp",
                    helpResourceNameUri: "VivaSettingsGroupHelpUri" ) );

            // These three settings are registered after the Viva group, whose id serves as their
            // parentGroupId. That group itself sits under the ERV settings group. All three use
            // the General scope and name their help texts by resource key.
            LxApp.Instance.Settings.Register<string>(
                new SettingDefinition<string>(
                    Constants.VivaServiceUrlSettingsId,  // Viva-WS-URL
                    ErvFirmenbuchRes.VivaServiceUrlSetting,
                    defaultValue: "https://viva-antrag.example/api/viva/antrag",
                    parentGroupId: Constants.VivaSettingsGroupId,
                    scopes: SettingsScopes.General,
                    resource: typeof( ErvFirmenbuchRes ),
                    helpTextResKey: "VivaServiceUrlHelp",
                    helpUriResKey: "VivaServiceUrlHelpUri" ) );

            // Stored as int but shown as a VivaVersion choice. The default 0 is taken to mean
            // Automatic, which lets GetVivaVersion pick by date.
            LxApp.Instance.Settings.Register<int>(
                new SettingDefinition<int>(
                    Constants.VivaSchemaVersionSettingId,
                    ErvFirmenbuchRes.VivaSchemaVersionSetting,
                    defaultValue: 0,
                    valueType: typeof( VivaVersion ),
                    parentGroupId: Constants.VivaSettingsGroupId,
                    scopes: SettingsScopes.General,
                    resource: typeof( ErvFirmenbuchRes ),
                    helpTextResKey: "VivaVersionHelp",
                    helpUriResKey: "VivaVersionHelpUri" ) );

            // Test-mode flag, off by default. GetVivaApp does not read it.
            LxApp.Instance.Settings.Register<bool>(
                new SettingDefinition<bool>(
                    Constants.VivaServiceTestSettingsId,  // Viva-WS-Testbetrieb
                    ErvFirmenbuchRes.VivaServiceTestSetting,
                    defaultValue: false,
                    parentGroupId: Constants.VivaSettingsGroupId,
                    scopes: SettingsScopes.General,
                    resource: typeof( ErvFirmenbuchRes ),
                    helpTextResKey: "VivaServiceTestHelp",
                    helpUriResKey: "VivaServiceTestHelpUri" ) );
        }
    }
}
