/*
 * Plugs the persons feature into the host as a MEF export of IGarnodexModule. Initialize does all
 * the work through LxApp.Instance. It registers a resource dictionary and reads icons and brushes.
 * It then registers one type group with two type infos, an action group with a create-person
 * action, an edit page for Person and a navigation bar item. The default-data and after-login
 * hooks report false and are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.BaseEntities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Views;
using Garnodex.Persons.NavBarItems;
using Garnodex.Persons.Resources;
using Garnodex.Persons.ViewModels;
using Garnodex.Base;
using Garnodex.Base.ActionCommands;

namespace Garnodex.Persons
{
	[Export(typeof(IGarnodexModule))]
	public class PersonsModule : IGarnodexModule
	{
		public bool CanInitialize
		{
			get
			{
				return true;
			}
		}

		public bool CanCreateDefaultData
		{
			get
			{
				return false;
			}
		}

		public bool CanAfterLoginAction
		{
			get
			{
				return false;
			}
		}

		public int Priority
		{
			get
			{
				return 100;
			}
		}

		public void Initialize()
		{
			var uris = new List<Uri>();
			// Pack URI for PersonsResources.xaml in the Garnodex.Persons assembly, registered
			// before the resource keys below are read.
			uris.Add(new Uri("pack://application:,,,/Garnodex.Persons;component/Resources/PersonsResources.xaml"));
			LxApp.Instance.RegisterResources(uris);

			// Used when no WPF Application exists: the icons stay null and the colors fall back to
			// white on black with a light gray tile.
			ImageSource icon = null;
			ImageSource tileIcon = null;
			ImageSource titleIcon = null;
			Brush foreground = Brushes.White;
			Brush background = Brushes.Black;
			Brush tileBrush = Brushes.LightGray;
			if (Application.Current != null)
			{
				// A missing key or a non-image value leaves the icon null. The Brush casts below
				// also give null for a missing key but throw InvalidCastException for a value of
				// another type.
				icon = Application.Current.Resources["IconPersons"] as ImageSource;
				tileIcon = Application.Current.Resources["TileIconPersons"] as ImageSource;
				titleIcon = Application.Current.Resources["TitleIconPersons"] as ImageSource;
				foreground = (Brush)Application.Current.Resources["PersonsForegroundBrush"];
				background = (Brush)Application.Current.Resources["PersonsBackgroundBrush"];
				tileBrush = (Brush)Application.Current.Resources["PersonsGroupBrush"];
			}

			List<TypeGroupInfo> typeGroupInfos = new List<TypeGroupInfo>();
			// Registered before the type infos that name PersonTypeGroupId as their group.
			typeGroupInfos.Add(new TypeGroupInfo(
				Constants.PersonTypeGroupId,
				PersonsRes.Person,
				PersonsRes.PersonsTile,
				typeof(Person),
				null,
				foreground,
				background,
				null,
				icon,
				tileIcon,
				true,
				titleIcon,
				tileBrush,
				GarnodexBaseConsts.TileFontSizeOneLine,
				false));
			LxApp.Instance.RegisterTypeGroups(typeGroupInfos);

			var typeInfos = new List<TypeInfo>();
			// Person and Justizdienststelle share the group id, colors and One | List view
			// categories, and differ in id, labels and type.
			typeInfos.Add(new TypeInfo(
				Constants.PersonTypeInfoId,
				PersonsRes.Person,
				PersonsRes.PersonsTile,
				typeof(Person),
				Constants.PersonTypeGroupId,
				foreground,
				background,
				null,
				ViewCategories.One | ViewCategories.List,
				null,
				null,
				true,
				null,
				tileBrush,
				GarnodexBaseConsts.TileFontSizeMoreLines,
				true));

			typeInfos.Add(new TypeInfo(
				Constants.JustizdienststelleTypeInfoId,
				PersonsRes.Justizdienststelle,
				PersonsRes.JustizdienststelleTile,
				typeof(Justizdienststelle),
				Constants.PersonTypeGroupId,
				foreground,
				background,
				null,
				ViewCategories.One | ViewCategories.List,
				null,
				null,
				true,
				null,
				tileBrush,
				GarnodexBaseConsts.TileFontSizeMoreLines,
				true));

			LxApp.Instance.RegisterTypeInfos(typeInfos);

			// Registered before the action that names PersonActionGroupId; the tile icon fills
			// both icon slots.
			LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(
				Constants.PersonActionGroupId,
				PersonsRes.Persons,
				null,
				PersonsRes.PersonsTile,
				foreground,
				background,
				tileIcon,
				tileIcon,
				null,
				null,
				typeof(Person),
				null,
				null,
				null,
				null,
				titleIcon,
				tileBrush,
				GarnodexBaseConsts.TileFontSizeOneLine,
				false,
				null));

			var actions = new List<LxActionInfo>();
			// Help text and link are passed as key names together with typeof(PersonsRes).
			actions.Add(new LxActionInfo(
				Constants.NewPersonActionId,
				PersonsRes.NewPersonDescription,
				DefaultActionCommands.CreateObject,
				Constants.PersonActionGroupId,
				PersonsRes.NewPersonTile,
				foreground,
				background,
				tileIcon,
				tileIcon,
				typeof(Person),
				null,
				typeof(PersonsRes),
				"HelpActionNewPersonText",
				"HelpActionNewPersonUri",
                null,
				tileBrush,
				GarnodexBaseConsts.TileFontSizeMoreLines,
				null));
			LxApp.Instance.ActionManager.RegisterActionInfos(actions);

            // Binds Person to the generic BaseView with PersonViewModel and no category.
            LxApp.Instance.RegisterObjectEditPages(new List<ObjectEditPage>()
			{
				new ObjectEditPage()
				{
					ObjectType = typeof(Person),
					Category = null,
					PageType = typeof(BaseView),
					ViewModelType = typeof(PersonViewModel)
				}
			});

            LxApp.Instance.RegisterNavBarItems(new Type[] { typeof(PersonNavBarItem) });
        }

		/// <summary>
		/// Empty, as CanCreateDefaultData and CanAfterLoginAction return false.
		/// </summary>
		public void CreateDefaultData()
		{
		}

		public void AfterLoginAction()
		{
		}
	}
}
