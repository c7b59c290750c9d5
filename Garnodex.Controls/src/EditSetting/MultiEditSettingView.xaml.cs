/*
 * Code-behind of the view opened by the multi-edit command. Its constructor only loads the XAML
 * markup.
 */
namespace Garnodex.Controls.EditSetting
{
    using System.Windows.Controls;

    /// <summary>
    ///     Interaction logic for MultiEditSettingView.xaml
    /// </summary>
    public partial class MultiEditSettingView : UserControl
    {
        public MultiEditSettingView()
        {
            this.InitializeComponent();
        }
    }
}
