using Garnodex.Excerpts.FirmenbuchXml.EditPages;
using System.Windows;
using Garnodex.Infrastructure;


using Garnodex.Excerpts.FirmenbuchXml.Entities;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// Interaktionslogik für SucheFirmaEditPageView.xaml
    /// </summary>
    public partial class SucheFirmaEditPageView
    {
        /// <summary>
        /// The XAML declares the inputs inside PART_InputPanel; the frame appends its own panels
        /// there.
        /// </summary>
        public SucheFirmaEditPageView()
        {
            InitializeComponent();
        }
    }
}
