/*
 * Code-behind for the image viewer page that keeps its popup buttons in step: it mirrors the
 * chooser's open state, closes the save and mail popups after use, and resets the image viewer
 * when a combo box selection changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Controls;

namespace Garnodex.Excerpts.EditPages;

/// <summary>
/// Interaction logic for ImageViewerPage.xaml
/// </summary>
public partial class ImageViewerPage : UserControl
{
    #region ctr
    public ImageViewerPage()
    {
        InitializeComponent();
    }
    #endregion

    private void chooser_OpenChanged(object sender, OpenChangedEventArgs args)
    {
        // The layout button's open state follows the chooser's.
        layoutButton.IsOpen = args.Open;
    }

    private void savebutton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
    {
        savebutton.IsOpen = false;
    }

    private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ImageViewer.Reset();
    }

    /// <summary>
    /// Closes both the mail and the save popups together.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        mailbutton.IsOpen = false;
        savebutton.IsOpen = false;
    }
}
