/*
 * Exposes a TreeView's selected item as a bindable SelectedItem property. Selecting in the tree
 * writes the new item into SelectedItem. Setting SelectedItem from outside passes the value to
 * TreeViewHelper.SelectItem, but only while the behavior is attached.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
  public class TreeViewSelectedItemBehavior : Behavior<TreeView>
  {
    public static readonly DependencyProperty SelectedItemProperty =
      DependencyProperty.Register("SelectedItem", typeof(object), typeof(TreeViewSelectedItemBehavior),
          new UIPropertyMetadata(null, OnSelectedItemChanged));

    public object SelectedItem
    {
      get { return GetValue(SelectedItemProperty); }
      set { SetValue(SelectedItemProperty, value); }
    }

    /// <summary>
    /// This also runs after the tree's own event writes SelectedItem, so an item that is already
    /// selected is passed back to TreeViewHelper.SelectItem.
    /// </summary>
    private static void OnSelectedItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      var owner = sender as TreeViewSelectedItemBehavior;
      if (owner != null)
      {
        var associatedOwner = owner.AssociatedObject;
        if (associatedOwner != null)
        {
          TreeViewHelper.SelectItem(associatedOwner, e.NewValue);
        }
      }
    }

    protected override void OnAttached()
    {
      base.OnAttached();

      AssociatedObject.SelectedItemChanged += OnTreeViewSelectedItemChanged;
    }

    protected override void OnDetaching()
    {
      base.OnDetaching();

      if (AssociatedObject != null)
      {
        AssociatedObject.SelectedItemChanged -= OnTreeViewSelectedItemChanged;
      }
    }

    private bool _StopUpdate;

    protected bool StopUpdate
    {
      get { return _StopUpdate; }
      set { _StopUpdate = value; }
    }

    /// <summary>
    /// e.NewValue is null when the tree's selection is cleared, and that null reaches SelectedItem
    /// as well.
    /// </summary>
    private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      SelectedItem = e.NewValue;
    }
  }
}
