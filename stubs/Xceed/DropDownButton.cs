// Stand-in for Xceed.Wpf.Toolkit.DropDownButton and SplitButton of the Xceed Extended WPF Toolkit (not served): a
// button showing Content that opens a popup holding DropDownContent. Only the members the parts use: IsOpen,
// DropDownContent, and SplitButton's Click.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A button that opens a popup with DropDownContent; IsOpen tells and sets whether it is open.
    /// </summary>
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    public class DropDownButton : ContentControl
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), typeof(bool),
            typeof(DropDownButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register(nameof(DropDownContent),
            typeof(object), typeof(DropDownButton), new PropertyMetadata(null));

        static DropDownButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DropDownButton), new FrameworkPropertyMetadata(typeof(DropDownButton)));
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }
    }

    /// <summary>
    /// A DropDownButton whose main part is a button of its own (Click); the arrow beside it opens the popup.
    /// </summary>
    [TemplatePart(Name = "PART_ActionButton", Type = typeof(Button))]
    public class SplitButton : DropDownButton
    {
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(SplitButton));

        private Button _ActionButton;

        static SplitButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButton), new FrameworkPropertyMetadata(typeof(SplitButton)));
        }

        public event RoutedEventHandler Click
        {
            add { AddHandler(ClickEvent, value); }
            remove { RemoveHandler(ClickEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            if (_ActionButton != null)
            {
                _ActionButton.Click -= ActionButton_Click;
            }
            base.OnApplyTemplate();
            _ActionButton = GetTemplateChild("PART_ActionButton") as Button;
            if (_ActionButton != null)
            {
                _ActionButton.Click += ActionButton_Click;
            }
        }

        private void ActionButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            RaiseEvent(new RoutedEventArgs(ClickEvent, this));
        }
    }
}
