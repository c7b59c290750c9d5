/*
 * Lets a ListBox be filtered from a TextBox through an attached property set on the ListBox. When
 * the property gets a TextBox, a TextChanged handler is hooked up. On each change the handler
 * splits the text into words and sets a new Filter on the default collection view of the ListBox's
 * ItemsSource. An item stays visible only if it implements IEnhancedListObject and its own Filter
 * accepts every word.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Garnodex.Excerpts.AdoptionPresenter.ViewModel;
using System;
using System.Linq;

namespace Garnodex.Excerpts.AdoptionPresenter.View
{
    public class ListViewFilterExtension
    {
        /// <summary>
        /// Default is null, and OnTextBoxSet runs whenever the value changes.
        /// </summary>
        public static readonly DependencyProperty FilterSourceProperty = DependencyProperty.RegisterAttached("FilterSource",
            typeof (TextBox), typeof (ListViewFilterExtension),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnTextBoxSet)));

        public static TextBox GetFilterSource(DependencyObject d)
        {
            return (TextBox)d.GetValue(FilterSourceProperty);
        }

        public static void SetFilterSource(DependencyObject d, TextBox value)
        {
            d.SetValue(FilterSourceProperty, value);
        }

        private static void OnTextBoxSet(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var listBox = d as ListBox;
            var textBox = e.NewValue as TextBox;
            // Nothing is wired up if the target is not a ListBox or the new value is not a
            // TextBox.
            if (listBox != null && textBox != null)
            {
                textBox.TextChanged += (sender, tcea) =>
                {
                    // Splits on single spaces and drops empty pieces, so "red  cat " gives
                    // ["red","cat"].
                    var textFilters = (sender as TextBox).Text.Split(new[] {" "}, StringSplitOptions.RemoveEmptyEntries);
                    var view = CollectionViewSource.GetDefaultView(listBox.ItemsSource);
                    view.Filter = null;
                    view.Filter = obj =>
                    {
                        // With no words, for example empty or all-space text, every item is shown.
                        if(textFilters.Count() < 1)
                        {
                            return true;
                        }
                        for(var i = 0; i < textFilters.Count(); i ++)
                        {
                            // Lower-cases the shared array in place, so running this again for
                            // later items changes nothing.
                            textFilters[i] = textFilters[i].ToLower();
                        }
                        
                        var targetItem = obj as IEnhancedListObject;
                        if(targetItem == null)
                        {
                            return false;
                        }
                        // Words are combined with AND: the first word the item rejects hides it.
                        foreach(var s in textFilters)
                        {
                            if(!targetItem.Filter(s))
                            {
                                return false;
                            }
                        }
                        return true;
                    };
                };
            }
        }
    }
}
