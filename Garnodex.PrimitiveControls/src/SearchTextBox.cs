/*
 * Provides a search box that mirrors a templated text box into the two-way SearchText property and
 * starts a search from the button or the Enter key. Starting a search runs SearchClickCommand with
 * a null parameter when it can execute, then raises SearchStarted with the current SearchText;
 * both can happen for one action. Text flows from the text box into SearchText on each change and
 * back through propertyChangedCallback. The round trip stops after one pass because the same
 * string is written back.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Garnodex.PrimitiveControls
{
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_SearchLinkButton", Type = typeof(Button))]

    public class SearchTextBox : Control
    {
        static SearchTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchTextBox), new FrameworkPropertyMetadata(typeof(SearchTextBox)));
        }

        public delegate void SearchStartedDelegate(object sender, SearchStartedEventArgs eventargs);
        public event SearchStartedDelegate SearchStarted;

        private Button _PART_SearchLinkButton;
        private TextBox _PART_TextBox;

        public static readonly DependencyProperty SearchClickCommandProperty =
        DependencyProperty.Register("SearchClickCommand", typeof(ICommand), typeof(SearchTextBox), new UIPropertyMetadata(null));

        public static readonly DependencyProperty SearchTextProperty =
            DependencyProperty.Register(
                "SearchText", typeof(string), typeof(SearchTextBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, propertyChangedCallback));

        /// <summary>
        /// Defaults to true; false collapses the button so that it takes no layout space.
        /// </summary>
        public static readonly DependencyProperty ShowSearchButtonProperty =
            DependencyProperty.Register(
                "ShowSearchButton", typeof(bool), typeof(SearchTextBox),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, propertyChangedCallback));


        /// <summary>
        /// propertyChangedCallback could not reach parts that did not yet exist, so the button
        /// visibility and the text are copied in here. PreviewKeyUp is hooked on the control
        /// itself, so Enter pressed anywhere inside it is seen before its children see it.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _PART_SearchLinkButton = Template.FindName("PART_SearchLinkButton", this) as Button;
            _PART_TextBox = Template.FindName("PART_TextBox", this) as TextBox;
            if (_PART_SearchLinkButton != null)
            {
                _PART_SearchLinkButton.Click += this.searchbutton_Click;
                _PART_SearchLinkButton.Visibility = this.ShowSearchButton ? Visibility.Visible : Visibility.Collapsed;
            }
            if (_PART_TextBox != null)
            {
                _PART_TextBox.TextChanged += this.textbox_TextChanged;
                _PART_TextBox.Text = this.SearchText;
                
            }
            this.PreviewKeyUp += this.textbox_KeyUp;

        }

        /// <summary>
        /// The command and the event are independent: a null or non-executable command still lets
        /// SearchStarted fire.
        /// </summary>
        private void searchbutton_Click(object sender, RoutedEventArgs e)
        {
            if (SearchClickCommand != null && SearchClickCommand.CanExecute(null))
            {
                SearchClickCommand.Execute(null);
            }
            if (SearchStarted != null)
            {
                this.SearchStarted(this, new SearchStartedEventArgs(this.SearchText));
            }
        }

        /// <summary>
        /// Each keystroke updates SearchText, which any two-way binding then sees.
        /// </summary>
        private void textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.SearchText = _PART_TextBox.Text;
        }

        /// <summary>
        /// Forwards focus to the inner text box after the base handling.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            _PART_TextBox.Focus();
        }

        public ICommand SearchClickCommand
        {
            get
            {
                return (ICommand)GetValue(SearchClickCommandProperty);
            }
            set
            {
                SetValue(SearchClickCommandProperty, value);
            }
        }

        /// <summary>
        /// SearchText is a string that will be returned when the
        /// Search button is clicked.
        /// </summary>
        public string SearchText
        {
            get { return (string)GetValue(SearchTextProperty); }
            set { SetValue(SearchTextProperty, value); }
        }

        /// <summary>
        /// Property to show or hide the search button.
        /// </summary>
        public bool ShowSearchButton
        {
            get { return (bool)GetValue(ShowSearchButtonProperty); }
            set { SetValue(ShowSearchButtonProperty, value); }
        }

        /// <summary>
        /// Shared by SearchText and ShowSearchButton and told apart by e.Property; before the
        /// template is applied the parts are null and nothing is updated here.
        /// </summary>
        private static void propertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var stb = d as SearchTextBox;
            if (stb == null)
            {
                return;
            }
            if (e.Property == SearchTextProperty && stb._PART_TextBox != null)
            {
                stb._PART_TextBox.Text = e.NewValue as string;
            }
            if (e.Property == ShowSearchButtonProperty && e.NewValue is bool && stb._PART_SearchLinkButton != null)
            {
                stb._PART_SearchLinkButton.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Only Return starts a search, the same way as the button. Marking it handled keeps the
        /// key-up from reaching handlers further along the route.
        /// </summary>
        private void textbox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    if (SearchClickCommand != null && SearchClickCommand.CanExecute(null))
                    {
                        SearchClickCommand.Execute(null);
                    }
                    if (SearchStarted != null)
                    {
                        this.SearchStarted(this, new SearchStartedEventArgs(this.SearchText));
                    }
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

    }
}
