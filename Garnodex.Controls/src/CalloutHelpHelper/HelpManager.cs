/*
 * Finds every CalloutHelp control under a page, opens the help manager window on them, and reads
 * and writes their help texts and links in .resx source files. Show builds the window and its view
 * model, walks the logical tree with GetAllHelpControls and hands each control to the view model.
 * The view model's items then call LoadFromResourceFile and SaveToResourceFile, which locate the
 * file through GetResourceFile by combining the static SourcesPath with the resource type's
 * assembly name. GetResourceString reads the compiled value from a static resource property.
 * TextsAreEqual is the comparison the view model uses to decide whether an entry is unsaved or
 * modified.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.Controls.Util;


namespace Garnodex.Controls.CalloutHelpHelper
{
    /// <summary>
    /// Manager für die Hilfefunktion.
    /// </summary>
    public static class HelpManager
    {
        /// <summary>
        /// Opens the manager non-modally, so it returns as soon as the window is shown. The view
        /// model is built before any control is added because its constructor subscribes to the
        /// window's Closing event. Each AddControl call immediately loads that control's entry from
        /// its .resx file.
        /// </summary>
        public static void Show(FrameworkElement editPage, Window owner = null)
        {
            HelpManagerWindow window = new HelpManagerWindow();
            if (owner != null)
            {
                window.Owner = owner;
            }
            HelpManagerWindowVm vm = new HelpManagerWindowVm(window);
            window.DataContext = vm;
            foreach (CalloutHelp ctl in GetAllHelpControls(editPage))
            {
                vm.AddControl(ctl);
            }
            window.Show();
        }

        /// <summary>
        /// Depth-first walk of the logical tree that yields a CalloutHelp without searching inside
        /// it. For any other element it searches the logical children and, for a ContentControl,
        /// also its Content. Children that are not FrameworkElements are skipped. A control yielded
        /// more than once is dropped by the reference check in AddControl.
        /// </summary>
        private static IEnumerable<CalloutHelp> GetAllHelpControls(FrameworkElement elem)
        {
            CalloutHelp help = elem as CalloutHelp;
            if (help != null)
            {
                yield return help;
            }
            else
            {
                foreach (object child in LogicalTreeHelper.GetChildren(elem))
                {
                    FrameworkElement childElement = child as FrameworkElement;
                    if (childElement != null)
                    {
                        foreach (CalloutHelp childHelp in GetAllHelpControls(childElement))
                        {
                            yield return childHelp;
                        }
                    }
                }
                ContentControl contentControl = elem as ContentControl;
                if (contentControl != null)
                {
                    FrameworkElement contentElement = contentControl.Content as FrameworkElement;
                    if (contentElement != null)
                    {
                        foreach (CalloutHelp contentHelp in GetAllHelpControls(contentElement))
                        {
                            yield return contentHelp;
                        }
                    }
                }
            }
        }

        ///<summary>
        /// true: KaleutenHilfe im Edit-Modus.
        /// </summary>
        public static bool EditMode {
            // Backed by a static field, so the value applies to every caller in the process rather
            // than to one window.
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        ///<summary>
        /// Pfad für die Lokalisierungs-Quelldateien (*.resx).
        /// </summary>
        public static string SourcesPath {
            // Root folder used by GetResourceFile; changing it affects every later lookup,
            // including items loaded afterwards.
            get { return _SourcesPath; }
            set { _SourcesPath = value; }
        }

        /// Initialen Wert dieser Eigenschaft im Code anpassen!
        /// Macht wohl kaum Sinn, dies als Parameter bei Show() zu übergeben.
        static bool _EditMode = false;

        /// Initialen Wert dieser Eigenschaft im Code anpassen!
        static string _SourcesPath = "C:\\dotnetprojects\\garnodex";

        /// <summary>
        /// Maps a resource type to its .resx source file by searching SourcesPath\&lt;assembly
        /// name&gt; and all its subfolders for &lt;type name&gt;.resx. For a type Strings in
        /// assembly Demo.Ui it looks for Strings.resx below SourcesPath\Demo.Ui. A missing folder,
        /// no match, or more than one match all yield null, and callers treat null as no editable
        /// file.
        /// </summary>
        public static string GetResourceFile(Type resourceType)
        {
            if (resourceType == null)
            { return null; }

            string path = Path.Combine(SourcesPath, resourceType.Assembly.GetName().Name);
            string file = null;
            if (Directory.Exists(path))
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] files = dir.GetFiles(resourceType.Name + ".resx", SearchOption.AllDirectories);
                if (files.Length == 1)
                {
                    file = files[0].FullName;
                }
            }
            return file;
        }


        /// <summary>
        /// Liefert einen String aus dem (statischen) Wert einer sonstigen Ressourcen-Eigenschaft.
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft.</param>
        /// <param name="resourcesType">Ressourcen-Typ.</param>
        /// <param name="value">Ressourcen-String.</param>
        /// <returns>Erfolg</returns>
        public static bool TryGetResourceString(string propertyName, Type resourcesType, out string value)
        {
            // Cleared first so that every false return leaves value null.
            value = null;

            if (propertyName != null && resourcesType != null)
            {
                // No value is read while a designer hosts the control; the caller simply gets
                // false.
                if (DesignTimeUtils.IsInDesignMode)
                {
                    return false;
                }

                // Referenz auf die Eigenschaft holen
                PropertyInfo pInfo = resourcesType.GetProperty(propertyName);
                if (pInfo == null)
                {
                    return false;
                }

                // Die Get-Methode holen, aber nur wenn die Eigenschaft das auch hat
                MethodInfo getMethod = pInfo.GetGetMethod();
                if (getMethod == null)
                {
                    return false;
                }

                // Abbrechen, falls das keine statische Eigenschaft ist
                if (!getMethod.IsStatic)
                {
                    return false;
                }

                // Den Wert holen
                value = pInfo.GetValue(null, null).ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Holt den Wert für eine statische Eigenschaft des Ressourcen-Typs.
        /// </summary>
        public static string GetResourceString(string propertyName, Type resourcesType)
        {
            // Does the same lookup as TryGetResourceString, but a missing property, one without a
            // getter, or an instance property raises ArgumentException with the property name as
            // parameter name. In design mode it returns an empty string, and a null name or type
            // returns null. HelpItem.Load stores whichever of these it gets as the effective
            // value.
            if (propertyName != null && resourcesType != null)
            {
                if (DesignTimeUtils.IsInDesignMode)
                {
                    return String.Empty;
                }

                // Referenz auf die Eigenschaft holen
                PropertyInfo pInfo = resourcesType.GetProperty(propertyName);
                if (pInfo == null)
                {
                    throw new ArgumentException("Property not found", propertyName);
                }

                // Die Get-Methode holen, aber nur wenn die Eigenschaft das auch hat
                MethodInfo getMethod = pInfo.GetGetMethod();
                if (getMethod == null)
                {
                    throw new ArgumentException("Property has no getter", propertyName);
                }

                // Fehler werfen, falls das keine statische Eigenschaft ist
                if (!getMethod.IsStatic)
                {
                    throw new ArgumentException("Expected static property", propertyName);
                }

                // Den Wert holen
                return pInfo.GetValue(null, null).ToString();
            }
            return null;
        }

        /// <summary>
        /// Holt den Wert für den HelpControl Text aus der ResX-Datei.
        /// </summary>
        public static void LoadFromResourceFile(string resourceFile, string resourceNameText, string resourceNameUri, out string valueText, out string valueUri)
        {
            // Both outputs start null. They stay null when the file name is empty, when both entry
            // names are empty, or when the file has no data element of that name.
            valueText = null;
            valueUri = null;
            if (!string.IsNullOrEmpty(resourceFile))
            {
                if (!string.IsNullOrEmpty(resourceNameText) || !string.IsNullOrEmpty(resourceNameUri))
                {
                    // Read access with FileShare.ReadWrite lets the file be read while another
                    // program holds it open for writing.
                    using (var stream = new FileStream(resourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        var xDoc = XDocument.Load(stream);
                        XElement newText = null;
                        XElement newUri = null;
                        if (!string.IsNullOrEmpty(resourceNameText))
                        {
                            // Takes the value child of the first data element whose name attribute
                            // matches exactly; the text entry and the link entry are looked up
                            // independently.
                            newText = xDoc.Root.Elements("data").Where(n => n.Attribute("name").Value == resourceNameText).Select(n => n.Element("value")).FirstOrDefault();
                        }
                        if (!string.IsNullOrEmpty(resourceNameUri))
                        {
                            newUri = xDoc.Root.Elements("data").Where(n => n.Attribute("name").Value == resourceNameUri).Select(n => n.Element("value")).FirstOrDefault();
                        }
                        if (newText != null)
                        {
                            valueText = newText.Value;
                        }
                        if (newUri != null)
                        {
                            valueUri = newUri.Value;
                        }
                        stream.Close();
                    }
                }
            }
        }

        public static void LoadFromResourceFile(CalloutHelp ctl, out string valueText, out string valueUri)
        {
            // Resolves the control's .resx file through GetResourceFile. Without a control, or
            // without a single matching file, both outputs stay null.
            valueText = null;
            valueUri = null;
            if (ctl != null)
            {
                string path = GetResourceFile(ctl.ResourceType);
                if (!string.IsNullOrEmpty(path))
                {
                    LoadFromResourceFile(path, ctl.ResourceNameText, ctl.ResourceNameUri, out valueText, out valueUri);
                }
            }
        }


        /// <summary>
        /// Schreibt den Wert für den HelpControl Text in die ResX-Datei.
        /// </summary>
        public static void SaveToResourceFile(string resourceFile, string resourceNameText, string resourceNameUri, string valueText, string valueUri)
        {
            // Only updates entries already present in the file: a name with no matching data
            // element is ignored and no element is added. A null value leaves its entry untouched,
            // while an empty string overwrites it.
            if (!string.IsNullOrEmpty(resourceFile))
            {
                if (!string.IsNullOrEmpty(resourceNameText) || !string.IsNullOrEmpty(resourceNameUri))
                {
                    using (var stream = new FileStream(resourceFile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        var xDoc = XDocument.Load(stream);
                        XElement newText = null;
                        XElement newUri = null;
                        if (!string.IsNullOrEmpty(resourceNameText))
                        {
                            newText = xDoc.Root.Elements("data").Where(n => n.Attribute("name").Value == resourceNameText).Select(n => n.Element("value")).FirstOrDefault();
                        }
                        if (!string.IsNullOrEmpty(resourceNameUri))
                        {
                            newUri = xDoc.Root.Elements("data").Where(n => n.Attribute("name").Value == resourceNameUri).Select(n => n.Element("value")).FirstOrDefault();
                        }
                        if (newText != null && valueText != null)
                        {
                            newText.Value = valueText;
                        }
                        if (newUri != null && valueUri != null)
                        {
                            newUri.Value = valueUri;
                        }
                        // The document is rewritten in place, and rewinding and truncating before
                        // Save keeps a shorter document from leaving old bytes at the end. The
                        // file is rewritten even when neither entry changed.
                        stream.Position = 0;
                        stream.SetLength(0);
                        xDoc.Save(stream);
                        stream.Flush();
                        stream.Close();
                    }
                }
            }
        }

        public static void SaveToResourceFile(CalloutHelp ctl, string valueText, string valueUri)
        {
            if (ctl != null)
            {
                // Uses the same resolution as the loading overload; when no single .resx file is
                // found, nothing is written.
                string path = GetResourceFile(ctl.ResourceType);
                if (!string.IsNullOrEmpty(path))
                {
                    SaveToResourceFile(path, ctl.ResourceNameText, ctl.ResourceNameUri, valueText, valueUri);
                }
            }
        }

        /// <summary>
        /// This equality drives the unsaved and modified flags. CRLF line breaks are turned into LF
        /// before a case-sensitive ordinal comparison, so "a\r\nb" equals "a\nb" while "a" does not
        /// equal "A".
        /// </summary>
        public static bool TextsAreEqual(string text1, string text2)
        {
            bool equal = false;
            if (!string.IsNullOrEmpty(text1) && !string.IsNullOrEmpty(text2))
            {
                string t1 = text1.Replace("\r\n", "\n");
                string t2 = text2.Replace("\r\n", "\n");
                equal = t1.Equals(t2);
            }
            else
            {
                // Reached when at least one side is null or empty, so both must be: null versus
                // empty gives true, and null versus "x" gives false.
                equal = string.IsNullOrEmpty(text1) && string.IsNullOrEmpty(text2);
            }
            return equal;
        }
    }
}
