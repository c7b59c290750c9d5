/*
 * Code-behind for a user control that only loads its XAML-defined content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Navigation
{
  /// <summary>
  /// Interaktionslogik für PluginMainPage.xaml
  /// </summary>
  public partial class PluginMainPage : UserControl
  {
    public PluginMainPage()
    {
      InitializeComponent();
    }
  }
}
