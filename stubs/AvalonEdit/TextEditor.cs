// Stand-in for ICSharpCode.AvalonEdit.TextEditor of AvalonEdit (not served): a control showing one TextArea (a
// multi-line text box) over a TextDocument. Only the members Garnodex.SQLBrowser uses: Document, SyntaxHighlighting (kept, not drawn),
// ShowLineNumbers (kept, no margin is drawn) and TextArea.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : ContentControl
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(nameof(Document), typeof(TextDocument),
            typeof(TextEditor), new FrameworkPropertyMetadata(null, (d, e) => ((TextEditor)d).TextArea.Document = (TextDocument)e.NewValue));

        public static readonly DependencyProperty SyntaxHighlightingProperty = DependencyProperty.Register(nameof(SyntaxHighlighting),
            typeof(IHighlightingDefinition), typeof(TextEditor), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ShowLineNumbersProperty = DependencyProperty.Register(nameof(ShowLineNumbers), typeof(bool),
            typeof(TextEditor), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// A new editor here has no document, so Document and TextArea.Document stay null until one
        /// is set, unlike AvalonEdit's TextEditor, which starts with an empty TextDocument.
        /// </summary>
        public TextEditor()
        {
            TextArea = new TextArea();
            Content = TextArea;
            Focusable = false;
        }

        public TextArea TextArea { get; }

        public TextDocument Document
        {
            get { return (TextDocument)GetValue(DocumentProperty); }
            set { SetValue(DocumentProperty, value); }
        }

        public IHighlightingDefinition SyntaxHighlighting
        {
            get { return (IHighlightingDefinition)GetValue(SyntaxHighlightingProperty); }
            set { SetValue(SyntaxHighlightingProperty, value); }
        }

        public bool ShowLineNumbers
        {
            get { return (bool)GetValue(ShowLineNumbersProperty); }
            set { SetValue(ShowLineNumbersProperty, value); }
        }
    }
}
