using Garnodex.Excerpts.FirmenbuchXml.EditPages;
using System.Windows;
using Garnodex.Infrastructure;


using Garnodex.Excerpts.FirmenbuchXml.Entities;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// Interaktionslogik für UrkundeEditPageView.xaml
    /// </summary>
    public partial class UrkundeEditPageView
    {
        /// <summary>
        /// The inputs are generated at runtime into PART_InputPanel; the XAML declares only the
        /// panel.
        /// </summary>
        public UrkundeEditPageView()
        {
            InitializeComponent();
        }
    }
}
