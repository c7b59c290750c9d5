namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// The XAML declares the inputs inside PART_InputPanel; the frame appends its own panels there.
    /// </summary>
    public partial class SucheUrkundeEditPageView
    {
        public SucheUrkundeEditPageView()
        {
            InitializeComponent();
        }
    }
}
