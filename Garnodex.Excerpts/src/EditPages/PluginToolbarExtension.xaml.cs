using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Toolbar of the excerpt viewer in the embedded plug-in run modes (ExcerptLogic.DoGetToolbatExtension); the
    /// viewer binds it to its own view model.
    /// </summary>
    public partial class PluginToolbarExtension : UserControl
    {
        public PluginToolbarExtension()
        {
            InitializeComponent();
        }
    }
}
