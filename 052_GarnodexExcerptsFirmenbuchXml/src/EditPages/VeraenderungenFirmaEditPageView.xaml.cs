using Garnodex.Excerpts.FirmenbuchXml.EditPages;
using System.Windows;
using Garnodex.Infrastructure;


using Garnodex.Excerpts.FirmenbuchXml.Entities;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// Interaktionslogik für VeraenderungenFirmaEditPageView.xaml
    /// </summary>
    public partial class VeraenderungenFirmaEditPageView
    {
        /// <summary>
        /// The inputs are generated at runtime into PART_InputPanel; the XAML declares only the
        /// panel.
        /// </summary>
        public VeraenderungenFirmaEditPageView()
        {
            InitializeComponent();
        }
    }
}
