/*
 * Registers the court-correspondence module with the host: an IGarnodexModule exported through MEF
 * whose Initialize pushes everything the module contributes into the LxApp.Instance registries.
 * Initialize runs as one straight sequence: object mappers, a XAML resource dictionary, brushes
 * and icons read from application resources, a tree of type groups and type infos, an action group
 * with its create actions, rights registrations, edit pages and license products. The brushes and
 * icons are collected once into locals and then handed to every later registration, so that lookup
 * has to stay ahead of them. The pieces refer to each other through ids from Constants rather than
 * object references: type infos, actions and license products name group or type ids registered
 * earlier in the same call.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel.Composition;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.ERV.Gerichtshoefe.Mappers;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.Gerichtshoefe.ViewModels;
using Garnodex.Base;
using ActionCommands = Garnodex.Base.ActionCommands;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Views;

namespace Garnodex.ERV.Gerichtshoefe
{
	/// <summary>
	/// Exported under the IGarnodexModule contract, so a MEF container that imports that contract
	/// picks this class up without any direct reference to it.
	/// </summary>
	[Export(typeof(IGarnodexModule))]
	public class ErvGerichtshoefeModule : IGarnodexModule
	{
		#region Methods

		/// <summary>
		/// Returns true unconditionally, so the host is always told this module has an Initialize
		/// step to run.
		/// </summary>
		public bool CanInitialize
		{
			get { return true; }
		}

		public bool CanCreateDefaultData
		{
			get { return false; }
		}

		public bool CanAfterLoginAction
		{
			get { return false; }
		}

		public void AfterLoginAction()
		{
			throw new NotImplementedException();
		}

		public void CreateDefaultData()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Constant priority reported to the host; nothing in this class reads it.
		/// </summary>
		public int Priority
		{
			get { return 100; }
		}

		/// <summary>
		/// Every call registers with the LxApp.Instance singleton and this method keeps no flag of
		/// its own, so calling it a second time repeats every registration below as far as this
		/// code is concerned. All collections are built fresh inside the call and handed over once
		/// each.
		/// </summary>
		public void Initialize()
		{
			// Sixteen mappers, one for each model type used below: the six group base types
			// (GhSchriftsatz, GhHinverkehr, GhAntrag, GhRueckverkehr, GhAktenzeichenrueckmeldung,
			// GhZustellstueckdaten) and all ten concrete court types. A model type added to the
			// type tree further down should get its mapper here as well.
			var mappers = new List<BaseObjectMapper>
			{
				new GhSchriftsatzMapper(),
				new GhHinverkehrMapper(),
				new GhAntragMapper(),
				new VfghAntragMapper(),
				new VwghAntragMapper(),
				new BvwgAntragMapper(),
				new GhFolgeeingabeMapper(),
				new GhRueckverkehrMapper(),
				new GhAktenzeichenrueckmeldungMapper(),
				new VfghAktenzeichenrueckmeldungMapper(),
				new VwghAktenzeichenrueckmeldungMapper(),
				new BvwgAktenzeichenrueckmeldungMapper(),
				new GhZustellstueckdatenMapper(),
				new VfghZustellstueckdatenMapper(),
				new VwghZustellstueckdatenMapper(),
				new BvwgZustellstueckdatenMapper(),

			};

			LxApp.Instance.RegisterMappers(mappers);

			// Register module resources
			var resources = new List<Uri>
			{
				new Uri(
						"pack://application:,,,/Garnodex.ERV.Gerichtshoefe;component/Resources/ErvGerichtshoefeResources.xaml")
			};
			// The pack URI points at a XAML dictionary compiled into this module's own assembly,
			// so it resolves no matter which executable hosts the module.
			LxApp.Instance.RegisterResources(resources);

			// TileIcon laden und Default-Image zuweisen
			var gerichtshoefeFg = System.Windows.Media.Brushes.White as System.Windows.Media.Brush;
			var gerichtshoefeBg = System.Windows.Media.Brushes.DarkBlue as System.Windows.Media.Brush;
			var gerichtshoefeGr = System.Windows.Media.Brushes.LightGray as System.Windows.Media.Brush;
			// Twelve image slots, an icon, tile icon and title icon for each of the shared
			// Gerichtshoefe set, Vfgh, Vwgh and Bvwg. All start null and stay null when no
			// Application exists, and the registrations below accept them as null.
			System.Windows.Media.ImageSource gerichtshoefeIconRes = null;
			System.Windows.Media.ImageSource gerichtshoefeTileIconRes = null;
			System.Windows.Media.ImageSource gerichtshoefeTitleIconRes = null;
			System.Windows.Media.ImageSource vfghIconRes = null;
			System.Windows.Media.ImageSource vfghTileIconRes = null;
			System.Windows.Media.ImageSource vfghTitleIconRes = null;
			System.Windows.Media.ImageSource vwghIconRes = null;
			System.Windows.Media.ImageSource vwghTileIconRes = null;
			System.Windows.Media.ImageSource vwghTitleIconRes = null;
			System.Windows.Media.ImageSource bvwgIconRes = null;
			System.Windows.Media.ImageSource bvwgTileIconRes = null;
			System.Windows.Media.ImageSource bvwgTitleIconRes = null;
			// Application.Current is null when no WPF application object has been created, so this
			// one check guards every resource lookup in the block.
			if (System.Windows.Application.Current != null)
			{
				// Icons are read with 'as', so a missing key or a resource of another type leaves
				// the variable null instead of throwing.
				gerichtshoefeIconRes =
							System.Windows.Application.Current.Resources["IconErvGerichtshoefe"] as System.Windows.Media.ImageSource;
				gerichtshoefeTileIconRes =
							System.Windows.Application.Current.Resources["TileIconErvGerichtshoefe"] as
							System.Windows.Media.ImageSource;
				gerichtshoefeTitleIconRes =
							System.Windows.Application.Current.Resources["TitleIconErvGerichtshoefe"] as
							System.Windows.Media.ImageSource;
				// Vfgh, Vwgh and Bvwg use the same IconErv, TileIconErv and TitleIconErv key
				// pattern; their icon and tile icon are what the court-specific create actions
				// further down display.
				vfghIconRes = System.Windows.Application.Current.Resources["IconErvVfgh"] as System.Windows.Media.ImageSource;
				vfghTileIconRes =
							System.Windows.Application.Current.Resources["TileIconErvVfgh"] as System.Windows.Media.ImageSource;
				vfghTitleIconRes = System.Windows.Application.Current.Resources["TitleIconErvVfgh"] as System.Windows.Media.ImageSource;
				vwghIconRes = System.Windows.Application.Current.Resources["IconErvVwgh"] as System.Windows.Media.ImageSource;
				vwghTileIconRes =
							System.Windows.Application.Current.Resources["TileIconErvVwgh"] as System.Windows.Media.ImageSource;
				vwghTitleIconRes = System.Windows.Application.Current.Resources["TitleIconErvVwgh"] as System.Windows.Media.ImageSource;
				bvwgIconRes = System.Windows.Application.Current.Resources["IconErvBvwg"] as System.Windows.Media.ImageSource;
				bvwgTileIconRes =
							System.Windows.Application.Current.Resources["TileIconErvBvwg"] as System.Windows.Media.ImageSource;
				bvwgTitleIconRes = System.Windows.Application.Current.Resources["TitleIconErvBvwg"] as System.Windows.Media.ImageSource;
				// Unlike the icons, the three brushes are cast directly, so a resource of another
				// type under one of these keys stops Initialize with an InvalidCastException
				// before anything from here on is registered.
				gerichtshoefeFg =
							(System.Windows.Media.Brush)
										System.Windows.Application.Current.Resources["ErvGerichtshoefeForegroundBrush"];
				gerichtshoefeBg =
							(System.Windows.Media.Brush)
										System.Windows.Application.Current.Resources["ErvGerichtshoefeBackgroundBrush"];
				gerichtshoefeGr =
							(System.Windows.Media.Brush)
										System.Windows.Application.Current.Resources["ErvGerichtshoefeGroupBrush"];
			}

			// Register module specific type groups
			var newTypeGroups = new List<TypeGroupInfo>
			{
				new TypeGroupInfo(Constants.ErvGerichtshoefeTypeGroupId,
					ErvGerichtshoefeRes.ErvGerichtshoefe,
					ErvGerichtshoefeRes.ErvGerichtshoefeTile,
					typeof(GhSchriftsatz),
					Garnodex.ERV.Constants.ErvOutgoingTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes, gerichtshoefeTileIconRes,
					true, gerichtshoefeTitleIconRes, gerichtshoefeGr,
					GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeGroupInfo(Constants.ErvGerichtshoefeHinverkehrTypeGroupId,
					ErvGerichtshoefeRes.ErvGerichtshoefeHinverkehrTypeGroupDescription,
					ErvGerichtshoefeRes.ErvGerichtshoefeHinverkehrTypeGroupDescriptionTile,
					typeof(GhHinverkehr),
					Garnodex.ERV.Constants.ErvOutgoingTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes, gerichtshoefeTileIconRes,
					true, gerichtshoefeTitleIconRes, gerichtshoefeGr,
					GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeGroupInfo(Constants.ErvGhAntragTypeGroupId,
					ErvGerichtshoefeRes.ErvGhAntragTypeGroupDescription,
					ErvGerichtshoefeRes.ErvGhAntragTypeGroupDescriptionTile,
					typeof(GhAntrag),
					Constants.ErvGerichtshoefeHinverkehrTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes, gerichtshoefeTileIconRes, true,
					gerichtshoefeTitleIconRes, gerichtshoefeGr, GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeGroupInfo(Constants.ErvGerichtshoefeRueckverkehrTypeGroupId,
					ErvGerichtshoefeRes.ErvGerichtshoefeRueckverkehrTypeGroupDescription,
					ErvGerichtshoefeRes.ErvGerichtshoefeRueckverkehrTypeGroupDescriptionTile,
					typeof(GhRueckverkehr),
					Garnodex.ERV.Constants.ErvIncomingTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes, gerichtshoefeTileIconRes,
					true, gerichtshoefeTitleIconRes, gerichtshoefeGr,
					GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeGroupInfo(Constants.ErvGhAktenzeichenrueckmeldungTypeGroupId,
					ErvGerichtshoefeRes.ErvGhAktenzeichenrueckmeldungTypeGroupDescription,
					ErvGerichtshoefeRes.ErvGhAktenzeichenrueckmeldungTypeGroupDescriptionTile,
					typeof(GhAktenzeichenrueckmeldung),
					Constants.ErvGerichtshoefeRueckverkehrTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes,
					gerichtshoefeTileIconRes, true,
					gerichtshoefeTitleIconRes, gerichtshoefeGr, GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeGroupInfo(Constants.ErvGhZustellstueckdatenTypeGroupId,
					ErvGerichtshoefeRes.ErvGhZustellstueckdatenTypeGroupDescription,
					ErvGerichtshoefeRes.ErvGhZustellstueckdatenTypeGroupDescriptionTile,
					typeof(GhZustellstueckdaten),
					Constants.ErvGerichtshoefeRueckverkehrTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					gerichtshoefeIconRes,
					gerichtshoefeTileIconRes, true,
					gerichtshoefeTitleIconRes, gerichtshoefeGr, GarnodexBaseConsts.TileFontSizeMoreLines)
			};
			// The six groups form two branches. Gerichtshoefe and Hinverkehr sit under the ERV
			// outgoing group, with GhAntrag nested below Hinverkehr. Rueckverkehr sits under the
			// ERV incoming group, with the Aktenzeichenrueckmeldung and Zustellstueckdaten groups
			// below it. Each parent inside this list comes before its children, and every group
			// shares the same module brushes, icons and tile font size.
			LxApp.Instance.RegisterTypeGroups(newTypeGroups);

			// Register module specific TypeInfos
			var typeInfoList = new List<TypeInfo>
			{
				new TypeInfo(Constants.VfghAntragTypeInfoId, ErvGerichtshoefeRes.VfghAntragDescription,
					ErvGerichtshoefeRes.VfghAntragDescriptionTile, typeof(VfghAntrag), Constants.ErvGhAntragTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),
				new TypeInfo(Constants.VwghAntragTypeInfoId, ErvGerichtshoefeRes.VwghAntragDescription,
					ErvGerichtshoefeRes.VwghAntragDescriptionTile, typeof(VwghAntrag), Constants.ErvGhAntragTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),
				new TypeInfo(Constants.BvwgAntragTypeInfoId, ErvGerichtshoefeRes.BvwgAntragDescription,
					ErvGerichtshoefeRes.BvwgAntragDescriptionTile, typeof(BvwgAntrag), Constants.ErvGhAntragTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.GhFolgeeingabeTypeInfoId, ErvGerichtshoefeRes.GhFolgeeingabeDescription,
					ErvGerichtshoefeRes.GhFolgeeingabeDescriptionTile, typeof(GhFolgeeingabe), Constants.ErvGerichtshoefeHinverkehrTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.VfghAktenzeichenrueckmeldungTypeInfoId, ErvGerichtshoefeRes.VfghAktenzeichenrueckmeldungDescription,
					ErvGerichtshoefeRes.VfghAktenzeichenrueckmeldungDescriptionTile, typeof(VfghAktenzeichenrueckmeldung), Constants.ErvGhAktenzeichenrueckmeldungTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.VwghAktenzeichenrueckmeldungTypeInfoId, ErvGerichtshoefeRes.VwghAktenzeichenrueckmeldungDescription,
					ErvGerichtshoefeRes.VwghAktenzeichenrueckmeldungDescriptionTile, typeof(VwghAktenzeichenrueckmeldung), Constants.ErvGhAktenzeichenrueckmeldungTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.BvwgAktenzeichenrueckmeldungTypeInfoId, ErvGerichtshoefeRes.BvwgAktenzeichenrueckmeldungDescription,
					ErvGerichtshoefeRes.BvwgAktenzeichenrueckmeldungDescriptionTile, typeof(BvwgAktenzeichenrueckmeldung), Constants.ErvGhAktenzeichenrueckmeldungTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.VfghZustellstueckdatenTypeInfoId, ErvGerichtshoefeRes.VfghZustellstueckdatenDescription,
					ErvGerichtshoefeRes.VfghZustellstueckdatenDescriptionTile, typeof(VfghZustellstueckdaten), Constants.ErvGhZustellstueckdatenTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.VwghZustellstueckdatenTypeInfoId, ErvGerichtshoefeRes.VwghZustellstueckdatenDescription,
					ErvGerichtshoefeRes.VwghZustellstueckdatenDescriptionTile, typeof(VwghZustellstueckdaten), Constants.ErvGhZustellstueckdatenTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),

				new TypeInfo(Constants.BvwgZustellstueckdatenTypeInfoId, ErvGerichtshoefeRes.BvwgZustellstueckdatenDescription,
					ErvGerichtshoefeRes.BvwgZustellstueckdatenDescriptionTile, typeof(BvwgZustellstueckdaten), Constants.ErvGhZustellstueckdatenTypeGroupId,
					gerichtshoefeFg, gerichtshoefeBg, null,
					ViewCategories.OutgoingMail, imageSource: null, tileImageSource: null,
					titleImageSource: null,
					groupBrush: gerichtshoefeGr, tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines)
			};
			// Ten concrete types, each parented by a group id from the list above: the three
			// Antrag types under GhAntrag, GhFolgeeingabe directly under Hinverkehr, and the Vfgh,
			// Vwgh and Bvwg variants under the Aktenzeichenrueckmeldung and Zustellstueckdaten
			// groups respectively. Unlike the groups, every entry passes null for all three image
			// sources and gets only the brushes.
			LxApp.Instance.RegisterTypeInfos(typeInfoList);

			//ActionGroupInfo 
			LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.ErvGerichtshoefeActionGroupId,
				ErvGerichtshoefeRes.ErvGerichtshoefe, Garnodex.ERV.Constants.ErvActionGroupId,
				ErvGerichtshoefeRes.ErvGerichtshoefeTile,
				gerichtshoefeFg, gerichtshoefeBg,
				gerichtshoefeIconRes, gerichtshoefeTileIconRes, null, null, typeof(GhSchriftsatz), null,
				titleImageSource: gerichtshoefeTitleIconRes,
				groupBrush: gerichtshoefeGr,
				tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines));

			//ActionInfos
			var actionInfos = new List<LxActionInfo>
			{
				new LxActionInfo(Constants.VfghAntragActionId, ErvGerichtshoefeRes.VfghAntragDescription,
					ActionCommands.DefaultActionCommands.CreateObject, Constants.ErvGerichtshoefeActionGroupId,
					ErvGerichtshoefeRes.VfghAntragDescriptionTile,
					gerichtshoefeFg, gerichtshoefeBg,
					vfghIconRes, vfghTileIconRes, typeof(VfghAntrag),null,  typeof(ErvGerichtshoefeRes),
					"HelpActionVfghAntragText",
					"HelpActionVfghAntragUri",
					groupBrush: gerichtshoefeGr,
					tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),
				new LxActionInfo(Constants.VwghAntragActionId, ErvGerichtshoefeRes.VwghAntragDescription,
					ActionCommands.DefaultActionCommands.CreateObject, Constants.ErvGerichtshoefeActionGroupId,
					ErvGerichtshoefeRes.VwghAntragDescriptionTile,
					gerichtshoefeFg, gerichtshoefeBg,
					vwghIconRes, vwghTileIconRes, typeof(VwghAntrag),null,  typeof(ErvGerichtshoefeRes),
					"HelpActionVwghAntragText",
					"HelpActionVwghAntragUri",
					groupBrush: gerichtshoefeGr,
					tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),
				new LxActionInfo(Constants.BvwgAntragActionId, ErvGerichtshoefeRes.BvwgAntragDescription,
					ActionCommands.DefaultActionCommands.CreateObject, Constants.ErvGerichtshoefeActionGroupId,
					ErvGerichtshoefeRes.BvwgAntragDescriptionTile,
					gerichtshoefeFg, gerichtshoefeBg,
					bvwgIconRes, bvwgTileIconRes, typeof(BvwgAntrag),null,  typeof(ErvGerichtshoefeRes),
					"HelpActionBvwgAntragText",
					"HelpActionBvwgAntragUri",
					groupBrush: gerichtshoefeGr,
					tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines),
				new LxActionInfo(Constants.GhFolgeeingabeActionId, ErvGerichtshoefeRes.GhFolgeeingabeDescription,
					ActionCommands.DefaultActionCommands.CreateObject, Constants.ErvGerichtshoefeActionGroupId,
					ErvGerichtshoefeRes.GhFolgeeingabeDescriptionTile,
					gerichtshoefeFg, gerichtshoefeBg,
					gerichtshoefeIconRes, gerichtshoefeTileIconRes, typeof(GhFolgeeingabe),null,  typeof(ErvGerichtshoefeRes),
					"HelpActionGhFolgeeingabeText",
					"HelpActionGhFolgeeingabeUri",
					groupBrush: gerichtshoefeGr,
					tileFontSize: GarnodexBaseConsts.TileFontSizeMoreLines)
			};
			// The action group registered just before sits under the ERV action group, is typed to
			// GhSchriftsatz and reuses the shared Gerichtshoefe icons. It holds these four
			// CreateObject actions, one for each type a user can create. Each Antrag action shows
			// its own court's icon and tile icon, while GhFolgeeingabe uses the shared set. The
			// two string literals after typeof(ErvGerichtshoefeRes) name help text and help URI
			// entries; they are plain strings, so the compiler does not catch a renamed entry in
			// that resource class.
			LxApp.Instance.ActionManager.RegisterActionInfos(actionInfos);

			// reading and writing
			var gerichtshoefeObjectTypes = new List<Type>
			{
				typeof(VfghAntrag),
				typeof(VwghAntrag),
				typeof(BvwgAntrag),
				typeof(GhFolgeeingabe)
			};
			// Rights are registered only for the same four creatable types that have actions
			// above. The Aktenzeichenrueckmeldung and Zustellstueckdaten variants are not in this
			// list and get no command registrations in this method.
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.ReadObjectCommandId,
				gerichtshoefeObjectTypes);
			// The write right and the five ERV correspondence commands that follow (send, receive,
			// modify, read, approve) reuse the one list instance passed for the read right. A type
			// added to gerichtshoefeObjectTypes therefore joins all seven registrations at once.
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.WriteObjectCommandId,
				gerichtshoefeObjectTypes);

			//sending and receiving
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.ERV.Constants.SendErvCorrespondenceCid,
				gerichtshoefeObjectTypes);
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.ERV.Constants.ReceiveErvCorrespondenceCid,
				gerichtshoefeObjectTypes);
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.ERV.Constants.ModifyErvCorrespondenceCid,
				gerichtshoefeObjectTypes);
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.ERV.Constants.ReadErvCorrespondenceCid,
				gerichtshoefeObjectTypes);
			LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.ERV.Constants.ApproveErvCorrespondenceCid,
				gerichtshoefeObjectTypes);

			//edit views
			var objectPages = new List<ObjectEditPage>
			{
				new ObjectEditPage
				{
					ObjectType = typeof(VfghAntrag),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VfghAntragViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(VwghAntrag),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VwghAntragViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(BvwgAntrag),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(BvwgAntragViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(GhFolgeeingabe),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(GhFolgeeingabeViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(VfghAktenzeichenrueckmeldung),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VfghAktenzeichenrueckmeldungViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(VwghAktenzeichenrueckmeldung),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VwghAktenzeichenrueckmeldungViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(BvwgAktenzeichenrueckmeldung),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(BvwgAktenzeichenrueckmeldungViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(VfghZustellstueckdaten),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VfghZustellstueckdatenViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(VwghZustellstueckdaten),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(VwghZustellstueckdatenViewModel)
				},
				new ObjectEditPage
				{
					ObjectType = typeof(BvwgZustellstueckdaten),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(BvwgZustellstueckdatenViewModel)
				}
			};
			// All ten edit pages use BaseView with a null category, and only the view model type
			// differs. They cover exactly the ten concrete types from the type info list, so group
			// base types such as GhSchriftsatz or GhRueckverkehr get no page here.
			LxApp.Instance.RegisterObjectEditPages(objectPages);

			// Register License configuration for licensed modules
			var productList = new List<LicenseProductDefinition>
			{
				new LicenseProductDefinition(Constants.VfghAntragTypeInfoId, ErvGerichtshoefeRes.VfghAntragDescription,
					Garnodex.ERV.Constants.ErvLicenseId, 5.25M, "TALRAVO"),
				new LicenseProductDefinition(Constants.VwghAntragTypeInfoId, ErvGerichtshoefeRes.VwghAntragDescription,
					Garnodex.ERV.Constants.ErvLicenseId, 5.25M, "TALRAVO"),
				new LicenseProductDefinition(Constants.BvwgAntragTypeInfoId, ErvGerichtshoefeRes.BvwgAntragDescription,
					Garnodex.ERV.Constants.ErvLicenseId, 5.25M, "TALRAVO")
			};
			// License products are defined only for the three Antrag types, keyed by their type
			// info ids and tied to the shared ERV license id. GhFolgeeingabe can be created
			// through its action but has no product entry in this list.
			LxApp.Instance.Licensing.RegisterLicenseProduct(productList);
		}

		#endregion Methods
	}
}
