/*
 * Constructing the page builds the controls declared in its paired XAML markup through the
 * generated InitializeComponent call.
 */
namespace Garnodex.Updater;

public partial class MessagesPage {
    public MessagesPage() {
        InitializeComponent();
    }
}
