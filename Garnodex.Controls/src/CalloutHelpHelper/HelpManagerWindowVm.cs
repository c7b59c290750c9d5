/*
 * View model of the help manager window: it holds one HelpItem per help control and exposes the
 * selected item's text and link for editing. Each HelpItem keeps the file value, the edited value
 * and the compiled value, and derives its Unsaved and Modified flags from them with
 * HelpManager.TextsAreEqual. Edits are written back implicitly: the previously selected item is
 * saved whenever the selection changes, and every item is saved when the window starts closing.
 * The reset commands copy compiled values back into the edited fields. If those differ from the
 * file, the item becomes unsaved, so the next selection change or close writes them.
 */
using System.Linq;
using Garnodex.Base;
using GalaSoft.MvvmLight.Command;
using System.Collections.ObjectModel;
using System.Windows;
using System.ComponentModel;
using Garnodex.Infrastructure;

namespace Garnodex.Controls.CalloutHelpHelper
{
    public class HelpManagerWindowVm : ViewModelBase
    {
        /// <summary>
        /// Each array holds three slots: [0] is the original value, [1] is the edited value, and
        /// [2] is the effective value from the compiled resource. OriText and OriUri are set on each
        /// load, so the Unsaved flags compare against the resx file.
        /// </summary>
        public class HelpItem : INotifyPropertyChanged
        {
            private CalloutHelp _Control = null;
            private string[] _Text = new string[3] { null, null, null };
            private string[] _Uri = new string[3] { null, null, null };

            /// <summary>
            /// Loads immediately, so an item reflects its file as soon as it is created. Loading
            /// also reads the compiled values, which can throw ArgumentException if the control
            /// names a property its resource type lacks.
            /// </summary>
            public HelpItem(CalloutHelp control)
            {
                _Control = control;
                Load();
            }

            public CalloutHelp Control 
            { 
                get { return _Control; } 
            }

            public string Name 
            { 
                // Used as the item's label: it is the text entry's resource name, or an empty
                // string when no control is attached.
                get 
                { 
                    if (Control == null)
                    {
                        return "";
                    }
                    return Control.ResourceNameText; 
                }
            }

            public string OriText
            {
                get { return _Text[0]; }
                set 
                { 
                    _Text[0] = value;
                    NotifyPropertyChanged("OriText");
                }
            }

            public string Text
            {
                get { return _Text[1]; }
                set 
                { 
                    _Text[1] = value;
                    NotifyPropertyChanged("Text");
                } 
            }

            public string EffectiveText
            {
                get { return _Text[2]; }
                set 
                { 
                    _Text[2] = value;
                    NotifyPropertyChanged("EffectiveText");
                }
            }

            public bool TextUnsaved
            {
                // True while the edited text differs from what was last read from the file.
                get { return !HelpManager.TextsAreEqual(OriText, Text); }
            }

            public bool TextModified
            {
                // True while the edited text differs from the compiled value. This stays true
                // after a save, because EffectiveText keeps the value from the first load.
                get { return !HelpManager.TextsAreEqual(Text, EffectiveText); }
            }

            public string OriUri
            {
                get { return _Uri[0]; }
                set 
                { 
                    _Uri[0] = value;
                    NotifyPropertyChanged("OriUri");
                }
            }

            public string Uri
            {
                get { return _Uri[1]; }
                set 
                { 
                    _Uri[1] = value;
                    NotifyPropertyChanged("Uri");
                }
            }

            public string EffectiveUri
            {
                get { return _Uri[2]; }
                set 
                { 
                    _Uri[2] = value;
                    NotifyPropertyChanged("EffectiveUri");
                }
            }

            public bool UriUnsaved
            {
                get { return !HelpManager.TextsAreEqual(OriUri, Uri); }
            }

            public bool UriModified
            {
                get { return !HelpManager.TextsAreEqual(Uri, EffectiveUri); }
            }

            public bool Unsaved
            {
                get { return TextUnsaved || UriUnsaved; }
            }

            public bool Modified
            {
                get { return TextModified || UriModified; }
            }
            /// <summary>
            /// Holt den Wert für den HelpControl Text aus der ResX-Datei.
            /// </summary>
            public void Load()
            {
                string text;
                string uri;
                // Text and Uri are reset to the file values on every call. The compiled values are
                // fetched only while still null, so they keep what the first load found. A control
                // without a .resx file yields null text and link, which makes IsHelpTextAvailable
                // and IsHelpUriAvailable false for it.
                HelpManager.LoadFromResourceFile(Control, out text, out uri);
                OriText = text;
                OriUri = uri;
                Text = text;
                Uri = uri;
                if (EffectiveText == null)
                {
                    EffectiveText = HelpManager.GetResourceString(Control.ResourceNameText, Control.ResourceType);
                }
                if (EffectiveUri == null)
                {
                    EffectiveUri = HelpManager.GetResourceString(Control.ResourceNameUri, Control.ResourceType);
                }
            }

            public void Reset()
            {
                // When either edit is null, the item is reloaded from the file instead. Otherwise
                // both edits take the compiled values; if these differ from the file, the item
                // becomes unsaved and is written on the next save.
                if (Text == null || Uri == null)
                {
                    Load();
                    return;
                }
                Text = EffectiveText;
                Uri = EffectiveUri;
            }

            public void Save()
            {
                // Writes through HelpManager, then reloads so that OriText and OriUri again
                // reflect the file and the Unsaved flags are recomputed against it.
                HelpManager.SaveToResourceFile(Control, Text, Uri);
                Load();
            }

            #region implement INotifyPropertyChanged

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the event and then cascades to the derived flags. For example, Text raises
            /// TextUnsaved and TextModified, and each of those raises Unsaved or Modified, so a
            /// bound view hears about every flag that may have changed. Nothing is raised, and
            /// nothing cascades, while no handler is attached.
            /// </summary>
            private void NotifyPropertyChanged(string info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                    switch (info)
                    {
                        case "Text":
                            NotifyPropertyChanged("TextUnsaved");
                            NotifyPropertyChanged("TextModified");
                            break;
                        case "Uri":
                            NotifyPropertyChanged("UriUnsaved");
                            NotifyPropertyChanged("UriModified");
                            break;
                        case "OriText":
                            NotifyPropertyChanged("TextModified");
                            break;
                        case "OriUri":
                            NotifyPropertyChanged("UriModified");
                            break;
                        case "TextUnsaved":
                        case "UriUnsaved":
                            NotifyPropertyChanged("Unsaved");
                            break;
                        case "TextModified":
                        case "UriModified":
                            NotifyPropertyChanged("Modified");
                            break;
                    }
                }
            }

            #endregion
        }

        private ObservableCollection<HelpItem> _HelpItems = null;
        private HelpItem _SelectedHelpItem = null;
        private RelayCommand _ResetAllCommand = null;
        private RelayCommand _ResetItemCommand = null;

        public HelpManagerWindowVm(Window window)
        {
            // Subscribing to the window's Closing event lets ClosingEvent save pending edits when
            // the window closes.
            window.Closing += ClosingEvent;
        }

        /// <summary>
        /// Chains the dependent notifications. A new selection refreshes availability and both
        /// edited values, availability refreshes the per-field availability, and a changed text or
        /// link makes both commands re-query CanExecute.
        /// </summary>
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            switch (PropName)
            {
                case "SelectedHelpItem": 
                    OnPropertyChanged("IsHelpItemAvailable");
                    OnPropertyChanged("HelpText");
                    OnPropertyChanged("HelpUri");
                    break;
                case "IsHelpItemAvailable": 
                    OnPropertyChanged("IsHelpTextAvailable");
                    OnPropertyChanged("IsHelpUriAvailable");
                    break;
                case "HelpText":
                case "HelpUri":
                    ResetAllCommand.RaiseCanExecuteChanged();
                    ResetItemCommand.RaiseCanExecuteChanged();
                    break;
            }
        }

        public ObservableCollection<HelpItem> HelpItems
        {
            get
            {
                if (_HelpItems == null)
                {
                    _HelpItems = new ObservableCollection<HelpItem>();
                }
                return _HelpItems;
            }
        }

        public void AddControl(CalloutHelp ctl)
        {
            // Controls are compared by reference, so a control found twice yields one item.
            if (!HelpItems.Any(item => item.Control == ctl))
            {
                HelpItems.Add(new HelpItem(ctl));
            }
        }

        public HelpItem SelectedHelpItem
        {
            get
            {
                return _SelectedHelpItem;
            }
            set
            {
                // The outgoing item is saved before the switch, so moving the selection commits
                // the previous edits to its .resx file. Selecting the same item again does
                // nothing.
                if (value != _SelectedHelpItem)
                {
                    saveItem(_SelectedHelpItem);
                    _SelectedHelpItem = value;
                    OnPropertyChanged("SelectedHelpItem");
                }
            }
        }

        public bool IsHelpItemAvailable
        {
            get { return (SelectedHelpItem != null); }
        }

        public bool IsHelpTextAvailable
        {
            get { return (IsHelpItemAvailable && SelectedHelpItem.Text != null); }
        }

        public bool IsHelpUriAvailable
        {
            get { return (IsHelpItemAvailable && SelectedHelpItem.Uri != null); }
        }

        public string HelpText
        {
            get
            {
                if (!IsHelpItemAvailable)
                {
                    return "";
                }
                return SelectedHelpItem.Text;
            }
            set
            {
                // Without a selection, the assignment is dropped and no notification is raised.
                if (IsHelpItemAvailable)
                {
                    SelectedHelpItem.Text = value;
                    OnPropertyChanged("HelpText");
                }
            }
        }

        public bool HelpTextUnsaved
        {
            get { return IsHelpItemAvailable && SelectedHelpItem.TextUnsaved; }
        }

        public string HelpUri
        {
            get
            {
                if (!IsHelpItemAvailable)
                {
                    return "";
                }
                return SelectedHelpItem.Uri;
            }
            set
            {
                if (IsHelpItemAvailable)
                {
                    SelectedHelpItem.Uri = value;
                    OnPropertyChanged("HelpUri");
                }
            }
        }

        public RelayCommand ResetAllCommand
        {
            get
            {
                if (_ResetAllCommand == null)
                {
                    // Counts the modified items and asks for confirmation, with wording for one
                    // entry or for several. On OK it resets only the modified items, then
                    // re-announces the selected text and link because that item may have been
                    // among them. Nothing is asked when no item is modified.
                    _ResetAllCommand = new RelayCommand(
                        () => 
                        {
                            var count = HelpItems.Count(item => ( item.Modified));
                            if (count > 0)
                            {
                                string message;
                                if (count == 1)
                                {
                                    message = "In dieser Session wurde ein Hilfe-Eintrag verändert.\n\n" +
                                              "Soll diese Änderung zurückgenommen werden?";
                                }
                                else
                                {
                                    message = string.Format("In dieser Session wurden {0} Hilfe-Einträge verändert.\n\n" +
                                                            "Sollen alle diese Änderungen zurückgenommen werden?", count);
                                }
                                // The dialog goes through the application's user interaction
                                // service, and only OK proceeds.
                                if (LxApp.Instance.UserInteraction.ShowMessageBox(message, "Änderungen verwerfen", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                                {
                                    foreach (var item in HelpItems)
                                    {
                                        if (item.Modified)
                                        {
                                            item.Reset();
                                        }
                                    }
                                    OnPropertyChanged("HelpText");
                                    OnPropertyChanged("HelpUri");
                                }
                            }
                        },
                        () =>
                        {
                            // Enabled while any item differs from its compiled value; re-queried
                            // whenever the selected text or link changes.
                            return HelpItems.Any(item => (item.Modified));
                        }
                    );
                }
                return _ResetAllCommand;
            }
        }

        /// <summary>
        /// Writes an item only when its edits differ from the values last read from the file, so
        /// unchanged items leave their files untouched.
        /// </summary>
        private void saveItem(HelpItem item)
        {
            if (item != null)
            {
                if (item.Unsaved)
                {
                    item.Save();
                }
            }
        }

        public RelayCommand ResetItemCommand
        {
            get
            {
                if (_ResetItemCommand == null)
                {
                    _ResetItemCommand = new RelayCommand(
                        () =>
                        {
                            // Resets only the selected item, then re-announces its values so the
                            // bound editors show the restored content.
                            if (IsHelpItemAvailable && SelectedHelpItem.Modified)
                            {
                                SelectedHelpItem.Reset();
                                OnPropertyChanged("HelpText");
                                OnPropertyChanged("HelpUri");
                            }
                        },
                        () =>
                        {
                            return (IsHelpItemAvailable && SelectedHelpItem.Modified);
                        }
                    );
                }
                return _ResetItemCommand;
            }
        }

        private void ClosingEvent(object sender, CancelEventArgs e)
        {
            // Runs when the window begins closing and saves every unsaved item; the close itself
            // is not cancelled here.
            foreach (var item in HelpItems)
            {
                saveItem(item);
            }
        }
    }
}
