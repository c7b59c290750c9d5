/*
 * Fills Layouts with every Layout object whose ObjectState is Valid, taken from LxApp's object
 * access, for the template's PART_List to show. A left-button release on an entry sets
 * SelectedLayout and raises OpenChanged with Open false and the paper's id. Clicks are handled
 * only once OnApplyTemplate has found PART_List, and the list is filled only once the control has
 * loaded and the object access exists.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Controls
{
    /// <summary>
    /// Lists the letter papers (valid Layout objects) for a layout drop-down: a click on one sets SelectedLayout and
    /// reports the chooser closed through OpenChanged, so the drop-down that holds it closes.
    /// </summary>
    [TemplatePart(Name = "PART_List", Type = typeof(ListBox))]
    public class GarnodexLayoutChooser : Control
    {
        /// <summary>
        /// Binds two-way by default, so a binding on SelectedLayout writes the clicked paper back
        /// to its source without an explicit mode.
        /// </summary>
        public static readonly DependencyProperty SelectedLayoutProperty = DependencyProperty.Register(nameof(SelectedLayout), typeof(Layout),
            typeof(GarnodexLayoutChooser), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private ListBox _List;

        static GarnodexLayoutChooser()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GarnodexLayoutChooser), new FrameworkPropertyMetadata(typeof(GarnodexLayoutChooser)));
        }

        public GarnodexLayoutChooser()
        {
            Loaded += (s, e) => LoadLayouts();
        }

        public event OpenDelegate OpenChanged;

        public ObservableCollection<Layout> Layouts { get; } = new ObservableCollection<Layout>();

        public Layout SelectedLayout
        {
            get { return (Layout)GetValue(SelectedLayoutProperty); }
            set { SetValue(SelectedLayoutProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            // Unhooks the previous list before a new template is applied, so a replaced ListBox
            // stops calling the handler.
            if (_List != null)
            {
                _List.PreviewMouseLeftButtonUp -= List_MouseLeftButtonUp;
            }
            base.OnApplyTemplate();
            _List = GetTemplateChild("PART_List") as ListBox;
            if (_List != null)
            {
                _List.PreviewMouseLeftButtonUp += List_MouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Reloads the list each time the chooser is shown, so papers made meanwhile appear.
        /// </summary>
        private void LoadLayouts()
        {
            // In the designer, or before the object access exists, the list keeps whatever it
            // already holds.
            if (DesignerProperties.GetIsInDesignMode(this) || LxApp.Instance?.ObjectAccess == null)
            {
                return;
            }
            // Clearing first keeps repeated Loaded events from adding the same papers twice.
            Layouts.Clear();
            foreach (LxId id in LxApp.Instance.ObjectAccess.GetIdList<Layout>(null, lo => lo.ObjectState == LxObjectState.Valid))
            {
                Layouts.Add(LxApp.Instance.ObjectAccess.GetObject<Layout>(id));
            }
        }

        private void List_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource is the element clicked inside an item's template;
            // ContainerFromElement walks up to its ListBoxItem and gives null for a click outside
            // any item, which is then ignored.
            var item = ItemsControl.ContainerFromElement(_List, e.OriginalSource as DependencyObject) as ListBoxItem;
            if (item?.Content is Layout layout)
            {
                SelectedLayout = layout;
                // Open false tells the holder of the chooser to close its drop-down.
                OpenChanged?.Invoke(this, new OpenChangedEventArgs { ObjectId = layout.Id, Open = false });
            }
        }
    }
}
