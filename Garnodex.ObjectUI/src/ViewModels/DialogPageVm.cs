/*
 * Hosts the generated edit view of one LxObject in a resizable dialog and keeps the dialog title
 * in step with that object. The constructor stores the object, which subscribes to its AfterCommit
 * notification, then builds the embedded page and sets the first title. Each later commit
 * recomputes the title through GetTitle. Closing clears the object, which drops the subscription.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.Views;
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.ObjectUI.ViewModels
{
    /// <summary>
    /// Useful for non modal sub edits.
    /// </summary>
    public class DialogPageVm : DialogViewModelBase
    {
        private LxObject _Object;

        /// <summary>
        /// Object is assigned before UpdateTitle, which reads it; the page returned through the out
        /// parameter is not kept.
        /// </summary>
        public DialogPageVm(LxObject obj)
        {
            this.Object = obj;
            ObjectEditPage page;
            this.EmbeddedPage = LxApp.Instance.GenerateView(this.Object, out page);
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            this.Title = GetTitle(this.Object);
        }

        /// <summary>
        /// Accepts the 36-character 8-4-4-4-12 hex form, optionally wrapped in braces. Input is
        /// trimmed and upper-cased first, so lowercase hex also matches. Example: a 38-character
        /// string starting with '{' and ending with '}' has both braces cut before the regex runs.
        /// Null gives false.
        /// </summary>
        static bool IsGuid(string s)
        {
            if (s != null)
            {
                s = s.Trim().ToUpper();
                if (s.Length == 38 && s[0] == '{' && s[37] == '}')
                    s = s.Substring(1, 36);

                return System.Text.RegularExpressions.Regex.IsMatch(s, "^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$");
            }

            return false;
        }

        private static string GetTitle(LxObject obj)
        {
            string name = obj.ObjectName;

            // Falls back to a NameInfo converted from a fixed string when the type has no name
            // info.
            var objType = BaseLogic.GetTypeNameInfo(obj.GetType()) ?? (NameInfo)"Objekt/Objekte/n";

            // A name that looks like a GUID is handled like a temporary object and replaced by the
            // new-object label. In that case no state suffix is added.
            if (IsGuid(name) || obj.ObjectState == LxObjectState.Temporary)
                name = string.Format("({0:Neu,1sg})", objType);
            else
            {
                // An empty name is replaced by a placeholder, which still gets the state suffix
                // below. States without a case add nothing.
                if (string.IsNullOrEmpty(name))
                    name = string.Format("({0:1sg} ohne Namen)", objType);

                switch (obj.ObjectState)
                {
                    case LxObjectState.Obsolete:
                        name += " (obsolet)";
                        break;
                    case LxObjectState.Archived:
                        name += " (archiviert)";
                        break;
                    case LxObjectState.Deleted:
                        name += " (gelöscht)";
                        break;
                }
            }

            return name;
        }

        public LxObject Object
        {
            get { return _Object; }
            private set
            {
                // Unsubscribing before the assignment drops the handler tied to the previous
                // object, so only the current object's commits refresh the title. Assigning null
                // leaves no subscription.
                if (value != _Object)
                {
                    NotificationManager.Unsubscribe(this, "AfterCommit");
                    _Object = value;

                    if (_Object != null)
                    {
                        NotificationManager.Subscribe(this, "AfterCommit", _Object,
                            (s, e) =>
                            {
                                this.UpdateTitle();
                            });
                    }
                }
            }
        }

        public override Thickness Margin
        {
            get { return new Thickness(0, 2, 0, 0); }
        }

        public UserControl EmbeddedPage { get; private set; }

        public override void Close(ClosingOption closingOption)
        {
            // Setting Object to null is what releases the AfterCommit subscription.
            this.Object = null;
        }

        public override double PreferredWidth
        {
            get { return 800; }
        }
        public override double PreferredHeight
        {
            get { return 600; }
        }

        public override bool OnKeyUp(Key key, out bool handle)
        {
            // Return and Escape are reported as handled here and are not passed to the base
            // handler. All other keys go to the base handler.
            if (key == Key.Return || key == Key.Escape)
            {
                handle = true;
                return true;
            }

            return base.OnKeyUp(key, out handle);
        }

        public override bool Resizeable => true;

        protected override bool GetIsCloseOnlyMode()
        {
            return true;
        }
    }
}
