using Garnodex.Controls;
using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.Controls
{
  /// <summary>
  /// Interaction logic for Reason.xaml
  /// </summary>
  public partial class Reason : GarnodexGroup
  {
    /// <summary>
    /// Content comes entirely from Reason.xaml.
    /// </summary>
    public Reason()
    {
      InitializeComponent();
    }

  }
}
