/*
 * Registers a print-layout text element backed by a WPF TextBlock and fills in its text with
 * placeholder values. getText scans the item's text for tokens in braces, such as {CurrentPage} or
 * {CurrentDateTime:dd.MM.yyyy}. It resolves each name from additionalInfo, the current user, the
 * LxObject or a property of that object, then turns the text into a composite format string for
 * string.Format. setSpecificProperties and updateSpecificProperties copy colours, font, wrapping
 * and alignment from the TextBlockItem and put the resolved text into the TextBlock as one styled
 * inline.
 */
using System.Collections.Specialized;
using Garnodex.Infrastructure;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using PrintElementTextWrapping = Garnodex.Base.GUI.Layout.PrintElement.TextWrapping;

namespace Garnodex.Base.GUI.Layout
{
    public class TextBlockControl : Base.Layout.BaseControl
    {
        protected override Guid getGuid()
        {
            return GarnodexBaseConsts.TextBlockControlID;
        }

        /// <summary>
        /// Marks this as one of the base controls; the return type is a nullable bool, and this
        /// override always returns true.
        /// </summary>
        protected override bool? getBaseControl()
        {
            return true;
        }

        protected override string getName()
        {
            return Garnodex.Base.Resources.BaseRes.TextBlockControlName;
        }

        protected override string getDescription()
        {
            return Garnodex.Base.Resources.BaseRes.TextBlockControlDescription;
        }

        protected override Type getConfigControl()
        {
            return typeof(ConfigControls.TextBlockItemSubPage);
        }

        protected override Type getFrameworkElement()
        {
            // Both property methods cast the element they receive to this TextBlock type.
            return typeof(System.Windows.Controls.TextBlock);
        }

        protected override Type getPrintElement()
        {
            return typeof(PrintElement.TextBlockItem);
        }

        protected override Type getConfigControlVm()
        {
            return typeof(ConfigControls.TextBlockItemSubPageVm);
        }

        /// <summary>
        /// Links the configuration view model to the TextBlockItem being edited, so changes made on
        /// the page act on that item.
        /// </summary>
        protected override void setItem(Object viewModel, Infrastructure.PrintElement item)
        {
            ConfigControls.TextBlockItemSubPageVm vm = viewModel as ConfigControls.TextBlockItemSubPageVm;
            PrintElement.TextBlockItem textBlockItem = item as PrintElement.TextBlockItem;
            vm.TextBlockItem = textBlockItem;
        }

        /// <summary>
        /// New text items get a sample text in black Times New Roman at size 12, left aligned, on a
        /// transparent background.
        /// </summary>
        protected override void setSpecificDefaultProperties(Infrastructure.PrintElement item)
        {
            (item as PrintElement.TextBlockItem).Text = "Text hier...";
            (item as PrintElement.TextBlockItem).Foreground = System.Windows.Media.Colors.Black;
            (item as PrintElement.TextBlockItem).TextAlignment = Layout.PrintElement.TextAlignment.Left;
            (item as PrintElement.TextBlockItem).FontFamily = new System.Windows.Media.FontFamily("Times New Roman");
            (item as PrintElement.TextBlockItem).Background = System.Windows.Media.Colors.Transparent;
            (item as PrintElement.TextBlockItem).FontSize = 12;
        }

        /// <summary>
        /// Holt den Text aus dem Item 
        /// </summary>
        private static string getText(PrintElement.TextBlockItem item, LxObject lxobject, NameValueCollection additionalInfo)
        {
            // Works on a local copy; the item's Text itself is never changed by placeholder
            // resolution.
            string itemText = item.Text;

            //Geschweifte Klammern erkennbar machen
            string searchPattern = "{[a-zßA-Z0-9: /.,;:]*}";
            // Only letters, digits, ß, space and / . , ; : may occur between braces; names with
            // other characters are left as literal text.
            Regex regex = new Regex(searchPattern);
            // All matches are taken from the original text up front, so later replacements in
            // itemText do not change this list.
            MatchCollection matches = regex.Matches(itemText);
            int count = 0;
            var StringParam = new System.Collections.Generic.List<object>();

            //Alle gefunden geschweiften Klammern durchlaufen
            foreach (Match s in matches)
            {
                //Geschweifte Klammern entfernen
                string propertyname = s.Value.Replace("{", "").Replace("}", "");
                // 'Nil' marks a name that nothing has resolved; the default branch turns it into a
                // preview text or an empty string.
                object propertyvalue = "Nil";
                object Rest = string.Empty;

                // Everything from the first colon on is kept as a format suffix. For example,
                // 'CurrentDateTime:dd.MM.yyyy' yields the name 'CurrentDateTime' and Rest
                // ':dd.MM.yyyy', which later becomes '{0:dd.MM.yyyy}' for string.Format.
                if (propertyname.Contains(":"))
                {
                    int x = propertyname.IndexOf(":");
                    Rest = propertyname.Substring(x);
                    propertyname = propertyname.Substring(0, x);
                }
                //Propertyname ermitteln, wie z.B. {Seitenzahl}
                switch (propertyname)
                {
                    case "CurrentDateTime":
                        // A PrintDateTime entry in additionalInfo takes priority over
                        // DateTime.Now; DateTime.Parse uses the current culture and throws a
                        // FormatException on text it cannot read.
                        if (additionalInfo != null && additionalInfo.AllKeys.Contains("PrintDateTime"))
                        {
                            propertyvalue = DateTime.Parse(additionalInfo["PrintDateTime"]);
                        }
                        else
                        {
                            propertyvalue = DateTime.Now;
                        }
                        break;
                    case "CurrentUser":
                        // Uses the name of the application's current user, whatever the lxobject
                        // is; UserCleartext gives the name of the object's User instead.
                        propertyvalue = LxApp.Instance.UsersAndRights.CurrentUser.Name;
                        break;
                    case "CurrentPage":
                        if (additionalInfo != null && additionalInfo.AllKeys.Contains("CurrentPage"))
                        {
                            // The page number from additionalInfo is shown plus one: an entry of
                            // "0" prints as 1, and "4" prints as 5. Without the entry the result
                            // is 1. Int32.Parse throws on a non-numeric entry.
                            propertyvalue = Int32.Parse(additionalInfo["CurrentPage"]) + 1;
                        }
                        else
                        {
                            propertyvalue = 1;
                        }
                        break;
                    case "CurrentPageWithoutCovers":
                        if (additionalInfo != null && additionalInfo.AllKeys.Contains("CurrentPageWithoutCovers"))
                        {
                            // Same plus-one rule as CurrentPage, read from its own key.
                            propertyvalue = Int32.Parse(additionalInfo["CurrentPageWithoutCovers"]) + 1;
                        }
                        else
                        {
                            propertyvalue = 1;
                        }
                        break;
                    case "UserCleartext":
                        if (lxobject != null && lxobject.User != null)
                        {
                            // The object's User value is looked up through UsersAndRights; a null
                            // object, a null User and an unknown user all give the same fallback
                            // text.
                            var user = LxApp.Instance.UsersAndRights.GetUser(lxobject.User);
                            if (user != null)
                            {
                                propertyvalue = user.Name;
                            }
                            else
                            {
                                propertyvalue = "Kein Benutzer gefunden";
                            }
                        }
                        else
                        {
                            propertyvalue = "Kein Benutzer gefunden";
                        }
                        break;
                    case "GroupCleartext":
                        if (lxobject != null && lxobject.Group != null)
                        {
                            // Same lookup pattern as UserCleartext, using the object's Group value
                            // and GetGroup.
                            var group = LxApp.Instance.UsersAndRights.GetGroup(lxobject.Group);
                            if (group != null)
                            {
                                propertyvalue = group.Name;
                            }
                            else
                            {
                                propertyvalue = "Keine Gruppe gefunden";
                            }
                        }
                        else
                        {
                            propertyvalue = "Keine Gruppe gefunden";
                        }
                        break;
                    case "Folder":
                        // Shows only the name of the direct owner, found through the Owner value;
                        // without an owner, a fixed German text is shown.
                        if (lxobject != null && lxobject.Owner != null)
                        {
                            propertyvalue = LxApp.Instance.ObjectAccess.GetObject(lxobject.Owner).ObjectName;
                        }
                        else
                        {
                            propertyvalue = "nicht zugeordnet";
                        }
                        break;
                    case "VirtualPath":
                        StringBuilder stringBuilder = new StringBuilder();

                        // Starts with the direct owner's name and walks up through each owner
                        // until one has no Owner, appending '/' and the next name each time. With
                        // the object in A, A in B and B in C, the text is 'A/B/C', running from
                        // the nearest owner outward.
                        if (lxobject != null && lxobject.Owner != null)
                        {
                            LxObject owner = LxApp.Instance.ObjectAccess.GetObject(lxobject.Owner);

                            stringBuilder.Append(owner.ObjectName);

                            while (owner.Owner != null)
                            {
                                owner = LxApp.Instance.ObjectAccess.GetObject(owner.Owner);
                                stringBuilder.AppendFormat("/{0}", owner.ObjectName);
                            }

                            propertyvalue = LxApp.Instance.ObjectAccess.GetObject(lxobject.Owner).ObjectName;
                        }
                        else
                        {
                            stringBuilder.Append("/Pfad");
                        }

                        // Whatever was assigned before, the value used for VirtualPath is the
                        // built path string; without an owner it is '/Pfad'.
                        propertyvalue = stringBuilder.ToString();
                        break;

                    case "PageCount":
                        if (additionalInfo != null && additionalInfo.AllKeys.Contains("PageCount"))
                        {
                            // Page totals are passed through as the raw string from
                            // additionalInfo, with no plus one, unlike the current page numbers;
                            // without the entry the result is 1.
                            propertyvalue = additionalInfo["PageCount"];
                        }
                        else
                        {
                            propertyvalue = 1;
                        }
                        break;

                    case "PageCountWithoutCovers":
                        if (additionalInfo != null && additionalInfo.AllKeys.Contains("PageCountWithoutCovers"))
                        {
                            propertyvalue = additionalInfo["PageCountWithoutCovers"];
                        }
                        else
                        {
                            propertyvalue = 1;
                        }
                        break;

                    // Other names are looked up first as a key in additionalInfo, then as a public
                    // property of the LxObject's runtime type through reflection. For example,
                    // {ObjectName} prints that property's value.
                    default:
                        //Zusatzinfos testen ob Property vorhanden
                        if (additionalInfo != null && additionalInfo.AllKeys.Any(a => a == propertyname))
                        {
                            propertyvalue = additionalInfo[propertyname];
                        }
                        else if (lxobject != null)
                        {
                            Type type = lxobject.GetType();
                            if (type != null)
                            {
                                System.Reflection.PropertyInfo info = type.GetProperty(propertyname);
                                if (info != null)
                                {
                                    propertyvalue = info.GetValue(lxobject, null);
                                }
                            }
                        }
                        // A null value or a value whose text is 'Nil' counts as unresolved. What
                        // replaces it depends only on the AppDomain friendly name:
                        // 'Garnodex.DocumentManipulator.exe' gets an empty string, and any other
                        // process gets the German preview text.
                        if (propertyvalue == null || propertyvalue.ToString() == "Nil")
                        {
                            if (AppDomain.CurrentDomain.FriendlyName != "Garnodex.DocumentManipulator.exe")
                            {
                                propertyvalue = "Keine Vorschau möglich";
                            }
                            else
                            {
                                propertyvalue = string.Empty;
                            }
                        }

                        break;
                }

                // The value is stored at index count, matching the number written into the text
                // below.
                StringParam.Add(propertyvalue);
                // The matched token is used as a regex pattern, so every occurrence of the same
                // token is replaced in one pass. If {CurrentPage} appears twice, both become {0};
                // its second match then finds nothing left to replace, while its value still takes
                // up index 1.
                Regex ItemReplaceCode = new Regex(s.Value);
                itemText = ItemReplaceCode.Replace(itemText, "{" + count.ToString() + Rest?.ToString() + "}");
                count++;
            }

            // Text without any brace token skips formatting and is returned with its braces
            // exactly as written.
            if (StringParam.Count > 0)
            {
                // Any remaining brace that is not a numbered placeholder is doubled so that
                // string.Format prints it as literal text.
                itemText = Regex.Replace(itemText, @"\{\d+(?::[^{}]*)?\}|[{}]", m => m.Length == 1 ? m.Value + m.Value : m.Value);
                // Example: with CurrentPage "2" and PageCount "7" in additionalInfo, 'Seite
                // {CurrentPage} von {PageCount}' has become 'Seite {0} von {1}' with the values
                // [3, "7"], and it prints 'Seite 3 von 7'.
                itemText = string.Format(itemText, StringParam.ToArray());
            }

            return itemText;
        }

        /// <summary>
        /// Stellt am Control die Properties ein
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void setSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            System.Windows.Controls.TextBlock textBlock = element as System.Windows.Controls.TextBlock;
            PrintElement.TextBlockItem textBlockItem = item as PrintElement.TextBlockItem;

            // The item stores plain Color values while the TextBlock takes brushes, so each call
            // wraps the colours in new SolidColorBrush instances.
            textBlock.Foreground = new System.Windows.Media.SolidColorBrush(textBlockItem.Foreground);
            textBlock.Background = new System.Windows.Media.SolidColorBrush(textBlockItem.Background);
            textBlock.TextWrapping = convertToTextBlockTextWrapping(textBlockItem.TextWrapping);
            textBlock.FontFamily = textBlockItem.FontFamily;
            textBlock.FontSize = textBlockItem.FontSize;
            textBlock.TextAlignment = convertToTextBlockTextAlignment(textBlockItem.TextAlignment);

            // Placeholders are resolved once here, from the lxobject and additionalInfo passed to
            // this call; the TextBlock keeps the resulting string, not the tokens.
            string itemtext = getText(textBlockItem, lxobject, additionalInfo);

            // Bold and italic are combined by nesting, which gives Italic(Bold(Run)) when both are
            // set. The inline is added to whatever the TextBlock already holds, and UnderLine is
            // read only in updateSpecificProperties.
            if (textBlockItem.Bold && !textBlockItem.Italic)
            {
                textBlock.Inlines.Add(new System.Windows.Documents.Bold(new System.Windows.Documents.Run(itemtext)));
            }
            else if (textBlockItem.Italic && !textBlockItem.Bold)
            {
                textBlock.Inlines.Add(new System.Windows.Documents.Italic(new System.Windows.Documents.Run(itemtext)));
            }
            else if (textBlockItem.Bold && textBlockItem.Italic)
            {
                textBlock.Inlines.Add(new System.Windows.Documents.Italic(new System.Windows.Documents.Bold(new System.Windows.Documents.Run(itemtext))));
            }
            else
            {
                textBlock.Inlines.Add(new System.Windows.Documents.Run(itemtext));
            }
        }
        /// <summary>
        /// Aktualisiert im FrameworkElement die Properties, welche verändert wurden. 
        /// </summary>
        /// <param name="additionalInfo">Hier werden die Additionalinformation übermittel, welche mit übermittelt wurden (z.B. Seitenzahl etc.)</param>
        protected override void updateSpecificProperties(Infrastructure.PrintElement item, FrameworkElement element, LxObject lxobject, NameValueCollection additionalInfo)
        {
            if (item is PrintElement.TextBlockItem)
            {
                PrintElement.TextBlockItem textBlockItem = item as PrintElement.TextBlockItem;
                (element as System.Windows.Controls.TextBlock).Foreground = new System.Windows.Media.SolidColorBrush(textBlockItem.Foreground);
                (element as System.Windows.Controls.TextBlock).FontFamily = textBlockItem.FontFamily;
                (element as System.Windows.Controls.TextBlock).Background = new System.Windows.Media.SolidColorBrush(textBlockItem.Background);
                (element as System.Windows.Controls.TextBlock).TextWrapping = convertToTextBlockTextWrapping(textBlockItem.TextWrapping);
                (element as System.Windows.Controls.TextBlock).FontSize = textBlockItem.FontSize;
                System.Windows.Controls.TextBlock textBlock = element as System.Windows.Controls.TextBlock;
                // Clearing first means each update leaves exactly one inline, holding freshly
                // resolved placeholder text.
                textBlock.Inlines.Clear();
                System.Windows.Documents.Inline inline = new System.Windows.Documents.Run(getText(textBlockItem, lxobject, additionalInfo));
                // Styles wrap in a fixed order, innermost first: Bold, then Italic, then
                // Underline. With all three set, the result is Underline(Italic(Bold(Run))).
                if (textBlockItem.Bold)
                {
                    inline = new System.Windows.Documents.Bold(inline);
                }
                if (textBlockItem.Italic)
                {
                    inline = new System.Windows.Documents.Italic(inline);
                }
                if (textBlockItem.UnderLine)
                {
                    inline = new System.Windows.Documents.Underline(inline);
                }
                textBlock.Inlines.Add(inline);

                textBlock.TextAlignment = convertToTextBlockTextAlignment(textBlockItem.TextAlignment);
            }
        }

        /// <summary>
        /// Konversionsmethode um von Garnodex TextAlignment auf die TextBlock TextAlignment zu kommen.
        /// </summary>
        public static System.Windows.TextAlignment convertToTextBlockTextAlignment(PrintElement.TextAlignment alignment)
        {
            // Left, Right and Center map directly; any other value falls back to Left.
            switch (alignment)
            {
                case Layout.PrintElement.TextAlignment.Left:
                    {
                        return System.Windows.TextAlignment.Left;
                    }
                case Layout.PrintElement.TextAlignment.Right:
                    {
                        return System.Windows.TextAlignment.Right;
                    }
                case Layout.PrintElement.TextAlignment.Center:
                    {
                        return System.Windows.TextAlignment.Center;
                    }
                default:
                    {
                        return System.Windows.TextAlignment.Left;
                    }
            }
        }

        /// <summary>
        /// Konversionsmethode um von Garnodex Textwrapping auf die Textwrapping des .net Frameworks zu kommen.
        /// </summary>
        public static System.Windows.TextWrapping convertToTextBlockTextWrapping(PrintElementTextWrapping alignment)
        {
            // Each of the three wrapping modes maps to the WPF mode of the same name; any other
            // value falls back to NoWrap.
            switch (alignment)
            {
                case PrintElementTextWrapping.NoWrap:
                    {
                        return System.Windows.TextWrapping.NoWrap;
                    }
                case PrintElementTextWrapping.Wrap:
                    {
                        return System.Windows.TextWrapping.Wrap;
                    }
                case PrintElementTextWrapping.WrapWithOverflow:
                    {
                        return System.Windows.TextWrapping.WrapWithOverflow;
                    }
                default:
                    {
                        return System.Windows.TextWrapping.NoWrap;
                    }
            }
        }
    }
}
