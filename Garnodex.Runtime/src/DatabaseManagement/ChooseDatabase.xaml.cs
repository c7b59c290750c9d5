/*
 * Code-behind for the database selection window, whose constructor only loads the content defined
 * in its XAML.
 */
using Garnodex.Base.Settings;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// Interaction logic for ChooseDatabase.xaml
    /// </summary>
    public partial class ChooseDatabase : Window
    {
        public ChooseDatabase()
        {
            InitializeComponent();
        }
    }
}
