/*
 * Builds the main window and lets a mouse press on its caption drag the window around.
 */
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Updater;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }

    private void WindowCaption_MouseDown(object sender, MouseButtonEventArgs e)
    {
        // WPF's DragMove requires the left mouse button to be down and throws otherwise.
        DragMove();
    }
}
