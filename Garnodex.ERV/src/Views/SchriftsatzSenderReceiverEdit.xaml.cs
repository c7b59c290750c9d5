/*
 * Code-behind for the sender/receiver edit view. It only loads the UI defined in XAML through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.ViewModels;
using Garnodex.ObjectUI.Interfaces;
using Newtonsoft.Json;

namespace Garnodex.ERV.Views
{
    public partial class SchriftsatzSenderReceiverEdit : UserControl
    {
        public SchriftsatzSenderReceiverEdit()
        {
            InitializeComponent();
        }
    }
}
