/*
 * Code-behind for the XML view page; it only loads the markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.EditPages
{
    /// <summary>
    /// Interaction logic for XmlViewEditPage.xaml
    /// </summary>
    public partial class XmlViewEditPage : UserControl
    {
        public XmlViewEditPage()
        {
            InitializeComponent();
        }
    }
}
