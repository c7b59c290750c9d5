/*
 * Keeps a ListBox's selection and a bound observable collection in step, in both directions.
 * Setting SelectedItems moves the CollectionChanged handler from the old collection to the new one
 * and copies the new contents into the ListBox selection. Later collection changes select or
 * deselect the matching item containers. ListBox SelectionChanged events add or remove items in
 * the collection when it is an IList. The shared IsUpdating flag is raised during each copy, so
 * events the copy itself triggers are not echoed back. Items with no generated container, such as
 * virtualized ones, are skipped because ContainerFromItem returns null for them.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
  public class SelectedItemsBehavior : Behavior<ListBox>
  {
    public static readonly DependencyProperty SelectedItemsProperty =
      DependencyProperty.Register("SelectedItems", typeof(INotifyCollectionChanged), typeof(SelectedItemsBehavior),
          new UIPropertyMetadata(null, OnSelectedItemsChanged));

    public INotifyCollectionChanged SelectedItems
    {
      get { return (INotifyCollectionChanged)GetValue(SelectedItemsProperty); }
      set { SetValue(SelectedItemsProperty, value); }
    }

    /// <summary>
    /// WPF calls this on each change of SelectedItems; unhooking the old collection first stops a
    /// replaced collection from still driving this ListBox.
    /// </summary>
    private static void OnSelectedItemsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      var owner = sender as SelectedItemsBehavior;
      if (owner != null)
      {
        if (e.OldValue != null && e.OldValue is INotifyCollectionChanged)
        {
          (e.OldValue as INotifyCollectionChanged).CollectionChanged -= owner.CollectionChanged;
        }

        if (e.NewValue != null && e.NewValue is INotifyCollectionChanged)
        {
          var newValue = e.NewValue as INotifyCollectionChanged;

          newValue.CollectionChanged += owner.CollectionChanged;
          // Applies the new collection's current contents at once, since no change event will
          // report the items already in it.
          owner.UpdateFromCollection(newValue);
        }
      }
    }

    /// <summary>
    /// Set while this behavior copies changes between the ListBox and the bound list, so the
    /// events that follow are ignored instead of being echoed back.
    /// </summary>
    private bool _IsUpdating;

    protected bool IsUpdating
    {
      get { return _IsUpdating; }
      set { _IsUpdating = value; }
    }

    /// <summary>
    /// Mirrors collection changes onto the ListBox. It returns early while SelectedItemChanged is
    /// itself adding or removing the items that raised this event.
    /// </summary>
    private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (IsUpdating)
      {
        return;
      }

      var listBox = AssociatedObject;

      if (listBox != null)
      {
        // Setting IsSelected below raises SelectionChanged, which SelectedItemChanged ignores
        // while this flag is set.
        IsUpdating = true;
        // Reset carries no item lists, so every generated container in ItemsSource is deselected.
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
          if (listBox.ItemsSource != null)
          {
            foreach (var obj in listBox.ItemsSource)
            {
              if (listBox.ItemContainerGenerator.ContainerFromItem(obj) is ListBoxItem listBoxItem)
              {
                listBoxItem.IsSelected = false;
              }
            }
          }
        }
        else
        {
          // New items are selected and old items are deselected, in that order.
          if (e.NewItems != null)
          {
            foreach (var obj in e.NewItems)
            {
              if (listBox.ItemContainerGenerator.ContainerFromItem(obj) is ListBoxItem listBoxItem)
              {
                listBoxItem.IsSelected = true;
              }
            }
          }

          if (e.OldItems != null)
          {
            foreach (var obj in e.OldItems)
            {
              if (listBox.ItemContainerGenerator.ContainerFromItem(obj) is ListBoxItem listBoxItem)
              {
                listBoxItem.IsSelected = false;
              }
            }
          }
        }
        IsUpdating = false;
      }
    }

    /// <summary>
    /// Clears every generated container's selection, then selects each item of the collection if it
    /// is an ICollection. For example, a collection {B} over items {A, B, C} leaves only B
    /// selected.
    /// </summary>
    private void UpdateFromCollection(INotifyCollectionChanged notifyImplementor)
    {
      var listBox = AssociatedObject;

      if (listBox != null)
      {
        IsUpdating = true;
        if (listBox.ItemsSource != null)
        {
          foreach (var obj in listBox.ItemsSource)
          {
            if (listBox.ItemContainerGenerator.ContainerFromItem(obj) is ListBoxItem listBoxItem)
            {
              listBoxItem.IsSelected = false;
            }
          }
        }

        if (notifyImplementor != null)
        {
          // A collection that is not an ICollection leaves the ListBox with nothing selected.
          if (notifyImplementor is ICollection list)
          {
            foreach (var obj in list)
            {
              if (listBox.ItemContainerGenerator.ContainerFromItem(obj) is ListBoxItem listBoxItem)
              {
                listBoxItem.IsSelected = true;
              }
            }
          }
        }
        IsUpdating = false;
      }
    }

    /// <summary>
    /// Only the ListBox-to-collection direction is hooked here; the collection side is hooked when
    /// SelectedItems is set.
    /// </summary>
    protected override void OnAttached()
    {
      base.OnAttached();

      var listBox = AssociatedObject;

      if (listBox != null)
      {
        listBox.SelectionChanged += SelectedItemChanged;
      }
    }

    protected override void OnDetaching()
    {
      var listBox = AssociatedObject;

      if (listBox != null)
      {
        listBox.SelectionChanged -= SelectedItemChanged;
      }

      // Clearing the property runs OnSelectedItemsChanged, which detaches the handler from the
      // bound collection.
      SelectedItems = null;

      base.OnDetaching();
    }

    /// <summary>
    /// Copies user selection changes into the bound collection only when it is an IList. The event
    /// is ignored while IsUpdating shows it came from this behavior's own container updates.
    /// </summary>
    private void SelectedItemChanged(object sender, SelectionChangedEventArgs e)
    {
      var selectedItems = SelectedItems as IList;

      if (selectedItems != null && !IsUpdating)
      {
        IsUpdating = true;

        if (e.AddedItems != null)
        {
          foreach (var obj in e.AddedItems)
          {
            selectedItems.Add(obj);
          }
        }

        if (e.RemovedItems != null)
        {
          foreach (var obj in e.RemovedItems)
          {
            selectedItems.Remove(obj);
          }
        }

        IsUpdating = false;
      }
    }
  }
}
