// Stand-in for ICSharpCode.AvalonEdit.Editing.TextArea of AvalonEdit (not served): a multi-line text box kept in step
// with its TextDocument, raising TextEntered after typed text went in. Only the members Garnodex.SQLBrowser and this stand-in use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing
{
    public class TextArea : TextBox
    {
        private TextDocument _Document;
        private bool _Syncing;

        public TextArea()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        public TextDocument Document
        {
            get { return _Document; }
            set
            {
                if (_Document != null)
                    _Document.TextChanged -= Document_TextChanged;
                _Document = value;
                if (_Document != null)
                    _Document.TextChanged += Document_TextChanged;
                Document_TextChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised after text typed by the user went into the document.
        /// </summary>
        public event TextCompositionEventHandler TextEntered;

        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            TextEntered?.Invoke(this, e);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!_Syncing && _Document != null)
            {
                _Syncing = true;
                try { _Document.Text = Text; }
                finally { _Syncing = false; }
            }
        }

        private void Document_TextChanged(object sender, EventArgs e)
        {
            if (_Syncing)
                return;
            _Syncing = true;
            try
            {
                var caret = CaretIndex;
                Text = _Document?.Text ?? string.Empty;
                CaretIndex = Math.Min(caret, Text.Length);
            }
            finally { _Syncing = false; }
        }
    }
}
