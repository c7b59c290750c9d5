/*
 * Picks DirectoryTemplate for AdoptionDirectoryTile items, subclasses included because the test
 * uses is, and DefaultTemplate for anything else, including a null item.
 */
using Garnodex.Excerpts.EditPages;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Resources
{
    public class AdoptionDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DirectoryTemplate { get; set; }
        public DataTemplate DefaultTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (!(item is AdoptionDirectoryTile))
            {
                return DefaultTemplate;
            }

            return DirectoryTemplate;
        }
    }
}
