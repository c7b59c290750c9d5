/*
 * Shows one image from a list over a tinted backdrop, downloading it over HTTP, and lets the user
 * close it or step to the neighbouring images. The Uri property drives everything. Each change to
 * Uri starts SetupImage, which hides the overlay when Uri is null. Otherwise SetupImage shows the
 * backdrop, fetches the bytes with the supplied HttpClient or a temporary one, and puts the
 * decoded bitmap into the image part. The close button, arrow buttons, keys and mouse wheel act
 * only by setting Uri, to null or to a neighbour in Images, and the position and count cached from
 * Images decide which arrow buttons are visible.
 */
namespace Garnodex.PrimitiveControls
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using Garnodex.Helpers.Extensions;

	[TemplatePart(Name = "PART_Backdrop", Type = typeof(Grid))]
	[TemplatePart(Name = "PART_Image", Type = typeof(Image))]
	[TemplatePart(Name = "PART_CloseButton", Type = typeof(Button))]
	[TemplatePart(Name = "PART_LeftButton", Type = typeof(Button))]
	[TemplatePart(Name = "PART_RightButton", Type = typeof(Button))]
	public class ImageOverlay : Control
	{
		static ImageOverlay()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageOverlay), new FrameworkPropertyMetadata(typeof(ImageOverlay)));
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (Template != null)
			{
				_PART_Backdrop = Template.FindName("PART_Backdrop", this) as Grid;
				_PART_Image = Template.FindName("PART_Image", this) as Image;
				_PART_CloseButton = Template.FindName("PART_CloseButton", this) as Button;
				_PART_LeftButton = Template.FindName("PART_LeftButton", this) as Button;
				_PART_RightButton = Template.FindName("PART_RightButton", this) as Button;

				if (_PART_CloseButton != null)
				{
					_PART_CloseButton.Click += (object sender, RoutedEventArgs args) =>
					{
						// Clearing Uri makes SetupImage collapse the backdrop; because Uri binds
						// two-way by default, the bound source is cleared as well.
						Uri = null;
					};
				}

				if (_PART_Backdrop != null)
				{
					// Applies the brush that was set before the template existed; later changes
					// arrive through OnPropertyChanged.
					_PART_Backdrop.Background = Backdrop;
				}

				if (_PART_RightButton != null)
				{
					_PART_RightButton.Click += (object sender, RoutedEventArgs args) =>
					{
						MoveRight();
					};
				}

				if (_PART_LeftButton != null)
				{
					_PART_LeftButton.Click += (object sender, RoutedEventArgs args) =>
					{
						MoveLeft();
					};
				}

				// Loads whatever Uri was set before the template was applied.
				SetupImage();
			}
		}

		private Grid _PART_Backdrop;
		private Image _PART_Image;
		private Button _PART_CloseButton;
		private Button _PART_LeftButton;
		private Button _PART_RightButton;

		/// <summary>
		/// Caches derived from Images: the count is refreshed only when Images changes, while the
		/// position is refreshed then and on every SetupImage run where Images is set.
		/// </summary>
		private int _CurrentImagePosition;
		private int _ImageCount;

		#region Control position 

		/// <summary>
		/// Steps by setting Uri, and the resulting property change reloads the image and updates
		/// the position. For example, with 3 images at position 2, 2 + 1 &gt;= 3 so nothing
		/// happens; at position 1, Uri becomes the third element.
		/// </summary>
		private void MoveRight()
		{
			if (_CurrentImagePosition + 1 >= _ImageCount)
			{
				return;
			}
			Uri = Images.ElementAtOrDefault(_CurrentImagePosition + 1);
		}

		private void MoveLeft()
		{
			if (_CurrentImagePosition <= 0)
			{
				return;
			}
			Uri = Images.ElementAtOrDefault(_CurrentImagePosition - 1);
		}

		private void SetupButtons()
		{
			if (_PART_LeftButton == null || _PART_RightButton == null)
			{
				return;
			}

			// With no list set, both arrows are hidden. Otherwise the left arrow hides on the
			// first image and the right arrow on the last, so a single image hides both.
			if (Images == null && _ImageCount <= 1)
			{
				_PART_LeftButton.Visibility = Visibility.Collapsed;
				_PART_RightButton.Visibility = Visibility.Collapsed;
				return;
			}

			_PART_LeftButton.Visibility = _CurrentImagePosition == 0 ? Visibility.Collapsed : Visibility.Visible;
			_PART_RightButton.Visibility = _CurrentImagePosition + 1 >= _ImageCount ? Visibility.Collapsed : Visibility.Visible;
		}

		#endregion

		#region Image Setup

		public static readonly DependencyProperty ImagesProperty =
			DependencyProperty.Register(nameof(Images), typeof(IEnumerable<Uri>), typeof(ImageOverlay));

		public static readonly DependencyProperty HttpClientProperty =
			DependencyProperty.Register(nameof(HttpClient), typeof(System.Net.Http.HttpClient), typeof(ImageOverlay));

		public static readonly DependencyProperty UriProperty =
			DependencyProperty.Register(nameof(Uri), typeof(Uri), typeof(ImageOverlay),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public static readonly DependencyProperty BackdropProperty =
			DependencyProperty.Register(nameof(Backdrop), typeof(Brush), typeof(ImageOverlay),
				new PropertyMetadata(new SolidColorBrush(Color.FromArgb(120, 0, 0, 0))));

		/// <summary>
		/// Called without being awaited on every Uri change, so downloads can overlap. The Uri
		/// captured below is compared once the bytes arrive, so a slower response for an older Uri
		/// never replaces the image of a newer one. Until the new bitmap is set, the previous image
		/// stays visible.
		/// </summary>
		private async void SetupImage()
		{
			if (_PART_Image == null || this.Uri == null)
			{
				if (_PART_Backdrop != null)
				{
					_PART_Backdrop.Visibility = Visibility.Collapsed;
				}
				return;
			}

			if (this.Images != null)
			{
				this._CurrentImagePosition = this.Images.IndexOf(this.Uri);
			}

			if (_PART_Backdrop != null)
			{
				_PART_Backdrop.Visibility = Visibility.Visible;
			}

			Uri requested = this.Uri;
			bool newClient = false;
			System.Net.Http.HttpClient httpClient = this.HttpClient;

			// Without a supplied client, one is created for this single request and disposed once
			// the request is over.
			if (httpClient == null)
			{
				httpClient = new System.Net.Http.HttpClient();
				newClient = true;
			}

			System.Net.Http.HttpResponseMessage res;
			try
			{
				res = await httpClient.GetAsync(requested);
			}
			catch (Exception ex) when (ex is System.Net.Http.HttpRequestException || ex is System.Threading.Tasks.TaskCanceledException)
			{
				if (newClient)
				{
					httpClient.Dispose();
				}
				SetupButtons();
				return;
			}

			// A non-success status also keeps the previous image.
			if (res.IsSuccessStatusCode)
			{
				using(System.IO.Stream result = await res.Content.ReadAsStreamAsync())
				{ 
				
					BitmapImage image = new BitmapImage();
					image.BeginInit();
					// OnLoad makes EndInit read the whole stream into the bitmap, which lets the
					// stream be disposed when the using block ends.
					image.CacheOption = BitmapCacheOption.OnLoad;
					image.StreamSource = result;
					image.EndInit();

					if (Equals(requested, this.Uri))
					{
						_PART_Image.Source = image;
					}
				}
			}

			if (newClient)
			{
				httpClient.Dispose();
			}

			SetupButtons();
		}

		public IEnumerable<Uri> Images
		{
			get { return (IEnumerable<Uri>)GetValue(ImagesProperty); }
			set { SetValue(ImagesProperty, value); }
		}

		public System.Net.Http.HttpClient HttpClient
		{
			get { return (System.Net.Http.HttpClient)GetValue(HttpClientProperty); }
			set { SetValue(HttpClientProperty, value); }
		}

		public Uri Uri
		{
			get { return (Uri)GetValue(UriProperty); }
			set { SetValue(UriProperty, value); }
		}

		public Brush Backdrop
		{
			get { return (Brush)GetValue(BackdropProperty); }
			set { SetValue(BackdropProperty, value); }
		}

		#endregion

		#region Listeners

		/// <summary>
		/// Escape is marked handled and closes the overlay. Left and Right navigate but leave the
		/// event unhandled and skip the base call.
		/// </summary>
		protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
		{
			if (e.Handled)
			{
				return;
			}

			switch (e.Key)
			{
				case System.Windows.Input.Key.Escape:
					e.Handled = true;
					this.Uri = null;
					break;
				case System.Windows.Input.Key.Left:
					this.MoveLeft();
					break;
				case System.Windows.Input.Key.Right:
					this.MoveRight();
					break;
				default:
					base.OnPreviewKeyUp(e);
					break;
			}
		}

		protected override void OnPreviewMouseWheel(System.Windows.Input.MouseWheelEventArgs e)
		{
			if (e.Handled)
			{
				return;
			}

			// Scrolling down (negative Delta) moves to the next image; any other value, including
			// zero, moves to the previous one.
			if (e.Delta < 0)
			{
				this.MoveRight();
			}
			else
			{
				this.MoveLeft();
			}

			base.OnPreviewMouseWheel(e);
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			switch (e.Property.Name)
			{
				case nameof(this.Uri):
					this.SetupImage();
					break;
				case nameof(this.Backdrop):
					if (this._PART_Backdrop != null)
					{
						this._PART_Backdrop.Background = this.Backdrop;
					}
					break;
				case nameof(this.Images):
					// Recomputes position and count from the new list, both falling back to 0 when
					// it is null, before refreshing the buttons.
					this._CurrentImagePosition = this.Images?.IndexOf(this.Uri) ?? 0;
					this._ImageCount = this.Images?.Count() ?? 0;
					SetupButtons();
					break;
			}
		}

		#endregion
	}
}
