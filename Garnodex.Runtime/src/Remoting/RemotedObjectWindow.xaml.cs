using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Remoting
{
    /// <summary>
    /// A window the remoting server opens for an object (DataContext: RemotedObjectWindowVm).
    /// </summary>
    public partial class RemotedObjectWindow : Window
    {
        public RemotedObjectWindow()
        {
            InitializeComponent();
        }
    }
}
