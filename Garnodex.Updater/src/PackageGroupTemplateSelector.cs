using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Updater
{
    /// <summary>
    /// Template-Selector für Paketgruppen und Pakete.
    /// </summary>
    public class PackageGroupTemplateSelector : DataTemplateSelector
    {
        DataTemplate _GroupTemplate;
        public DataTemplate GroupTemplate { get { return _GroupTemplate; } set { _GroupTemplate = value; } }

        DataTemplate _PackageTemplate;
        public DataTemplate PackageTemplate { get { return _PackageTemplate; } set { _PackageTemplate = value; } }

        /// <summary>
        /// Wählt anhand des angezeigten Datenelements ein DataTemplate aus.
        /// </summary>
        /// <param name="item">Das anzuzeigende Item</param>
        /// <param name="container">Der ItemTemplate-Container des aktuellen TreeViews.</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Only PackageVm gets the package template. Every other item, including groups and
            // null, gets the group template.
            if (item is PackageVm)
            {
                return this.PackageTemplate;
            }
            return this.GroupTemplate;
        }
    }
}
