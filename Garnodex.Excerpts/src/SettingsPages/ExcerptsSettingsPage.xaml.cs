/*
 * Code-behind for the excerpts settings page, plus two helper types: a one-way converter from a
 * provider id to its AvailableService entry, and a named profile holding a list of service names.
 */
using Garnodex.Excerpts.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// Interaktionslogik für ExcerptsSettingsPage.xaml
    /// </summary>
    public partial class ExcerptsSettingsPage : UserControl
    {
        public ExcerptsSettingsPage()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Returns the matching AvailableService object, not a string, and only when the value is a
    /// Guid and the converter parameter is a non-blank string. Otherwise, or when no id matches, it
    /// returns null. Converting back is not supported.
    /// </summary>
    public class ProviderIdToString : System.Windows.Data.IValueConverter
    {
        IList<AvailableService> _Services;
        public ProviderIdToString(IList<AvailableService> services)
        {
            // A null list is rejected at construction, so Convert never has to check for it.
            _Services = services ?? throw new ArgumentNullException($"{nameof(services)}");
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Guid providerId)
            {
                if (parameter is string ptoString && !String.IsNullOrWhiteSpace(ptoString))
                {
                    return _Services.FirstOrDefault(a => a.Id == providerId);
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// ToString returns Name, so a profile is displayed by its name.
    /// </summary>
    public class ExcerptServiceProfile
    {
        public String Name { get; set; }
        public System.Collections.Generic.List<string> ServiceNames { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
