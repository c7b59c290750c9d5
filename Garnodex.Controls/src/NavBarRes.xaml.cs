/*
 * Code-behind for the NavBarRes resource dictionary that makes a click on the already selected nav
 * bar item raise a selection change again. Mouse down records the bar's SelectedItem in the bar's
 * Tag; mouse up compares it with the clicked item's DataContext.
 */
#region using directives

using System.Windows;
using System.Windows.Input;
using Garnodex.Helpers;

#endregion using directives

namespace Garnodex.Controls
{
   /// <summary>
   ///    Interaction logic for NavBarRes.xaml
   /// </summary>
   public partial class NavBarRes : ResourceDictionary
   {
      private void NavBarItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
      {
         LxNavBarBase navbar = GetNavBarFromDependencyObject(sender as DependencyObject);
         if (navbar != null)
         {
            navbar.Tag = navbar.SelectedItem;
         }
      }

      private static LxNavBarBase GetNavBarFromDependencyObject(DependencyObject dpo)
      {
         // Looks for an LxNavBarBase ancestor first, then falls back to the Tag that
         // LxNavBarBase.OnApplyTemplate puts on its list view; returns null if neither is found.
         var navbar = dpo.GetParentOfType<LxNavBarBase>();
         if (navbar == null)
         {
            navbar =  dpo.GetParentOfType<System.Windows.Controls.ListView>()?.Tag as LxNavBarBase;
         }

         return navbar;
      }

      private void NavBarItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
      {
         var item = sender as FrameworkElement;
         if (item != null)
         {
            LxNavBarBase navbar = GetNavBarFromDependencyObject(sender as DependencyObject);
            var dataContext = item.DataContext;
            // Equal only when the clicked item was already selected at mouse down; resetting
            // through null makes SelectedItemChanged fire again for the same item.
            if (navbar != null && navbar.Tag == dataContext)
            {
               // Workaroud for bug that raises SelectionChanged events when same item is clicked twice
               navbar.SelectedItem = null;
               navbar.SelectedItem = dataContext;
            }
         }
      }
   }
}
