/*
 * Scroll viewer that reports changes of its computed scrollbar visibility to bindable commands.
 * OnPropertyChanged matches the changed property by name. If the matching command is set and
 * CanExecute accepts the event args, it executes the command with the
 * DependencyPropertyChangedEventArgs as parameter, which carry the old and new Visibility.
 */
#region using directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion using directives

namespace Garnodex.Controls
{
   public class LxScrollViewer : ScrollViewer
   {
      /// <summary>
      /// Command run when the horizontal scroll bar's computed visibility changes; null means no
      /// notification.
      /// </summary>
      public static readonly DependencyProperty ComputedHorizontalScrollBarVisibilityChangedProperty
         = DependencyProperty.Register("ComputedHorizontalScrollBarVisibilityChanged",
                                       typeof(ICommand),
                                       typeof(LxScrollViewer),
                                       new FrameworkPropertyMetadata(null));

      /// <summary>
      /// Command run when the vertical scroll bar's computed visibility changes; null means no
      /// notification.
      /// </summary>
      public static readonly DependencyProperty ComputedVerticalScrollBarVisibilityChangedProperty
         = DependencyProperty.Register("ComputedVerticalScrollBarVisibilityChanged",
                                       typeof(ICommand),
                                       typeof(LxScrollViewer),
                                       new FrameworkPropertyMetadata(null));

      static LxScrollViewer()
      {
         // Points the default style key at this type, so a theme style keyed to LxScrollViewer is
         // used instead of the ScrollViewer one.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(LxScrollViewer),
                                                  new FrameworkPropertyMetadata(typeof(LxScrollViewer)));
      }

      public ICommand ComputedHorizontalScrollBarVisibilityChanged
      {
         get => (ICommand)GetValue(ComputedHorizontalScrollBarVisibilityChangedProperty);
         set => SetValue(ComputedHorizontalScrollBarVisibilityChangedProperty, value);
      }

      public ICommand ComputedVerticalScrollBarVisibilityChanged
      {
         get => (ICommand)GetValue(ComputedVerticalScrollBarVisibilityChangedProperty);
         set => SetValue(ComputedVerticalScrollBarVisibilityChangedProperty, value);
      }

      protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
      {
         base.OnPropertyChanged(e);
         // Names are compared with nameof, so only these two properties trigger commands; every
         // other change falls through.
         switch (e.Property.Name)
         {
            case nameof(ComputedVerticalScrollBarVisibility):
               if (ComputedVerticalScrollBarVisibilityChanged is not null &&
                   ComputedVerticalScrollBarVisibilityChanged.CanExecute(e))
               {
                  ComputedVerticalScrollBarVisibilityChanged.Execute(e);
               }

               break;

            case nameof(ComputedHorizontalScrollBarVisibility):
               if (ComputedHorizontalScrollBarVisibilityChanged is not null &&
                   ComputedHorizontalScrollBarVisibilityChanged.CanExecute(e))
               {
                  ComputedHorizontalScrollBarVisibilityChanged.Execute(e);
               }

               break;
         }
      }
   }
}
