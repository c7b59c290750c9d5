/*
 * Code-behind that only loads the license page's XAML layout.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.About
{
  public partial class LicensePage : UserControl
  {
    public LicensePage()
    {
      InitializeComponent();
    }
  }
}
