/*
 * A user control that only loads its XAML-defined layout in the constructor and carries no further
 * logic of its own.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Azure;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
