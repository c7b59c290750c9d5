/*
 * Code-behind for the service-state start-group view; the constructor only builds the XAML-defined
 * element tree through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Garnodex.Services.External.RENROTRO;

namespace Garnodex.Services.UVSt.RENROTRO.StartGroups
{
  /// <summary>
  /// Interaction logic for ServiceStateStartGroupView.xaml
  /// </summary>
  public partial class ServiceStateStartGroupView : UserControl
  {
    public ServiceStateStartGroupView()
    {
      InitializeComponent();
    }
  }
}
