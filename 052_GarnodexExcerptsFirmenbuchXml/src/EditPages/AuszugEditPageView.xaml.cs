namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// The inputs are generated at runtime into PART_InputPanel; the XAML declares only the panel.
    /// </summary>
    public partial class AuszugEditPageView
    {
        public AuszugEditPageView()
        {
            InitializeComponent();
        }
    }
}
