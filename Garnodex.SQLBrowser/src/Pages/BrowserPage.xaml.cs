/*
 * Hosts the SQL editor page and its completion items. When a double quote or opening bracket is
 * typed, the page fills an AvalonEdit completion window with every table and field name from the
 * page's view model. Ctrl+Return runs the view model's execute command. Both features find the
 * view model through DataContext, which BrowserPageVm sets in its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System;

using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Document;


namespace Garnodex.SQLBrowser.Pages
{
    /// <summary>
    /// Holds one completion entry; Type only labels the entry in its description, such as "Table:
    /// Orders".
    /// </summary>
    public class MyCompletionData : ICompletionData
    {
        public MyCompletionData(string text, string type, double priority = 1)
        {
            this.Text = text;
            this.Priority = priority;
            this.Type = type;
        }

        public System.Windows.Media.ImageSource Image
        {
            get { return null; }
        }

        public string Text { get; private set; }
        public string Type { get; private set; }

        // Use this property if you want to show a fancy UIElement in the list.
        public object Content
        {
            get { return this.Text; }
        }

        public object Description
        {
            get { return this.Type + ": " + this.Text; }
        }

        public double Priority { get; private set; }

        /// <summary>
        /// Inserts just the bare name; no closing quote or bracket is added.
        /// </summary>
        public void Complete(TextArea textArea, ISegment completionSegment,
            EventArgs insertionRequestEventArgs)
        {
            textArea.Document.Replace(completionSegment, this.Text);
        }
    }

    public partial class BrowserPage : UserControl
    {
        private CompletionWindow completionWindow;


        public BrowserPage()
        {
            InitializeComponent();
            this.editor.TextArea.TextEntered += this.textEditor_TextArea_TextEntered;
        }

        /// <summary>
        /// The page handles key up, so Return released inside the editor bubbles up here.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this.DataContext is BrowserPageVm vm)
            {
                // Requires Ctrl alone: with Ctrl+Shift held, Modifiers is not equal to Control and
                // nothing runs.
                if (e.Key == Key.Return && Keyboard.Modifiers == ModifierKeys.Control)
                {
                    vm.ExecuteStatement?.Execute(null);
                }
            }
            base.OnKeyUp(e);
        }

        private void textEditor_TextArea_TextEntered(object sender, TextCompositionEventArgs e)
        {
            // These are the delimiters of quoted identifiers in T-SQL, so names are offered right
            // where a quoted table or field name begins.
            if (e.Text == "\"" || e.Text == "[")
            {
                var textArea = sender as TextArea;
                if (textArea != null)
                {
                    // Without a BrowserPageVm as DataContext, no window opens, because there are
                    // no names to offer.
                    BrowserPageVm vm = this.DataContext as BrowserPageVm;
                    if (vm != null)
                    {
                        this.completionWindow = new CompletionWindow(textArea);
                        var data = this.completionWindow.CompletionList.CompletionData;

                        // Add all tables
                        foreach(string s in vm.TableNames)
                        {
                            data.Add(new MyCompletionData(s, "Table"));
                        }

                        // Add all fields
                        foreach(string s in vm.FieldNames)
                        {
                            data.Add(new MyCompletionData(s, "Field"));
                        }

                        this.completionWindow.Show();
                        // Clearing the field on close drops the page's reference to the finished
                        // window; each trigger builds a new window either way.
                        this.completionWindow.Closed += delegate {
                            this.completionWindow = null;
                        };
                    }
                }
            }
        }
    }
}
