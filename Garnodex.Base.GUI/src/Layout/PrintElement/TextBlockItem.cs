/*
 * A printable text element that carries the text plus its alignment, wrapping and font styling. It
 * is serialized as a data contract and raises change notifications on each bindable set. The font
 * is stored as a name string, which is what gets serialized and compared. The FontFamily property
 * turns that name into a WPF font on demand. CompareSubType supplies the text-specific part of the
 * element comparison, and doEdit opens the shared text editor dialog on this item.
 */
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Garnodex.Infrastructure;

using Garnodex.Base.GUI.Layout.ConfigControls;
using Garnodex.Base.Dialogs;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    /// <summary>
    /// The contract name and namespace identify this element in stored layouts independently of the
    /// class name.
    /// </summary>
    [DataContract(Name = "TextBlock", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class TextBlockItem : Garnodex.Infrastructure.PrintElement
    {

        private string _Text;
        /// <summary>
        /// This is the first serialized member, and also the value the text editor dialog reads and
        /// replaces.
        /// </summary>
        [DataMember(Order = 0)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; OnPropertyChanged("Text"); }
        }

        private TextAlignment _TextAlignment;
        [DataMember(Order = 1)]
        public TextAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set { _TextAlignment = value; OnPropertyChanged("TextAlignment"); }
        }

        private TextWrapping _TextWrapping;
        [DataMember(Order = 2)]
        public TextWrapping TextWrapping
        {
            get { return _TextWrapping; }
            set { _TextWrapping = value; OnPropertyChanged("TextWrapping"); }
        }

        private string _FontFamily;
        /// <summary>
        /// Holds the font name for serialization. Its setter raises no change notification, so
        /// setting it directly does not refresh bindings to FontFamily.
        /// </summary>
        [DataMember(Order = 3)]
        public string SerializeableFontFamily
        {
            get { return _FontFamily; }
            set { _FontFamily = value; }
        }

        /// <summary>
        /// Each get builds a new FontFamily from the stored name; when no name is stored the system
        /// message font is returned.
        /// </summary>
        public FontFamily FontFamily
        {
            get { return string.IsNullOrEmpty(_FontFamily) ? SystemFonts.MessageFontFamily : new FontFamily(_FontFamily); }
            // Stores the family's string form as the name and notifies only for FontFamily, not
            // for SerializeableFontFamily.
            set { _FontFamily = value.ToString(); OnPropertyChanged("FontFamily"); }
        }

        private bool _Bold;
        /// <summary>
        /// Order numbers jump from 3 to 5 here. DataContractSerializer only needs them ascending,
        /// so the gap does not change the member sequence.
        /// </summary>
        [DataMember(Order = 5)]
        public bool Bold
        {
            get { return _Bold; }
            set { _Bold = value; OnPropertyChanged("Bold"); }
        }

        private bool _Italic;
        [DataMember(Order = 6)]
        public bool Italic
        {
            get { return _Italic; }
            set { _Italic = value; OnPropertyChanged("Italic"); }
        }

        private Color _Foreground;
        [DataMember(Order = 7)]
        public Color Foreground
        {
            get { return _Foreground; }
            set { _Foreground = value; OnPropertyChanged("Foreground"); }
        }

        private Color _Background;
        [DataMember(Order = 8)]
        public Color Background
        {
            get { return _Background; }
            set { _Background = value; OnPropertyChanged("Background"); }
        }

        private double _FontSize;
        [DataMember(Order = 9)]
        public double FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; OnPropertyChanged("FontSize"); }
        }

        private bool _UnderLine;
        [DataMember(Order = 10)]
        public bool UnderLine
        {
            get { return _UnderLine; }
            set { _UnderLine = value; OnPropertyChanged("UnderLine"); }
        }

        protected override bool CompareSubType(Garnodex.Infrastructure.PrintElement item)
        {
            // Null or non-TextBlockItem input compares unequal. The font is compared by its stored
            // name rather than through FontFamily, which builds a new object on each get. Two
            // items with no stored font name therefore compare equal. FontSize is compared as an
            // exact double.
            TextBlockItem cmpitem = item as TextBlockItem;
            if (cmpitem == null) return false;
            if (cmpitem.Bold != this.Bold) return false;
            if (cmpitem.Italic != this.Italic) return false;
            if (cmpitem.UnderLine != this.UnderLine) return false;
            if (cmpitem.Background != this.Background) return false;
            if (cmpitem.FontSize != this.FontSize) return false;
            if (cmpitem.Foreground != this.Foreground) return false;
            if (cmpitem.SerializeableFontFamily != this.SerializeableFontFamily) return false;
            if (cmpitem.Text != this.Text) return false;
            if (cmpitem.TextAlignment != this.TextAlignment) return false;
            if (cmpitem.TextWrapping != this.TextWrapping) return false;
            return true;

        }

        /// <summary>
        /// Opens the modal text editor on this item. Text changes only if the dialog is confirmed.
        /// </summary>
        protected override void doEdit()
        {
            TextBlockItemSubPageVm.OpenEditor(this);
        }
    }
}
