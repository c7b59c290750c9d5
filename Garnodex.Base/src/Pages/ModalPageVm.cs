/*
 * View model that builds its own ModalPage, binds it to itself, and supplies the colours, title
 * image, hosted content and back command that the page shows. Background, Foreground and Image all
 * derive from TypeInfo. Window reads through to the page, so it is null until the page's
 * ModalWindow is set.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows.Input;
using System.Windows.Media;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Base.Pages
{
	public class ModalPageVm : ViewModelBase, IKeyUpInput
	{
		private TypeInfo _TypeInfo;
		private bool _Maximize;
		private UserControl _Content;
		
		public ModalPageVm(TypeInfo info)
		{
			this.ModalPage = new ModalPage
			{
				DataContext = this
			};

			this.TypeInfo = info;
		}

		public bool BackwardsNavigationEnabled
		{
			get
			{
				return LxApp.Instance.Navigation.CanPluginViewBack;
			}
		}

        public bool MovingEnabled
        {
            get
            {
                // False when the run mode includes either the preview-edit flag or the config
                // flag.
                return !LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PreviewEditMode, AppRunMode.ConfigMode);
            }
        }

        public TypeInfo TypeInfo
		{
			get
			{
				return this._TypeInfo;
			}
			set
			{
				// TypeInfo raises no notification for itself; only the three properties derived
				// from it are refreshed.
				this._TypeInfo = value;
				this.OnPropertyChanged(nameof(this.Background));
				this.OnPropertyChanged(nameof(this.Foreground));
				this.OnPropertyChanged(nameof(this.Image));
			}
		}

		public Brush Background
		{
			get
			{
				return this.TypeInfo?.BackgroundBrush;
			}
		}

		public Brush Foreground
		{
			get
			{
				return this.TypeInfo?.ForegroundBrush;
			}
		}

        
        public ImageSource Image
        {
            get
            {
				// Prefers the type's own title image and otherwise falls back to the title image
				// of the type group named by GroupId. Yields null when there is no TypeInfo, no
				// GroupId or no matching group.
				ImageSource src = null;
				if (this.TypeInfo != null)
				{
					if (this.TypeInfo.TitleImageSource == null)
					{
						if (this.TypeInfo.GroupId != null)
						{
							var t = LxApp.Instance.GetTypeGroupInfo(this.TypeInfo.GroupId.Value);
							if (t != null)
							{
								src = t.TitleImageSource;
							}
						}
					}
					else
					{
						src = this.TypeInfo.TitleImageSource;
					}
				}

				return src;
            }
        }

		public bool Maximize
		{
			get
			{
				return _Maximize;
			}
			set
			{
				this._Maximize = value;
				this.OnPropertyChanged(nameof(this.Maximize));
			}
		}

		public ModalPage ModalPage
		{
			get; private set;
		}

		public UserControl Content
		{
			get
			{
				return _Content;
			}
			set
			{
				this._Content = value;
				this.OnPropertyChanged(nameof(this.Content));
			}
		}

		private RelayCommand _BackCommand;
		public RelayCommand BackCommand
		{
			get
			{
				if (this._BackCommand == null)
				{
					this._BackCommand = new RelayCommand(()=> 
					{
						if (LxApp.Instance.Navigation.CanPluginViewBack)
						{
							LxApp.Instance.Navigation.PluginViewBack();
						}

					}, () =>
					{
						// Always enabled; the action itself checks CanPluginViewBack, so the
						// command does nothing when back navigation is impossible.
						return true;
					});
				}

				return this._BackCommand;
			}
		}

		public ILxModalWindow Window
		{
			get
			{
				return this.ModalPage.ModalWindow;
			}
		}

		public bool KeyUp(Key key)
		{
			// Returns false when no content is set or its view model does not take key input,
			// which marks the key as unhandled.
			if (this.Content != null && this.Content.DataContext is IKeyUpInput)
			{
				return ((IKeyUpInput)this.Content.DataContext).KeyUp(key);
			}

			return false;
		}
	}
}
