/*
 * Resizes the item containers of an ItemsControl so they share its space evenly. Along the chosen
 * Orientation, each item gets an equal slice of the control's actual size, and across it each item
 * gets the full size. Each enabled axis is then shrunk by that item's margins. Sizes are
 * recomputed when the control resizes, when its items collection raises CollectionChanged, and
 * when any of the three properties changes. Changes to ItemsSource are followed so that the
 * collection subscription always points at the current source.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
    public class ListViewStretchItem : Behavior<ItemsControl>
    {
        /// <summary>
        /// A change to this property, to StretchHorizontal or to Orientation recomputes sizes
        /// through OnPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty StretchVerticalProperty =
            DependencyProperty.Register("StretchVertical", typeof(bool), typeof(ListViewStretchItem), new PropertyMetadata(default(bool), OnPropertyChanged));

        public static readonly DependencyProperty StretchHorizontalProperty =
            DependencyProperty.Register("StretchHorizontal", typeof(bool), typeof(ListViewStretchItem), new PropertyMetadata(default(bool), OnPropertyChanged));

        public bool StretchVertical
        {
            get { return (bool)GetValue(StretchVerticalProperty); }
            set { SetValue(StretchVerticalProperty, value); }
        }

        public bool StretchHorizontal
        {
            get { return (bool)GetValue(StretchHorizontalProperty); }
            set { SetValue(StretchHorizontalProperty, value); }
        }

        /// <summary>
        /// This is the axis along which the control's size is divided by the item count. It
        /// defaults to Vertical.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation",
            typeof(Orientation), typeof(ListViewStretchItem), new PropertyMetadata(Orientation.Vertical, OnPropertyChanged));

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        /// <summary>
        /// The sender is always this behavior, because the callback is registered only here. It can
        /// run before the behavior is attached, and UpdateItems then does nothing because
        /// AssociatedObject is still null.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var _this = sender as ListViewStretchItem;
            switch (e.Property.Name)
            {
                case "Orientation":
                case "StretchVertical":
                case "StretchHorizontal":
                    _this.UpdateItems();
                    break;
            }
        }

        private ItemsControl _ItemsControl => AssociatedObject;

        /// <summary>
        /// This is the collection whose CollectionChanged event is currently hooked. It is kept so
        /// the handler can be removed when ItemsSource changes or the behavior detaches.
        /// </summary>
        private INotifyCollectionChanged _collection;

        /// <summary>
        /// The old collection is unhooked before the new one is hooked. A source that does not
        /// implement INotifyCollectionChanged leaves no collection subscription.
        /// </summary>
        private void ItemsSource_Changed(object sender, EventArgs e)
        {
            if (_collection != null) _collection.CollectionChanged -= ListViewStretchItem_CollectionChanged;
            _collection = _ItemsControl?.ItemsSource as INotifyCollectionChanged;
            if (_collection != null) _collection.CollectionChanged += ListViewStretchItem_CollectionChanged;
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            _ItemsControl.SizeChanged += AssociatedObject_SizeChanged;

            // ItemsSource raises no change event of its own, so a property descriptor supplies a
            // value-changed callback.
            var propertyDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(Control));
            propertyDescriptor?.AddValueChanged(_ItemsControl, ItemsSource_Changed);
            // This first call hooks an ItemsSource that was already set before the behavior
            // attached.
            ItemsSource_Changed(_ItemsControl, EventArgs.Empty);
            
            UpdateItems();
        }

        /// <summary>
        /// For example, with Horizontal orientation, ActualWidth 300 and 3 items, each slice is 100
        /// wide. With StretchHorizontal on and a margin of 5 left and 5 right, each item's Width
        /// becomes 90, and its height slice is the full ActualHeight.
        /// </summary>
        private void UpdateItems()
        {
            if (_ItemsControl is { } && _ItemsControl.Items is { })
            {
                double height = 0;
                double width = 0;

                switch (Orientation)
                {
                    case Orientation.Horizontal:
                        // With zero items the division yields Infinity, but the loop below then
                        // runs no iterations.
                        width = (_ItemsControl.ActualWidth / _ItemsControl.Items.Count);
                        height = _ItemsControl.ActualHeight;
                        break;
                    case Orientation.Vertical:
                        width = _ItemsControl.ActualWidth;
                        height = (_ItemsControl.ActualHeight / _ItemsControl.Items.Count);
                        break;
                }

                for (var i = 0; i < _ItemsControl.Items.Count; i++)
                {
                    // Containers that have not been generated come back as null and are skipped.
                    // They are sized the next time an update is triggered.
                    if (_ItemsControl.ItemContainerGenerator.ContainerFromIndex(i) is FrameworkElement element)
                    {
                        if (StretchHorizontal)
                        {
                            var calculatedWidth = width - (element.Margin.Left + element.Margin.Right);
                            // If the margins exceed the slice, the width is set to 0 instead of
                            // going negative.
                            element.Width = calculatedWidth >= 0 ? calculatedWidth : 0;
                        }

                        if (StretchVertical)
                        {
                            var calculatedHeight = height - (element.Margin.Top + element.Margin.Bottom);
                            // The same clamping applies to height, so a slice smaller than the
                            // vertical margins gives 0.
                            element.Height = calculatedHeight >= 0 ? calculatedHeight : 0;
                        }
                    }
                }
            }
        }

        private void ListViewStretchItem_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateItems();
        }

        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateItems();
        }

        /// <summary>
        /// Handlers are removed before base.OnDetaching, while AssociatedObject still refers to the
        /// control.
        /// </summary>
        protected override void OnDetaching()
        {
            _ItemsControl.SizeChanged -= AssociatedObject_SizeChanged;
            var propertyDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(Control));
            propertyDescriptor?.RemoveValueChanged(_ItemsControl, ItemsSource_Changed);
            if (_collection != null) _collection.CollectionChanged -= ListViewStretchItem_CollectionChanged;
            _collection = null;
            base.OnDetaching();
        }
    }
}
