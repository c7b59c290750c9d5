/*
 * A tab strip that mirrors an ItemsSource of LxTab objects as MainTabItem elements, keeping the
 * Items list and the PART_ItemHost children in step. Selection runs both ways: a bound
 * SelectedItem change goes through ChangeSelectedItem to SetNewSelected, which marks one tab and
 * puts its View into ContentView, and collection add or remove events select the last tab. After
 * each collection change, and when the background element is resized, tabs shrink below a default
 * width so the strip fits. Size and collection handlers are attached on Loaded and detached on
 * Unloaded, so a control that is reloaded resumes tracking.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Interaction logic for MainTabControl.xaml
    /// </summary>
    public partial class MainTabControl : UserControl
    {
        public MainTabControl()
        {
            InitializeComponent();
            Loaded += MainTabControl_Loaded;
            Unloaded += MainTabControl_Unloaded;
        }
        /// <summary>
        /// Widest a tab may be; CalculatetabItemWidth only ever narrows tabs below this when space
        /// is short.
        /// </summary>
        int _DefaultWidth = 250;
        private void MainTabControl_Loaded(object sender, RoutedEventArgs e)
        {
            PART_ItemHostBackGround.SizeChanged += PART_ItemHostBackGround_SizeChanged;
            PART_ItemHostBackGround.Unloaded += PART_ItemHostBackGround_Unloaded;
            // Removing before adding keeps exactly one Unloaded handler across repeated load
            // cycles, since the constructor added one and MainTabControl_Unloaded removes itself.
            Unloaded -= MainTabControl_Unloaded;
            Unloaded += MainTabControl_Unloaded;
            // Re-attaches the collection handler that Unloaded detached; the prior removal stops a
            // double subscription if Unloaded never ran.
            if (_OldCollection != null)
            {
                _OldCollection.CollectionChanged -= observable_CollectionChanged;
                _OldCollection.CollectionChanged += observable_CollectionChanged;
            }
        }

        void PART_ItemHostBackGround_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            CalculatetabItemWidth();
        }

        /// <summary>
        /// Drops both background handlers once that element leaves the tree; Loaded attaches them
        /// again.
        /// </summary>
        private void PART_ItemHostBackGround_Unloaded(object sender, RoutedEventArgs e)
        {
            PART_ItemHostBackGround.SizeChanged -= PART_ItemHostBackGround_SizeChanged;
            PART_ItemHostBackGround.Unloaded -= PART_ItemHostBackGround_Unloaded;
        }

        /// <summary>
        /// Detaches everything Loaded attached except the background's own Unloaded handler, which
        /// clears itself.
        /// </summary>
        void MainTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= MainTabControl_Unloaded;
            PART_ItemHostBackGround.SizeChanged -= PART_ItemHostBackGround_SizeChanged;
            if (_OldCollection != null)
                _OldCollection.CollectionChanged -= observable_CollectionChanged;
        }

        public IEnumerable<LxTab> ItemsSource
        {
            get { return (IEnumerable<LxTab>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Defaults to null; every new value, including null, rebuilds all tabs through the change
        /// callback.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable<LxTab>), typeof(MainTabControl),
            new UIPropertyMetadata(null, ItemsSourceChanged));

        public static void ItemsSourceChanged(
                        DependencyObject d,
                        DependencyPropertyChangedEventArgs args)
        {
            (d as MainTabControl).RefreshCollection();
        }

        List<MainTabItem> _Items;
        /// <summary>
        /// Created on first access; every add or remove here is mirrored in PART_ItemHost.Children
        /// when that host exists.
        /// </summary>
        public List<MainTabItem> Items
        {
            get
            {
                if (_Items == null)
                    _Items = new List<MainTabItem>();
                return _Items;
            }
        }

        public LxTab SelectedItem
        {
            get { return (LxTab)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Two-way by default, so a selection made in SetNewSelected is pushed back to the bound
        /// source.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(LxTab), typeof(MainTabControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedItemChanged));


        /// <summary>
        /// Runs only when the value really changes. When SetNewSelected writes a new item, this
        /// calls back into it once for the same tab, and the second write of an equal value stops
        /// the loop.
        /// </summary>
        public static void SelectedItemChanged(
                        DependencyObject d,
                        DependencyPropertyChangedEventArgs args)
        {
            (d as MainTabControl).ChangeSelectedItem();
        }

        public object ContentView
        {
            get { return GetValue(ContentViewProperty); }
            set { SetValue(ContentViewProperty, value); }
        }

        public static readonly DependencyProperty ContentViewProperty =
            DependencyProperty.Register("ContentView", typeof(object), typeof(MainTabControl), new PropertyMetadata(null));


        public System.Windows.Input.ICommand NewTabCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(NewTabCommandProperty); }
            set { SetValue(NewTabCommandProperty, value); }
        }

        public static readonly DependencyProperty NewTabCommandProperty =
            DependencyProperty.Register("NewTabCommand", typeof(ICommand), typeof(MainTabControl), new PropertyMetadata(null));


        /// <summary>
        /// Keeps at most one tab selected by first clearing IsSelected on every other selected tab.
        /// </summary>
        public void SetNewSelected(MainTabItem item)
        {
            if (item != null)
            {
                foreach (var i in Items.Where(a => a.IsSelected))
                {
                    if (i != item)
                        i.IsSelected = false;
                }
                item.IsSelected = true;
                SelectedItem = item.DataContext as LxTab;
                // Assumes the item's DataContext is an LxTab; any other object makes this throw.
                ContentView = (item.DataContext as LxTab).View;
            }
            else
            {
                foreach (var i in Items.Where(a => a.IsSelected))
                {
                    i.IsSelected = false;
                }
                // While the flag is set, SelectedItem is left as the binding set it and only the
                // visuals are cleared.
                if (!_SelectedItemSetByCode)
                    SelectedItem = null;
                ContentView = null;
            }
        }

        /// <summary>
        /// Compares DataContext to SelectedItem by reference and takes the first match if the same
        /// object backs several tabs.
        /// </summary>
        private MainTabItem GetSelectedMainTabItem()
        {
            return Items.Where(a => a.DataContext == SelectedItem).FirstOrDefault();
        }

        /// <summary>
        /// If no tab matches even after a rebuild, the null branch clears the visuals and, unless
        /// _SelectedItemSetByCode is set, clears SelectedItem too.
        /// </summary>
        public void ChangeSelectedItem()
        {
            if (SelectedItem != null)
            {
                var matchingSelected = GetSelectedMainTabItem();
                if (matchingSelected == null)
                {
                    // the matching item might not have been created yet
                    RefreshCollection();
                    matchingSelected = GetSelectedMainTabItem();
                }

                SetNewSelected(matchingSelected);
            }
            else
            {
                SetNewSelected(null);
            }
        }

        /// <summary>
        /// Rebuilds every tab from ItemsSource and moves the collection subscription to the new
        /// source. It does not pick a selection, except for clearing it when the source is empty.
        /// </summary>
        public void RefreshCollection()
        {
            if (_OldCollection != null)
                _OldCollection.CollectionChanged -= observable_CollectionChanged;

            if (ItemsSource != null)
            {
                Items.Clear();
                // Without the host, only the Items list is filled.
                if (PART_ItemHost != null)
                    PART_ItemHost.Children.Clear();

                // Only an observable source is subscribed; a plain enumerable is read once, and
                // later changes to it produce no tabs.
                if (ItemsSource is INotifyCollectionChanged)
                {
                    _OldCollection = ItemsSource as INotifyCollectionChanged;
                    _OldCollection.CollectionChanged += observable_CollectionChanged;
                }
                foreach (var it in ItemsSource)
                {
                    var itm = new MainTabItem
                    {
                        DataContext = it,
                        TabControl = this
                    };
                    Items.Add(itm);
                    if (PART_ItemHost != null)
                        PART_ItemHost.Children.Add(itm);
                }
                // An empty source clears the selection, since no tab can hold it.
                if (ItemsSource.Count() == 0)
                    SelectedItem = null;
            }
            else
            {
                Items.Clear();
                if (PART_ItemHost != null)
                    PART_ItemHost.Children.Clear();
            }
        }

        public void CalculatetabItemWidth()
        {
            double width = _DefaultWidth;
            // 31 is held back for the new-tab button beside the strip; e.g. 1031 wide with 5 tabs
            // leaves 1000, under 5*250, so each tab gets 200.
            double tabWidthLeft = PART_ItemHostBackGround.ActualWidth - 31;
            // With no items the comparison is false and the default width is kept, so there is no
            // division by zero.
            if (tabWidthLeft < _DefaultWidth * Items.Count())
                width = tabWidthLeft / Items.Count();
            // A strip narrower than 31 gives a negative share, which is clamped to zero.
            if (width < 0)
                width = 0;

            // A lone tab cannot be closed: its close button and the close and close-others menu
            // entries are hidden.
            if (Items.Count() == 1)
            {
                Items.FirstOrDefault().PART_CloseButton.Visibility = Visibility.Collapsed;
                foreach (MenuItem menuitem in Items.FirstOrDefault().ContextMenu.Items)
                {
                    if (menuitem.Name == "closetabitem" || menuitem.Name == "closeohtertabsitem")
                    {
                        menuitem.Visibility = Visibility.Collapsed;
                    }
                }
            }
            // Every tab gets the same width.
            foreach (var i in Items)
            {

                i.Width = width;
                // With two or more tabs, each tab's close button is shown again.
                if (Items.Count() > 1)
                {
                    i.PART_CloseButton.Visibility = Visibility.Visible;
                    // This re-shows the close entries on the first item's menu only; the lone-tab
                    // case only ever hid them there.
                    foreach (MenuItem menuitem in Items.FirstOrDefault().ContextMenu.Items)
                    {
                        if (menuitem.Name == "closetabitem" || menuitem.Name == "closeohtertabsitem")
                        {
                            menuitem.Visibility = Visibility.Visible;
                        }
                    }
                }

            }
        }

        private void observable_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handlers below change selection and layout, which can raise collection changes
            // again; the flag drops those re-entrant calls.
            if (_IgnoreChange)
                return;
            _IgnoreChange = true;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    // Each new element becomes a tab at the end and is selected in turn, so a
                    // multi-item add leaves the last one selected.
                    foreach (object item in e.NewItems)
                    {
                        var itm = new MainTabItem
                        {
                            DataContext = item,
                            TabControl = this
                        };
                        Items.Add(itm);
                        if (PART_ItemHost != null)
                            PART_ItemHost.Children.Add(itm);

                        // New elements are always added at the end, so we automatically know that this will be the last item in our items list
                        SetNewSelected(Items.LastOrDefault());
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:

                    // Removed elements are matched to tabs by reference, and any without a tab are
                    // skipped. The selection moves to the last remaining tab, or is cleared when
                    // none remain.
                    foreach (object olditem in e.OldItems)
                    {
                        var matching = Items.Where(a => a.DataContext == olditem).FirstOrDefault();
                        if (matching != null)
                        {
                            Items.Remove(matching);
                            if (PART_ItemHost != null)
                                PART_ItemHost.Children.Remove(matching);


                            // After removal selection might not automatically set to the last remaning item
                            // so do it in any case
                            SetNewSelected(Items.LastOrDefault());
                        }
                    }

                    break;

                // Drops every tab and the selection without rereading the source. Replace and Move
                // have no case, so only the width pass below runs for them.
                case NotifyCollectionChangedAction.Reset:

                    Items.Clear();
                    if (PART_ItemHost != null)
                        PART_ItemHost.Children.Clear();
                    SetNewSelected(null);
                    break;

            }
            // Widths and close-button visibility are recomputed after every change so the strip
            // keeps fitting.
            CalculatetabItemWidth();
            _IgnoreChange = false;
        }

        /// <summary>
        /// Set only for the span of observable_CollectionChanged, so nested change events that
        /// arrive during that span are ignored.
        /// </summary>
        private bool _IgnoreChange;
        /// <summary>
        /// Holds the collection currently subscribed to, so the handler can be detached when
        /// ItemsSource changes or the control unloads.
        /// </summary>
        private System.Collections.Specialized.INotifyCollectionChanged _OldCollection;
        /// <summary>
        /// Read only by SetNewSelected, where it keeps a null selection from being written back to
        /// SelectedItem.
        /// </summary>
        public bool _SelectedItemSetByCode { get; set; }
        /// <summary>
        /// Executes NewTabCommand with a null parameter, and only when it is set and CanExecute
        /// allows; otherwise the click does nothing.
        /// </summary>
        private void NewTabButton_Click(object sender, RoutedEventArgs e)
        {
            if (NewTabCommand != null)
                if (NewTabCommand.CanExecute(null))
                    NewTabCommand.Execute(null);
        }
    }
}
