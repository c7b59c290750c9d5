/*
 * A navigation bar with four toggle buttons, kept so that one at a time is checked and matching
 * the two-way SelectedTab dependency property. Any change to SelectedTab, whether from a binding
 * or from the Checked handler, runs SelectionChanged and then selectButton, which checks the
 * matching button and unchecks the other three. The _Ignore flag is shared by selectButton and
 * Checked so that the programmatic IsChecked writes are not fed back into SelectedTab. The
 * command, visibility, enabled and document properties are plain dependency properties for the
 * host's bindings.
 */
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Garnodex.Excerpts.Controls
{
	public partial class ExcerptNavigationBar : UserControl
	{
		/// <summary>
		/// Each value belongs to one button in selectButton and Checked. SourceRequest goes with
		/// backToButton, and the others go with the button of the same name.
		/// </summary>
		public enum Tab
		{
			Input,
			Document,
			Adoption,
			SourceRequest
		}

		/// <summary>
		/// The default is Input, and the property binds two-way by default, so a tab chosen by a
		/// click in Checked flows back to the bound source. WPF runs SelectionChanged only when the
		/// effective value actually changes.
		/// </summary>
		public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register("SelectedTab", typeof(Tab), typeof(ExcerptNavigationBar),
			new FrameworkPropertyMetadata(Tab.Input, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectionChanged));

		public static readonly DependencyProperty BackToCommandProperty = DependencyProperty.Register("BackToCommand", typeof(ICommand), typeof(ExcerptNavigationBar));
		/// <summary>
		/// Each visibility property here starts as Collapsed until the host sets it.
		/// </summary>
		public static readonly DependencyProperty BackToCommandVisibilityProperty = DependencyProperty.Register("BackToCommandVisibility", typeof(Visibility), typeof(ExcerptNavigationBar),
			new FrameworkPropertyMetadata(Visibility.Collapsed));

		public static readonly DependencyProperty ShowInputCommandProperty = DependencyProperty.Register("ShowInputCommand", typeof(ICommand), typeof(ExcerptNavigationBar));
		public static readonly DependencyProperty ShowInputCommandVisibilityProperty = DependencyProperty.Register("ShowInputCommandVisibility", typeof(Visibility), typeof(ExcerptNavigationBar),
			new FrameworkPropertyMetadata(Visibility.Collapsed));

		public static readonly DependencyProperty ShowDocumentCommandProperty = DependencyProperty.Register("ShowDocumentCommand", typeof(ICommand), typeof(ExcerptNavigationBar));
		public static readonly DependencyProperty ShowDocumentCommandVisibilityProperty = DependencyProperty.Register("ShowDocumentCommandVisibility", typeof(Visibility), typeof(ExcerptNavigationBar),
			new FrameworkPropertyMetadata(Visibility.Collapsed));
		/// <summary>
		/// Starts as false until the host sets it.
		/// </summary>
		public static readonly DependencyProperty IsShowDocumentEnabledProperty =
			DependencyProperty.Register("IsShowDocumentEnabled", typeof(bool), typeof(ExcerptNavigationBar), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty DocumentsProperty =
			DependencyProperty.Register("Documents", typeof(IEnumerable<DocumentInfo>), typeof(ExcerptNavigationBar));

		public static readonly DependencyProperty ShowAdoptionCommandProperty = DependencyProperty.Register("ShowAdoptionCommand", typeof(ICommand), typeof(ExcerptNavigationBar));
		public static readonly DependencyProperty ShowRequestedAdoptionCommandProperty = DependencyProperty.Register("ShowRequestedAdoptionCommand", typeof(ICommand), typeof(ExcerptNavigationBar));
		public static readonly DependencyProperty ShowAdoptionCommandVisibilityProperty = DependencyProperty.Register("ShowAdoptionCommandVisibility", typeof(Visibility), typeof(ExcerptNavigationBar),
			new FrameworkPropertyMetadata(Visibility.Collapsed));

		public ExcerptNavigationBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set only while selectButton rewrites IsChecked. Without it there would be a loop:
		/// checking a button runs Checked, which sets SelectedTab, which runs SelectionChanged and
		/// selectButton again.
		/// </summary>
		private bool _Ignore;

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		public Tab SelectedTab
		{
			get { return (Tab)GetValue(SelectedTabProperty); }
			set { SetValue(SelectedTabProperty, value); }
		}
		/// <summary>
		/// Reads the new tab back through SelectedTab rather than e.NewValue. The null-conditional
		/// call skips any d that is not an ExcerptNavigationBar.
		/// </summary>
		private static void SelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ExcerptNavigationBar)?.selectButton(((ExcerptNavigationBar)d).SelectedTab);
		}

		public ICommand BackToCommand
		{
			get { return (ICommand)GetValue(BackToCommandProperty); }
			set { SetValue(BackToCommandProperty, value); }
		}

		public Visibility BackToCommandVisibility
		{
			get { return (Visibility)GetValue(BackToCommandVisibilityProperty); }
			set { SetValue(BackToCommandVisibilityProperty, value); }
		}

		public ICommand ShowInputCommand
		{
			get { return (ICommand)GetValue(ShowInputCommandProperty); }
			set { SetValue(ShowInputCommandProperty, value); }
		}

		public Visibility ShowInputCommandVisibility
		{
			get { return (Visibility)GetValue(ShowInputCommandVisibilityProperty); }
			set { SetValue(ShowInputCommandVisibilityProperty, value); }
		}

		public ICommand ShowDocumentCommand
		{
			get { return (ICommand)GetValue(ShowDocumentCommandProperty); }
			set { SetValue(ShowDocumentCommandProperty, value); }
		}

		public Visibility ShowDocumentCommandVisibility
		{
			get { return (Visibility)GetValue(ShowDocumentCommandVisibilityProperty); }
			set { SetValue(ShowDocumentCommandVisibilityProperty, value); }
		}

		public bool IsShowDocumentEnabled
		{
			get { return (bool)GetValue(IsShowDocumentEnabledProperty); }
			set { SetValue(IsShowDocumentEnabledProperty, value); }
		}
		public IEnumerable<DocumentInfo> Documents
		{
			get { return (IEnumerable<DocumentInfo>)GetValue(DocumentsProperty); }
			set { SetValue(DocumentsProperty, value); }
		}

		public ICommand ShowAdoptionCommand
		{
			get { return (ICommand)GetValue(ShowAdoptionCommandProperty); }
			set { SetValue(ShowAdoptionCommandProperty, value); }
		}

		public ICommand ShowRequestedAdoptionCommand
		{
			get { return (ICommand)GetValue(ShowRequestedAdoptionCommandProperty); }
			set { SetValue(ShowRequestedAdoptionCommandProperty, value); }
		}

		public Visibility ShowAdoptionCommandVisibility
		{
			get { return (Visibility)GetValue(ShowAdoptionCommandVisibilityProperty); }
			set { SetValue(ShowAdoptionCommandVisibilityProperty, value); }
		}

		/// <summary>
		/// Example: when SelectedTab becomes Document, showDocumentButton is checked and
		/// showAdoptionButton, backToButton and showInputButton are all set to false.
		/// </summary>
		private void selectButton(Tab tab)
		{
			if (_Ignore)
			{
				return;
			}

			// Raised before any IsChecked write, because the setters raise Checked synchronously
			// and Checked must see the flag to ignore them. It is cleared after the switch.
			_Ignore = true;
			switch (tab)
			{
				case Tab.Adoption:
					// IsChecked is a nullable bool, so only an explicit false is changed to true.
					// An indeterminate null is left as it is.
					if (showAdoptionButton.IsChecked == false)
					{
						showAdoptionButton.IsChecked = true;
					}
					showDocumentButton.IsChecked = false;
					backToButton.IsChecked = false;
					showInputButton.IsChecked = false;
					break;

				case Tab.Document:
					if (showDocumentButton.IsChecked == false)
					{
						showDocumentButton.IsChecked = true;
					}

					showAdoptionButton.IsChecked = false;
					backToButton.IsChecked = false;
					showInputButton.IsChecked = false;
					break;

				case Tab.Input:
					if (showInputButton.IsChecked == false)
					{
						showInputButton.IsChecked = true;
					}

					showAdoptionButton.IsChecked = false;
					showDocumentButton.IsChecked = false;
					backToButton.IsChecked = false;

					break;
				case Tab.SourceRequest:
					if (backToButton.IsChecked == false)
					{
						backToButton.IsChecked = true;
					}

					showAdoptionButton.IsChecked = false;
					showDocumentButton.IsChecked = false;
					showInputButton.IsChecked = false;
					break;
			}
			_Ignore = false;
		}

		/// <summary>
		/// Maps the button that raised the event back to its tab. A sender that matches none of the
		/// four buttons changes nothing, and choosing the tab that is already selected does not run
		/// selectButton again.
		/// </summary>
		private void Checked(object sender, RoutedEventArgs e)
		{
			if (_Ignore)
			{
				return;
			}

			if (sender == backToButton)
			{
				SelectedTab = Tab.SourceRequest;
			}
			else if (sender == showInputButton)
			{
				SelectedTab = Tab.Input;
			}
			else if (sender == showDocumentButton)
			{
				SelectedTab = Tab.Document;
			}
			else if (sender == showAdoptionButton)
			{
				SelectedTab = Tab.Adoption;
			}
		}

		private void backToButton_Checked(object sender, RoutedEventArgs e)
		{
		}
	}
}
