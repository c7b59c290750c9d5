/*
 * Start-group entry for the "Chronik" page. It supplies a fixed id, name, tile text and font size,
 * plus icons and brushes looked up in the application resources. Show opens a new HistoryView
 * through the app navigation.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities.Pages;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.StartGroups
{
	public class HistoryListItem : EditPageViewModelBase, ILayoutInformation, IIdAndName
	{
		/// <summary>
		/// The same id is shared by every instance.
		/// </summary>
		private static readonly Guid _Id = new Guid("{9A90FC97-2B28-40B8-A430-D4EAD048EBFF}");
		Brush _ForegroundBrush;
		Brush _BackgroundBrush;
		Brush _GroupBrush;


		/// <summary>
		/// FindResource throws when the key is missing, and the as-cast yields null if the resource
		/// is not a DrawingImage.
		/// </summary>
		public ImageSource ImageSource => Application.Current.FindResource("IconChronicle") as DrawingImage;
		public ImageSource TileImageSource => Application.Current.FindResource("TileIconChronicle") as DrawingImage;
		public ImageSource TitleImageSource => Application.Current.FindResource("TitleIconChronicle") as DrawingImage;

		public Brush ForegroundBrush
		{
			get
			{
				// The brush is cached once found. While no Application exists or the key is
				// missing, null is returned and the lookup is retried on the next get.
				if (_ForegroundBrush == null && Application.Current != null)
				{
					_ForegroundBrush = (Brush)Application.Current.Resources["ChronicleForegroundBrush"];
				}
				return _ForegroundBrush;
			}
		}

		public Brush BackgroundBrush
		{
			get
			{
				if (_BackgroundBrush == null && Application.Current != null)
				{
					_BackgroundBrush = (Brush)Application.Current.Resources["ChronicleBackgroundBrush"];
				}
				return _BackgroundBrush;
			}
		}

		public Brush GroupBrush
		{
			get
			{
				if (_GroupBrush == null && Application.Current != null)
				{
					_GroupBrush = (Brush)Application.Current.Resources["ChronicleGroupBrush"];
				}
				return _GroupBrush;
			}
		}

		public float TileFontSize
		{
			get
			{
				return GarnodexBaseConsts.TileFontSizeOneLine;
			}
		}

		public string TileName
		{
			get { return "Chronik"; }
		}


		public Guid Id
		{
			get { return _Id; }
		}

		public string Name
		{
			get { return "Chronik"; }
		}

		public void Show()
		{

			//---- ViewModel for the new Page
			var viewModel = new HistoryViewVm
			{
				View = new HistoryView()
			};

			// Only the new view is passed to navigation; the view model is not stored here.
			LxApp.Instance.Navigation.Show(viewModel.View);

		}
	}
}
