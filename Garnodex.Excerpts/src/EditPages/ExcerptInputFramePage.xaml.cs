/*
 * Code-behind for a frame page that watches the content placed in its PART_InputContent presenter.
 * When that content contains a WrapPanel named PART_InputPanel, it appends the auto-adoption,
 * same-options and comment pages to the panel if they are missing. A split button runs the view
 * model's main command from its own part, and the list closes on mouse-up.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Controls;
using Garnodex.Excerpts.Controls;

namespace Garnodex.Excerpts.EditPages;

/// <summary>
/// Interaktionslogik für ExcerptInputFramePage.xaml
/// </summary>
public partial class ExcerptInputFramePage : UserControl
{


    public ExcerptInputFramePage()
    {
        InitializeComponent();

        // ContentControl raises no event when Content changes, so a value-change callback on the
        // dependency property is used instead.
        DependencyPropertyDescriptor.FromProperty(ContentControl.ContentProperty, typeof(ContentControl))
            .AddValueChanged(PART_InputContent, ContentChangedHandler);
    }

    private void ContentChangedHandler(object sender, System.EventArgs eventArgs)
    {
        if (PART_InputContent.HasContent && PART_InputContent.Content is FrameworkElement fe)
        {
            if (fe.FindName("PART_InputPanel") is WrapPanel pnl)
            {
                var hasAutoAdoption = false;
                var hasSameoptionsPage = false;
                var hasCommentPage = false;

                // Children are matched by name, so running the handler again for content that
                // already holds the pages adds no duplicates.
                foreach (var child in pnl.Children.Cast<FrameworkElement>())
                {

                    switch (child.Name)
                    {
                        case "PART_AutoAdoption":
                            hasAutoAdoption = true;
                            break;
                        case "PART_SameOptionsPage":
                            hasSameoptionsPage = true;
                            break;
                        case "PART_CommentPage":
                            hasCommentPage = true;
                            break;
                        default:
                            break;
                    }
                }

                // Missing pages are appended in this fixed order, after whatever children the
                // content already defines.
                if (!hasAutoAdoption)
                    pnl.Children.Add(new AutoAdoptionView() { Name = "PART_AutoAdoption" });

                if (!hasSameoptionsPage)
                    pnl.Children.Add(new UseSameOptionGroupPage() { Name = "PART_SameOptionsPage" });

                if (!hasCommentPage)
                    pnl.Children.Add(new ExcerptFolderAndCommentPage() { Name = "PART_CommentPage" });
            }
        }
    }



    /// <summary>
    /// The split button's own part runs the main command; the other commands stand in its list.
    /// </summary>
    private void QueryButton_Click(object sender, RoutedEventArgs e)
    {
        // Does nothing when the DataContext is not an ExcerptInputFramePageVm, when it has no main
        // command, or when that command refuses to execute.
        var command = (DataContext as ExcerptInputFramePageVm)?.MainCommand?.Command;
        if (command != null && command.CanExecute(null))
            command.Execute(null);
    }

    /// <summary>
    /// Sets IsOpen to false on every left-button release over the element this handler is attached
    /// to, so the split button's list closes.
    /// </summary>
    private void Button_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        QueryButton.IsOpen = false;
    }
}
