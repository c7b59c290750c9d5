/*
 * A text item that stores its text, alignment, wrapping, font, bold and italic flags, and
 * foreground and background colors for the designer. The font family is kept as a string and
 * rebuilt as a WPF FontFamily on each read. The FontFamily property itself stays out of the data
 * contract. The subtype comparison checks text and styling against another text item, using the
 * string forms of font family and weight.
 */
using Garnodex.Base.GUI.Layout.PrintElement;
using System;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Garnodex.Base.GUI.Conversion
{

    [DataContract(Name = "TextBlock", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class TextBlockItem : UIElementItem


    {
        private string _Text;

        [DataMember]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }
        private TextAlignment _TextAlignment;

        [DataMember]
        public TextAlignment TextAlignment
        {
            get
            {
                return _TextAlignment;
            }
            set
            {
                _TextAlignment = value;
            }
        }
        private TextWrapping _TextWrapping;

        [DataMember]
        public TextWrapping TextWrapping
        {
            get
            {
                return _TextWrapping;
            }
            set
            {
                _TextWrapping = value;
            }
        }
        /// <summary>
        /// Backing store shared by SerializeableFontFamily and FontFamily; it holds the family name
        /// as text.
        /// </summary>
        private String _FontFamily;

        /// <summary>
        /// This is the member that is written and read through the data contract. Deserializing
        /// restores the font through this setter, which raises no change notification.
        /// </summary>
        [DataMember]
        public String SerializeableFontFamily
        {
            get
            {
                return _FontFamily;
            }
            set
            {
                _FontFamily = value;
            }
        }

        /// <summary>
        /// Each read builds a new FontFamily from the stored name. A null or empty name yields the
        /// system message font instead, so an item without a font still renders with one.
        /// </summary>
        public FontFamily FontFamily
        {
            get
            {
                return string.IsNullOrEmpty(this._FontFamily) ? System.Windows.SystemFonts.MessageFontFamily : new System.Windows.Media.FontFamily(this._FontFamily);
            }
            set
            {
                // Only the family's string form is kept, so a later read returns a new instance
                // built from that name, not the assigned one.
                _FontFamily = value.ToString();
                OnPropertyChanged("FontFamily");
            }
        }
        /// <summary>
        /// Always reads as null and ignores written values. It is serialized as null and never
        /// makes two text blocks unequal.
        /// </summary>
        [DataMember]
        public String SerializeableFontWeight
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        #region _Bold
        private bool _Bold;

        [DataMember]
        public bool Bold
        {
            get
            {
                return _Bold;
            }
            set
            {
                _Bold = value;
                OnPropertyChanged("Bold");
            }
        }
        #endregion
        #region _Italic
        private bool _Italic;

        [DataMember]
        public bool Italic
        {
            get
            {
                return _Italic;
            }
            set
            {
                _Italic = value;
                OnPropertyChanged("Italic");
            }
        }
        #endregion
        private Color _Foreground;

        [DataMember]
        public Color Foreground
        {
            get
            {
                return _Foreground;
            }
            set
            {
                _Foreground = value;
                OnPropertyChanged("Foreground");
            }
        }
        private Color _Background;

        [DataMember]
        public Color Background
        {
            get
            {
                return _Background;
            }
            set
            {
                _Background = value;
                OnPropertyChanged("Background");
            }
        }
        private double _FontSize;

        [DataMember]
        public double FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                _FontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        /// <summary>
        /// Bold and Italic are compared here, so two text blocks that differ only in those
        /// flags count as different.
        /// </summary>
        protected override bool CompareSubType(UIElementItem item)
        {
            TextBlockItem textBlock = item as TextBlockItem;
            if (textBlock == null)
            {
                return false;
            }

            if (textBlock.Background != this.Background) return false;
            if (textBlock.FontSize != this.FontSize) return false;
            if (textBlock.SerializeableFontWeight != this.SerializeableFontWeight) return false;
            if (textBlock.Foreground != this.Foreground) return false;
            // Font families are compared by stored name. Two items that both have no font are
            // equal, even though each displays the system message font.
            if (textBlock.SerializeableFontFamily != this.SerializeableFontFamily) return false;
            if (textBlock.Text != this.Text) return false;
            if (textBlock.TextAlignment != this.TextAlignment) return false;
            if (textBlock.TextWrapping != this.TextWrapping) return false;
            if (textBlock.Bold != this.Bold) return false;
            if (textBlock.Italic != this.Italic) return false;

            return true;
        }

    }
}
