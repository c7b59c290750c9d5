/*
 * Lays out a white, clipped page grid inside an adorner decorator and rebuilds it from scratch
 * when Items is replaced or raises a collection change, when Editable changes, and once on Loaded.
 * Each rebuild asks every ILxPageDesignerItem's print control for an element, places it on the
 * page and pairs it with a new adorner in _Shown. ShowSelection only toggles each adorner's
 * IsActive against SelectedItem, after every rebuild and on each SelectedItem change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Controls.LxPageDesigner
{
    /// <summary>
    /// The design surface of the paper and page designers: a page (its size is the control's size) showing each
    /// item of Items as its print control draws it, framed by an LxPageItemDesignerAdorner that selects, moves and
    /// resizes it while Editable. SelectedItem is the item whose handles show.
    /// </summary>
    public class LxPageDesigner : UserControl
    {
        /// <summary>
        /// An item and the element that shows it on the page.
        /// </summary>
        public class DesignItemContainer
        {
            public FrameworkElement Element { get; set; }

            public ILxPageDesignerItem Item { get; set; }
        }

        /// <summary>
        /// Only values that also implement INotifyCollectionChanged are watched; a plain
        /// IEnumerable is drawn again only when the property itself is replaced.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(IEnumerable), typeof(LxPageDesigner),
            new PropertyMetadata(null, (d, e) => ((LxPageDesigner)d).ItemsChanged(e.OldValue as INotifyCollectionChanged, e.NewValue as INotifyCollectionChanged)));
        /// <summary>
        /// Binds two-way by default; a change only moves the handles and never rebuilds the page.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(LxPageDesigner),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((LxPageDesigner)d).ShowSelection()));
        public static readonly DependencyProperty EditableProperty = DependencyProperty.Register(nameof(Editable), typeof(bool), typeof(LxPageDesigner),
            new PropertyMetadata(true, (d, e) => ((LxPageDesigner)d).Rebuild()));
        /// <summary>
        /// Read at rebuild time and handed to each CreateFrameworkElement; changing it alone does
        /// not redraw the items.
        /// </summary>
        public static readonly DependencyProperty LxObjectProperty = DependencyProperty.Register(nameof(LxObject), typeof(LxObject), typeof(LxPageDesigner),
            new PropertyMetadata(null));

        private readonly Grid _Page;
        /// <summary>
        /// Each shown element with its adorner, kept so the next rebuild can take those adorners
        /// off their layer before the elements go.
        /// </summary>
        private readonly List<(DesignItemContainer Container, LxPageItemDesignerAdorner Adorner)> _Shown = new List<(DesignItemContainer, LxPageItemDesignerAdorner)>();

        public LxPageDesigner()
        {
            _Page = new Grid { Background = Brushes.White, ClipToBounds = true };
            // The decorator supplies the adorner layer that GetAdornerLayer finds for the page's
            // elements, whatever window surrounds this control.
            Content = new AdornerDecorator { Child = _Page };
            Focusable = true;
            // Rebuild draws nothing before the control is loaded, so this is where values set
            // earlier first become visible.
            Loaded += (s, e) => Rebuild();
        }

        public IEnumerable Items
        {
            get { return (IEnumerable)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public bool Editable
        {
            get { return (bool)GetValue(EditableProperty); }
            set { SetValue(EditableProperty, value); }
        }

        /// <summary>
        /// The object whose values the items show (none in the paper designer).
        /// </summary>
        public LxObject LxObject
        {
            get { return (LxObject)GetValue(LxObjectProperty); }
            set { SetValue(LxObjectProperty, value); }
        }

        private void ItemsChanged(INotifyCollectionChanged oldItems, INotifyCollectionChanged newItems)
        {
            if (oldItems != null)
            {
                oldItems.CollectionChanged -= Items_CollectionChanged;
            }
            if (newItems != null)
            {
                newItems.CollectionChanged += Items_CollectionChanged;
            }
            Rebuild();
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        /// <summary>
        /// Draws all items anew; the later an item stands in Items, the higher it lies on the page.
        /// </summary>
        private void Rebuild()
        {
            // Adorners live in the decorator's layer rather than in the grid, so they are removed
            // here before the grid's children are cleared.
            foreach (var shown in _Shown)
            {
                AdornerLayer.GetAdornerLayer(shown.Container.Element)?.Remove(shown.Adorner);
            }
            _Shown.Clear();
            _Page.Children.Clear();
            if (!IsLoaded || Items == null)
            {
                return;
            }

            // Objects of other types in Items are skipped, and an item without a control, or whose
            // control yields no element, gets no place on the page.
            foreach (var item in Items.OfType<ILxPageDesignerItem>())
            {
                var element = item.Control?.CreateFrameworkElement(item, LxObject, null);
                if (element == null)
                {
                    continue;
                }
                element.ToolTip = item.Tooltip;
                _Page.Children.Add(element);
                var container = new DesignItemContainer { Element = element, Item = item };
                var adorner = new LxPageItemDesignerAdorner(container, _Page, this, true);
                AdornerLayer.GetAdornerLayer(element)?.Add(adorner);
                _Shown.Add((container, adorner));
            }
            // The adorners are new, so the current SelectedItem is applied to them again.
            ShowSelection();
        }

        private void ShowSelection()
        {
            // When not Editable, IsActive is left as each adorner was built, so SelectedItem has
            // no visible effect.
            if (!Editable)
            {
                return;
            }
            foreach (var shown in _Shown)
            {
                // Compares by reference: an equal but distinct object selects nothing, and a null
                // SelectedItem deactivates every adorner.
                shown.Adorner.IsActive = ReferenceEquals(shown.Container.Item, SelectedItem);
            }
        }
    }
}
