/*
 * Code-behind for a user control that caps its own MaxHeight at the work-area height reported by
 * the modal window assigned to it, and updates the cap whenever the ContentFrame element changes
 * size.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Pages
{
	/// <summary>
	/// Interaction logic for ModalPage.xaml
	/// </summary>
	public partial class ModalPage : System.Windows.Controls.UserControl
	{
		private ILxModalWindow _ModalWindow;
		
		public ModalPage()
		{
			InitializeComponent();

			this.ContentFrame.SizeChanged += this.ContentFrame_SizeChanged;
		}

		public ILxModalWindow ModalWindow
		{
			get
			{
				return this._ModalWindow;
			}
			set
			{
				this._ModalWindow = value;
			}
		}

		public Window ParentWindow
		{
			get
			{
				// Null when no window is assigned or the assigned implementation is not a WPF
				// Window.
				return this.ModalWindow as Window;
			}
		}

		private void ContentFrame_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Returns early when no window is attached or its work-area height comes back null,
			// leaving MaxHeight as it was.
			if (this.ModalWindow?.WorkAreaHeight == null)
			{
				return;
			}

			if (this.ModalWindow.WorkAreaHeight == this.MaxHeight)
			{
				return;
			}

			this.MaxHeight = this.ModalWindow.WorkAreaHeight;
		}
	}
}
