/*
 * Keeps a bindable SelectedItem and ItemsSource in step with the ListView named listview in the
 * template, and colours the items' inactive backgrounds. OnApplyTemplate finds the list view,
 * hands it the items and pushes the current selection. Later SelectedItem changes go through
 * SelectItem, which also calls the abstract AnimateItemSelection. ItemsSource changes go through
 * RefreshCollection, which recomputes the backgrounds; for an ObservableCollection of
 * ILxNavBarItem it also recomputes them on every collection change until UnloadCollection
 * unsubscribes.
 */
#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

#endregion using directives

namespace Garnodex.Controls
{
   /// <summary>
   ///    Base class of LxNavBar.
   /// </summary>
   [TemplatePart(Name = "listview", Type = typeof(ListView))]
   public abstract class LxNavBarBase : Control
   {
      /// <summary>
      /// Two-way by default, so a bound source receives selections made in the list.
      /// </summary>
      public static readonly DependencyProperty SelectedItemProperty
         = DependencyProperty.Register("SelectedItem",
                                       typeof(object),
                                       typeof(LxNavBarBase),
                                       new FrameworkPropertyMetadata(null,
                                                                     FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                                                     SelectedItemChanged));
      public static readonly DependencyProperty ItemsSourceProperty
         = DependencyProperty.Register("ItemsSource",
                                       typeof(IEnumerable),
                                       typeof(LxNavBarBase),
                                       new UIPropertyMetadata(null, ItemsSourceChanged));
      protected ListView listView;

      public abstract void AnimateItemSelection();

      public override void OnApplyTemplate()
      {
         base.OnApplyTemplate();

         listView = Template.FindName("listview", this) as ListView;
         if (listView != null)
         {
            // The Tag points back to the nav bar, so NavBarRes can find it from an item even when
            // no LxNavBarBase is among the item's ancestors.
            listView.Tag         = this;
            listView.ItemsSource = ItemsSource;
         }

         // Applies a SelectedItem that was set before the template existed.
         SelectItem();
      }

      public object SelectedItem
      {
         get { return GetValue(SelectedItemProperty); }

         set { SetValue(SelectedItemProperty, value); }
      }

      public static void SelectedItemChanged(DependencyObject            d,
                                             DependencyPropertyChangedEventArgs args)
      {
         (d as LxNavBarBase).SelectItem();
      }

      public void SelectItem()
      {
         // Does nothing before the template is applied; OnApplyTemplate calls it again once
         // listView is known.
         if (listView != null)
         {
            // Assigned only when different, which avoids a redundant SelectionChanged; the
            // animation runs either way.
            if (SelectedItem != listView.SelectedItem)
            {
               listView.SelectedItem = SelectedItem;
            }

            AnimateItemSelection();
         }
      }

      public IEnumerable ItemsSource
      {
         get { return (IEnumerable)GetValue(ItemsSourceProperty); }

         set { SetValue(ItemsSourceProperty, value); }
      }

      public static void ItemsSourceChanged(DependencyObject            d,
                                            DependencyPropertyChangedEventArgs args)
      {
         (d as LxNavBarBase).RefreshCollection();
      }

      protected void UnloadCollection()
      {
         if (ItemsSource is INotifyCollectionChanged observable)
         {
            observable.CollectionChanged -= observable_CollectionChanged;
         }
      }

      public void RefreshCollection()
      {
         // Backgrounds are only generated for sequences of ILxNavBarItem; other sources are just
         // handed to the list view.
         if (ItemsSource is IEnumerable<ILxNavBarItem> collection)
         {
            RegenerateInActiveBackgrounds();
            // Subscribing needs the concrete ObservableCollection type, while UnloadCollection
            // unsubscribes through any INotifyCollectionChanged.
            if (ItemsSource is ObservableCollection<ILxNavBarItem> observable)
            {
               observable.CollectionChanged += observable_CollectionChanged;
            }
         }

         if (listView != null)
         {
            listView.ItemsSource = ItemsSource;
         }
      }

      private void observable_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         RegenerateInActiveBackgrounds();
      }

      public void RegenerateInActiveBackgrounds()
      {
         // Nothing is coloured for a source that is not ILxNavBarItem or is empty; the empty check
         // also keeps the default branch from dividing by zero.
         if (ItemsSource is not IEnumerable<ILxNavBarItem> collection
             || collection.Count() == 0)
         {
            return;
         }

         //LxSart theme
         if (Application.Current.TryFindResource("LxNavBarInactiveStartBackground") is Color startBackground
             && Application.Current.TryFindResource("LxNavBarInactiveEndBackground") is Color endBackground)
         {
            // Linear interpolation in scRGB per channel: item i gets start + delta * i, so the
            // first item gets the start colour and the last the end colour. With 3 items, delta is
            // half the difference and the middle item sits halfway. A single item gets the start
            // colour.
            int count = collection.Count();
            var start = startBackground;
            var end = endBackground;
            float deltaA = (count > 1) ? ((float)(end.ScA - start.ScA) / (float)(count - 1)) : 0;
            float deltaR = (count > 1) ? ((float)(end.ScR - start.ScR) / (float)(count - 1)) : 0;
            float deltaG = (count > 1) ? ((float)(end.ScG - start.ScG) / (float)(count - 1)) : 0;
            float deltaB = (count > 1) ? ((float)(end.ScB - start.ScB) / (float)(count - 1)) : 0;
            for (int i = 0; i < count; i++)
            {
               var item = collection.ElementAt(i);

               // Items with OverwriteBackground are skipped but still take their index in the
               // gradient.
               if (!item.OverwriteBackground)
               {
                  float scA = start.ScA + (deltaA * i);
                  float scR = start.ScR + (deltaR * i);
                  float scG = start.ScG + (deltaG * i);
                  float scB = start.ScB + (deltaB * i);
                  var brush = new SolidColorBrush(Color.FromScRgb(scA, scR, scG, scB));
                  // Frozen brushes are immutable, so the items receive colours that cannot change
                  // afterwards.
                  brush.Freeze();
                  item.SetInActiveBackground(brush, false);
               }
            }
         }
         //Default theme
         else
         {
            // Default grey ramp: increment is (190 - 70) / count by integer division, and start is
            // raised before the first item, so 4 items get greys 100, 130, 160 and 190. With more
            // than 120 items the increment is 0 and every item gets 70.
            byte start = 70;
            byte end = 190;
            byte increment = Convert.ToByte((end - start) / collection.Count());

            foreach (var item in ItemsSource)
            {
               var navBarItem = item as ILxNavBarItem;
               if (start + increment <= end)
               {
                  start += increment;
               }
               else
               {
                  start = end;
               }

               // The grey still advances for items that keep their own background.
               if (!navBarItem.OverwriteBackground)
               {
                  var brush = new SolidColorBrush(Color.FromRgb(start, start, start));
                  brush.Freeze();
                  navBarItem.SetInActiveBackground(brush, false);
               }
            }
         }
      }
   }
}
