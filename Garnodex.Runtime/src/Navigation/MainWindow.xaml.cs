/*
 * Hosts the main window and runs a caller-supplied callback once its native handle exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Action<Window> _OnSourceInitialized;

        public MainWindow(Action<Window> onSourceInitialized)
        {
            _OnSourceInitialized = onSourceInitialized;
            InitializeComponent();
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // Runs after base, when the window source is ready.
            _OnSourceInitialized?.Invoke(this);
            // Clearing the callback makes it run at most once and releases the reference.
            _OnSourceInitialized = null;
        }
        private void Canvas_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // A mouse-up over the canvas raises the window's Activated event.
            OnActivated(new EventArgs());
        }
    }
}
