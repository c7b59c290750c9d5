using System.Windows;

namespace Garnodex
{
    /// <summary>
    /// The window shown while the program starts, with the progress of the start (DataContext: SplashWindowVm).
    /// </summary>
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            InitializeComponent();
        }
    }
}
