/*
 * Code-behind that makes Ctrl+V in the serial box split the clipboard text into the active
 * license's serial and code, instead of pasting it as is.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Base.GUI.LicenseSettings
{
    /// <summary>
    /// Interaction logic for LicenseSettingsPage.xaml
    /// </summary>
    public partial class LicenseSettingsPage : UserControl
    {
        public LicenseSettingsPage()
        {
            InitializeComponent();

            // PreviewKeyDown fires before the text box handles the key, so the paste can be
            // intercepted.
            serialbox.PreviewKeyDown += (s, a) =>
            {
                if(InputClipboard()) 
                { 
                    // Marking the key handled stops the default paste into the box.
                    a.Handled = true;    
                }
            };
        }

        private bool InputClipboard()
        {
            try
            {
                if (Keyboard.IsKeyDown(Key.V) && // if v
                   (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))// and CTRL
                {
                    string str = Clipboard.GetText();

                    // Blank clipboard text returns false and lets the normal paste happen.
                    if (string.IsNullOrWhiteSpace(str)) return false;

                    var licenseEntry = (serialbox.DataContext as LicenseSettingsPageVm)?.ActiveLicense;

                    // Splits on semicolon, comma, space, pipe, CR, LF and tab, dropping empty
                    // pieces. For example, "ABC-123; XYZ\r\n" gives Serial "ABC-123" and Code
                    // "XYZ". A third or later piece is ignored.
                    var array = str.Split(new char[] { ';', ',',' ', '|', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                    if (array.Length >= 1)
                    {
                        licenseEntry.Serial = array[0];
                    }

                    if (array.Length >= 2)
                    {
                        licenseEntry.Code = array[1];
                    }

                    return true;
                }
            }
            catch (Exception)
            {
                // ignore
            }

            // Reached when the keys don't match or an exception was swallowed; default handling of
            // the key then continues.
            return false;
        }
    }
}
