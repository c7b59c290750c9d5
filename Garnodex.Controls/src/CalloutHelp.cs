/*
 * Shows a question-mark button whose popup displays help text and an optional link, supplied
 * either directly through HelpText and HelpUri or looked up by name through HelpManager from
 * ResourceType. OnApplyTemplate finds the template parts and sets _Loaded; until then SetHelpText,
 * SetHelpUri, SetVisibility and Reset return without effect, so earlier values are applied there.
 * Each text and URI is kept in two slots: an effective value and a value read from the resource
 * file. In HelpManager.EditMode, differences between the slots are highlighted and an editor
 * writes the file back. Opening, hovering and leaving the popup share one delayed close action
 * keyed by TimerId.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Garnodex.Infrastructure;
using System.Windows.Controls.Primitives;
using System.Linq;
using Garnodex.Controls.CalloutHelpHelper;
using Garnodex.Controls.Resources;
using Garnodex.Helpers;
using System.Xml.Linq;
using System.IO;
using Garnodex.Controls.Util;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Controls
{
    /// <summary>
    /// A replacement template must define all six parts with these names and types, since the code
    /// uses each one after looking it up.
    /// </summary>
    [TemplatePart(Name = "HelpPopupGrid", Type = typeof(Grid))]
    [TemplatePart(Name = "HelpUriButton", Type = typeof(Button))]
    [TemplatePart(Name = "HelpEditButton", Type = typeof(Button))]
    [TemplatePart(Name = "HelpTextBlock", Type = typeof(TextBlock))]
    [TemplatePart(Name = "HelpPopup", Type = typeof(Popup))]
    [TemplatePart(Name = "HelpButton", Type = typeof(Button))]
    public class CalloutHelp : Control
    {
        #region private static fields

        static CalloutHelp()
        {
            // Points the default style key at this type so the control takes the default template
            // defined for CalloutHelp in the theme resources.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CalloutHelp), new FrameworkPropertyMetadata(typeof(CalloutHelp)));
        }

        /// <summary>
        /// These three settings are static, so a change applies to every CalloutHelp instance,
        /// including ones already shown.
        /// </summary>
        static bool _ShowHelpOnMouseOver = true;
        static bool _CloseHelpOnMouseLeave = true;
        /// <summary>
        /// Delay handed to InvokeOnDispatcher.InvokeAfterDelay before an open popup is closed; the
        /// default is 1000.
        /// </summary>
        static int _CloseTimeout = 1000;

        #endregion 

        #region public fields and properties

        /// <summary>
        /// Direct text; combining it or HelpUri with any of the resource properties makes
        /// CheckUsage throw on the next property change.
        /// </summary>
        public static readonly DependencyProperty HelpTextProperty =
            DependencyProperty.Register("HelpText", typeof(string), typeof(CalloutHelp), new UIPropertyMetadata(null));

        public static readonly DependencyProperty HelpUriProperty =
            DependencyProperty.Register("HelpUri", typeof(string), typeof(CalloutHelp), new UIPropertyMetadata(null));

        /// <summary>
        /// ResourceType, ResourceNameText and ResourceNameUri form the resource route: the two
        /// names are looked up through HelpManager against this type.
        /// </summary>
        public static readonly DependencyProperty ResourceTypeProperty =
            DependencyProperty.Register("ResourceType", typeof(Type), typeof(CalloutHelp), new UIPropertyMetadata(null));

        public static readonly DependencyProperty ResourceNameTextProperty =
            DependencyProperty.Register("ResourceNameText", typeof(string), typeof(CalloutHelp), new UIPropertyMetadata(null));

        public static readonly DependencyProperty ResourceNameUriProperty =
            DependencyProperty.Register("ResourceNameUri", typeof(string), typeof(CalloutHelp), new UIPropertyMetadata(null));

        /// <summary>
        /// Setting a non-null value resets the control and copies its names and type into the three
        /// resource properties.
        /// </summary>
        public static readonly DependencyProperty HelpResourceInfosProperty =
            DependencyProperty.Register("HelpResourceInfos", typeof(IHelpResourceInfos), typeof(CalloutHelp), new UIPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the value indicating whether to show the help when the mouse passes over the 
        /// question mark instead of requiring a click.
        /// </summary>
        public static bool ShowHelpOnMouseOver
        {
            get { return _ShowHelpOnMouseOver; }
            set { _ShowHelpOnMouseOver = value; }
        }

        /// <summary>
        /// When false, StartCloseTimer schedules nothing, so neither opening nor leaving the popup
        /// closes it after a delay.
        /// </summary>
        public static bool CloseHelpOnMouseLeave
        {
            get { return _CloseHelpOnMouseLeave; }
            set { _CloseHelpOnMouseLeave = value; }
        }

        public static int CloseTimeout
        {
            get { return _CloseTimeout; }
            set { _CloseTimeout = value; }
        }


        /// <summary>
        /// Gets or sets the text to show as help.
        /// </summary>
        public string HelpText
        {
            get
            {
                return (string)GetValue(HelpTextProperty);
            }

            set
            {
                SetValue(HelpTextProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the URI of the page to show when the uri button is clicked.
        /// </summary>
        public string HelpUri
        {
            get { return (string)GetValue(HelpUriProperty); }
            set { SetValue(HelpUriProperty, value); }
        }

        /// <summary>
        /// Gets or sets the resource type used to look up the help text and URI in the resources.
        /// </summary>
        public Type ResourceType
        {
            get { return (Type)GetValue(ResourceTypeProperty); }
            set { SetValue(ResourceTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the resource identifier of the help text.
        /// </summary>
        public string ResourceNameText
        {
            get { return GetValue(ResourceNameTextProperty) as string; }
            set { SetValue(ResourceNameTextProperty, value); }
        }

        public string ResourceNameUri
        {
            get { return GetValue(ResourceNameUriProperty) as string; }
            set { SetValue(ResourceNameUriProperty, value); }
        }

        public IHelpResourceInfos HelpResourceInfos
        {
            get { return (IHelpResourceInfos)GetValue(HelpResourceInfosProperty); }
            set { SetValue(HelpResourceInfosProperty, value); }
        }

        #endregion 

        #region public and override methods

        /// <summary>
        /// Template parts, null until OnApplyTemplate has run.
        /// </summary>
        private Grid HelpPopupGrid;
        private Button HelpUriButton;
        private Button HelpEditButton;
        private TextBlock HelpTextBlock;
        private Popup HelpPopup;
        private Button HelpButton;


        /// <summary>
        /// Builds the help region upon template application.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (Template == null)
                return;

            HelpPopupGrid = Template.FindName("HelpPopupGrid", this) as Grid;
            HelpUriButton = Template.FindName("HelpUriButton", this) as Button;
            HelpEditButton = Template.FindName("HelpEditButton", this) as Button;
            HelpButton = Template.FindName("HelpButton", this) as Button;
            HelpTextBlock = Template.FindName("HelpTextBlock", this) as TextBlock;
            HelpPopup = Template.FindName("HelpPopup", this) as Popup;

            // Entering the whole control, not only the button, opens the popup when
            // ShowHelpOnMouseOver is set.
            MouseEnter += HelpButton_MouseEnter;


            HelpPopupGrid.MouseEnter += HelpPopupGrid_MouseEnter;
            HelpPopupGrid.MouseLeave += HelpPopupGrid_MouseLeave;
            HelpButton.Click += HelpButton_Click;

            HelpPopup.Closed += HelpPopup_Closed;
            HelpPopup.CustomPopupPlacementCallback += HelpPopup_CustomPopupPlacementCallback;
            HelpPopup.Opened += HelpPopup_Opened;

            HelpUriButton.Click += HelpUriButton_Click;
            HelpEditButton.Click += HelpEditButton_Click;

            // From here on the Set methods stop returning early; it is set only after the parts
            // are found because those methods use them.
            _Loaded = true;

            // Values assigned before the template existed were ignored by SetHelpText and
            // SetHelpUri, so they are applied now: direct values first, then resource lookups.
            if (!string.IsNullOrWhiteSpace(HelpText))
            {
                SetHelpText(HelpText);
            }
            if (!string.IsNullOrWhiteSpace(HelpUri))
            {
                SetHelpUri(HelpUri);
            }
            if (ResourceType != null)
            {
                if (!string.IsNullOrEmpty(ResourceNameText))
                {
                    // GetResourceString is used here, while OnPropertyChanged uses
                    // TryGetResourceString and skips names that are not found.
                    SetHelpText(Controls.CalloutHelpHelper.HelpManager.GetResourceString(ResourceNameText, ResourceType));
                }
                if (!string.IsNullOrEmpty(ResourceNameUri))
                {
                    SetHelpUri(Controls.CalloutHelpHelper.HelpManager.GetResourceString(ResourceNameUri, ResourceType));
                }
            }

            // Visibility depends on the values just applied, so it runs last;
            // CounterLayoutTransform needs HelpPopup, which is found above.
            SetVisibility();
            CounterLayoutTransform();
        }

        /// <summary>
        /// Set once by OnApplyTemplate and never cleared.
        /// </summary>
        bool _Loaded;


        ~CalloutHelp()
        {
            // Cancels any close action still pending under this instance's TimerId.
            InvokeOnDispatcher.StopAction(TimerId);
        }

        /// <summary>
        /// Called when one of this control's properties changes.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Runs on every property change, so setting a direct value while a resource property
            // is set, or the reverse, throws from the setter.
            CheckUsage();
            switch (e.Property.Name)
            {
                case "HelpText":
                    SetHelpText(e.NewValue as string);
                    break;
                case "HelpUri":
                    SetHelpUri(e.NewValue as string);
                    break;
                case "ResourceType":
                case "ResourceNameUri":
                case "ResourceNameText":
                    if (e.Property.Name == "ResourceType")
                    {
                        // A new type may map to another resource file, so the cached path is
                        // dropped and HelpPopup_Opened resolves it again in edit mode.
                        ResourceFile = null;
                    }
                    // Either name can change while the type is already set, so both lookups are
                    // redone; a name that is not found leaves the shown value unchanged.
                    if (ResourceType != null)
                    {
                        {
                            string resText;
                            if (!string.IsNullOrEmpty(ResourceNameText) &&
                                 Controls.CalloutHelpHelper.HelpManager.TryGetResourceString(ResourceNameText, ResourceType, out resText))
                            {
                                // Stored as the effective text, not the resource text; resource
                                // values come only from the file in edit mode or from the editor.
                                SetHelpText(resText);
                            }
                        }
                        {
                            string resUri;
                            if (!string.IsNullOrEmpty(ResourceNameUri) )
                            {
                                if (Controls.CalloutHelpHelper.HelpManager.TryGetResourceString(ResourceNameUri, ResourceType, out resUri))
                                {
                                    SetHelpUri(resUri);
                                }
                            }
                        }
                    }
                    break;
                case "HelpResourceInfos":
                    if (HelpResourceInfos != null)
                    {
                        // Reset nulls ResourceType, so the assignment below counts as a change
                        // even when the type equals the old one, and the lookup still runs.
                        Reset();
                        ResourceNameText = HelpResourceInfos.HelpResourceNameText;
                        ResourceNameUri = HelpResourceInfos.HelpResourceNameUri;
                        // The type is assigned last, so its change sees both new names and
                        // performs the lookup with them.
                        ResourceType = HelpResourceInfos.HelpResourceType;
                    }
                    break;
                default:
                    break;

            }
            // Runs after every change, so the control appears or collapses as soon as values
            // arrive.
            SetVisibility();
        }

        /// <summary>
        /// Returns the control to an empty state: original brushes restored, text and edit button
        /// cleared, all cached values and the type dropped. Does nothing before the template is
        /// applied.
        /// </summary>
        protected void Reset()
        {
            if (!_Loaded)
            {
                return;
            }
            if (SaveUriBrush != null)
            {
                HelpUriButton.Foreground = SaveUriBrush;
            }
            if (SaveTextBrush != null)
            {
                HelpTextBlock.Foreground = SaveTextBrush;
            }
            HelpTextBlock.Text = null;
            HelpEditButton.Visibility = Visibility.Collapsed;
            EffectiveHelpText = null;
            EffectiveHelpUri = null;

            ResourceHelpText = null;
            ResourceHelpUri = null;
            ResourceFile = null;

            // Setting ResourceType re-enters OnPropertyChanged; with the type now null, the
            // resource case does no lookup.
            ResourceType = null;
        }

        /// <summary>
        /// Gives the popup the inverse of a ScaleTransform set as this control's LayoutTransform:
        /// for ScaleX 2 and ScaleY 0.5 the popup gets 0.5 and 2. Other transform types leave the
        /// popup unchanged.
        /// </summary>
        private void CounterLayoutTransform()
        {
            ScaleTransform scaleTransform = LayoutTransform as ScaleTransform;
            if (scaleTransform != null)
            {
                double scaleFactorX = 1.0 / scaleTransform.ScaleX;
                double scaleFactorY = 1.0 / scaleTransform.ScaleY;
                // A factor of zero, which only an infinite scale produces, falls back to 1.
                if (scaleFactorY == 0)
                {
                    scaleFactorY = 1.0;
                }
                if (scaleFactorX == 0)
                {
                    scaleFactorX = 1.0;
                }
                HelpPopup.LayoutTransform = new ScaleTransform(scaleFactorX, scaleFactorY);
            }
        }
        /// <summary>
        /// Text supplied by the properties or the resource lookup, as opposed to ResourceHelpText,
        /// which holds text read from the resource file or saved by the editor.
        /// </summary>
        protected string EffectiveHelpText
        {
            get { return _EffectiveHelpText; }
            set { _EffectiveHelpText = value; }
        }

        protected string ResourceHelpText
        {
            get { return _ResourceHelpText; }
            set { _ResourceHelpText = value; }
        }

        /// <summary>
        /// Foreground of HelpTextBlock before the first highlight; it is restored whenever
        /// highlighting ends.
        /// </summary>
        protected Brush SaveTextBrush
        {
            get { return _SaveTextBrush; }
            set { _SaveTextBrush = value; }
        }


        /// <summary>
        /// At design time the control always stays visible; otherwise it collapses when edit mode
        /// is off and all four help strings are blank, so an unused callout takes no space.
        /// </summary>
        private void SetVisibility()
        {
            if (!_Loaded)
            {
                return;
            }
            if (!DesignTimeUtils.IsInDesignMode)
            {
                if (!HelpManager.EditMode
                       && string.IsNullOrWhiteSpace(ResourceHelpUri)
                       && string.IsNullOrWhiteSpace(EffectiveHelpUri)
                       && string.IsNullOrWhiteSpace(ResourceHelpText)
                       && string.IsNullOrWhiteSpace(EffectiveHelpText))
                {
                    this.Visibility = Visibility.Collapsed;
                    return;
                }
            }
            this.Visibility = Visibility.Visible;
        }

        private string _EffectiveHelpText;
        private string _ResourceHelpText;
        private Brush _SaveTextBrush;

        private void SetHelpText(string text, bool fromResource = false)
        {
            if (!_Loaded)
            {
                return;
            }
            // fromResource selects which slot receives the text; the other slot is kept, so the
            // comparison below sees both.
            if (fromResource)
            {
                ResourceHelpText = text;
            }
            else
            {
                EffectiveHelpText = text;
            }

            // In edit mode a mismatch replaces the effective text. It is shown in red with the
            // file's text when a resource file is known, or in orange with an error message naming
            // HelpManager.SourcesPath when none is.
            if (HelpManager.EditMode && ResourceAndEffectiveTextAreDifferent())
            {
                // Captured only once, so a later highlight does not record a highlight colour as
                // the original.
                if (SaveTextBrush == null)
                {
                    SaveTextBrush = HelpTextBlock.Foreground;
                }
                if (!String.IsNullOrEmpty(ResourceFile))
                {
                    HelpTextBlock.Foreground = new SolidColorBrush(Colors.Red);
                    HelpTextBlock.Text = ResourceHelpText;
                }
                else
                {
                    HelpTextBlock.Foreground = new SolidColorBrush(Colors.Orange);
                    HelpTextBlock.Text = string.Format(ControlResource.CalloutHelpRessourceFileErrorP1, HelpManager.SourcesPath);
                }
            }
            else
            {
                // No mismatch, or edit mode off: the original colour comes back and the effective
                // text is shown.
                if (SaveTextBrush != null)
                {
                    HelpTextBlock.Foreground = SaveTextBrush;
                }
                HelpTextBlock.Text = EffectiveHelpText;
            }
        }

        /// <summary>
        /// Checks whether ResourceHelpText and EffectiveHelpText are different.
        /// </summary>
        /// <returns>true if ressource and effective text are different else false</returns>
        private bool ResourceAndEffectiveTextAreDifferent()
        {
            // Comparison is delegated to HelpManager.TextsAreEqual, unlike the URI check in
            // SetHelpUri, which uses plain string inequality.
            return !HelpManager.TextsAreEqual(ResourceHelpText, EffectiveHelpText);
        }

        private string _EffectiveHelpUri;
        private string _ResourceHelpUri;
        private Brush _SaveUriBrush;

        protected string EffectiveHelpUri
        {
            get { return _EffectiveHelpUri; }
            set { _EffectiveHelpUri = value; }
        }

        protected string ResourceHelpUri
        {
            get { return _ResourceHelpUri; }
            set { _ResourceHelpUri = value; }
        }

        protected Brush SaveUriBrush
        {
            get { return _SaveUriBrush; }
            set { _SaveUriBrush = value; }
        }

        /// <summary>
        /// Same two-slot scheme as SetHelpText, but the button shows no URI text; only its
        /// visibility and colour change.
        /// </summary>
        private void SetHelpUri(string uri, bool fromResource = false)
        {
            if (!_Loaded)
                return;

            if (fromResource)
            {
                ResourceHelpUri = uri;
            }
            else
            {
                EffectiveHelpUri = uri;
            }

            // Hidden only when both slots are blank; a resource URI alone keeps it visible.
            if (string.IsNullOrWhiteSpace(ResourceHelpUri) && string.IsNullOrWhiteSpace(EffectiveHelpUri))
            {
                HelpUriButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                HelpUriButton.Visibility = Visibility.Visible;
                // String inequality here is ordinal and case-sensitive, so "a" against "A" counts
                // as a mismatch and turns the button red.
                if (HelpManager.EditMode && ResourceHelpUri != EffectiveHelpUri)
                {
                    if (SaveUriBrush == null)
                    {
                        SaveUriBrush = HelpUriButton.Foreground;
                    }

                    HelpUriButton.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    if (SaveUriBrush != null)
                    {
                        HelpUriButton.Foreground = SaveUriBrush;
                    }
                }
            }
        }
        /// <summary>
        /// Path of the resource file for ResourceType, resolved lazily by HelpPopup_Opened and
        /// dropped when the type changes or Reset runs.
        /// </summary>
        protected string ResourceFile
        {
            get { return _ResourceFile; }
            set { _ResourceFile = value; }
        }

        private string _ResourceFile;

        private void UpdateResourceFile()
        {
            ResourceFile = HelpManager.GetResourceFile(ResourceType);
        }

        /// <summary>
        /// Reads both names from ResourceFile in one call; a null result leaves that slot
        /// untouched, so it keeps whatever resource value was stored before.
        /// </summary>
        private void LoadFromResourceFile()
        {
            string helpText, helpUri;
            HelpManager.LoadFromResourceFile(ResourceFile, ResourceNameText, ResourceNameUri, out helpText, out helpUri);
            if (helpText != null)
            {
                SetHelpText(helpText, fromResource: true);
            }
            if (helpUri != null)
            {
                SetHelpUri(helpUri, fromResource: true);
            }
        }

        #endregion

        #region private evens and methods

        /// <summary>
        /// Throws when a direct value (HelpText or HelpUri) and any resource property are both
        /// non-empty.
        /// </summary>
        private void CheckUsage()
        {
            if (!String.IsNullOrEmpty(HelpText) || !String.IsNullOrEmpty(HelpUri))
            {
                if ((ResourceType != null) || !String.IsNullOrEmpty(ResourceNameUri) || !String.IsNullOrEmpty(ResourceNameText))
                {
                    throw new ArgumentException("Usage of HelpText, HelpUri AND ResourceType, ResourceNameText, ResourceNameUri not allowed");
                }
            }
        }

        /// <summary>
        /// Key under which the delayed close is registered; built from GetHashCode, so instances
        /// with different hash codes keep separate timers.
        /// </summary>
        protected string TimerId => $"CalloutHelp_{GetHashCode()}";

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancels the pending close before the popup is reopened.
            InvokeOnDispatcher.StopAction(TimerId);
            // Closing first when already open makes the click reopen the popup, so the Opened
            // handler runs again and reloads edit-mode values.
            if (HelpPopup.IsOpen)
            {
                HelpPopup.IsOpen = false;
            }
            HelpPopup.IsOpen = true;
            e.Handled = true;
        }

        
        private void HelpButton_MouseEnter(object sender, MouseEventArgs e)
        {
            // Opens only when closed, so repeated MouseEnter events do not reopen it.
            if (ShowHelpOnMouseOver && !HelpPopup.IsOpen)
            {
                HelpPopup.IsOpen = true;
                e.Handled = true;
            }
        }

        private void HelpPopupGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            // The pointer over the popup cancels the pending close so the text can be read.
            InvokeOnDispatcher.StopAction(TimerId);
        }

        private void StartCloseTimer()
        {
            if (CloseHelpOnMouseLeave)
            {
                // After CloseTimeout the popup is closed; any exception from closing is swallowed.
                InvokeOnDispatcher.InvokeAfterDelay(TimerId, CloseTimeout, () => {
                    try
                    {
                        HelpPopup.IsOpen = false;
                    }
                    catch
                    { }   
                });
            }
        }

        private void HelpPopupGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the popup schedules the close again; re-entering within CloseTimeout cancels
            // it through HelpPopupGrid_MouseEnter.
            StartCloseTimer();
            e.Handled = true;
        }

        public CustomPopupPlacement[] HelpPopup_CustomPopupPlacementCallback(
            Size popupSize, 
            Size targetSize, 
            Point offset)
        {
            // Places the popup's left edge 18 units left of the target's horizontal centre, at the
            // target's top; for a target 36 wide that gives x = 0.
            var place = new CustomPopupPlacement(new Point(-18d + ((targetSize.Width) / 2.0d), 0d), PopupPrimaryAxis.Horizontal);

            return new[] { place };
        }

        private void HelpPopup_Opened(object sender, EventArgs e)
        {
            // In edit mode the resource file is resolved once, the edit button appears only if a
            // file was found, and the file's values are loaded as resource values so that
            // differences get highlighted.
            if (HelpManager.EditMode)
            {
                if (string.IsNullOrEmpty(ResourceFile))
                {
                    UpdateResourceFile();
                }
                if (!string.IsNullOrEmpty(ResourceFile))
                {
                    HelpEditButton.Visibility = Visibility.Visible;
                }
                LoadFromResourceFile();
            }
            else if (!string.IsNullOrEmpty(ResourceHelpText) || !string.IsNullOrEmpty(ResourceHelpUri))
            {
                // Edit mode is off but resource values are still cached: they are dropped and the
                // effective values are shown again, which also restores the original colours.
                ResourceHelpText = null;
                ResourceHelpUri = null;
                SetHelpText(EffectiveHelpText, false);
                SetHelpUri(EffectiveHelpUri, false);
                HelpEditButton.Visibility = Visibility.Collapsed;
            }
            // Every open starts the close countdown, even before the pointer enters the popup.
            StartCloseTimer();
        }

        private void HelpPopup_Closed(object sender, EventArgs e)
        {
            InvokeOnDispatcher.StopAction(TimerId);
        }


        private void HelpUriButton_Click(object sender, RoutedEventArgs e)
        {
            string uri = null;
            try
            {
                // The resource URI takes precedence over the effective one; a blank result opens
                // nothing.
                if (!string.IsNullOrWhiteSpace(ResourceHelpUri))
                {
                    uri = ResourceHelpUri;
                }
                else if (!string.IsNullOrWhiteSpace(EffectiveHelpUri))
                {
                    uri = EffectiveHelpUri;
                }

                if (!string.IsNullOrWhiteSpace(uri))
                {
                    // Opens the URI with Process.Start; any exception from it is reported as a
                    // warning below.
                    System.Diagnostics.Process.Start(uri);
                }
            }
            catch (Exception)
            {
                string msg = $"Adresse {uri} konnte nicht geöffnet werden!";
                // Warns through the application's UserInteraction when LxApp.Instance exists,
                // otherwise through a plain MessageBox.
                if (LxApp.Instance != null)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(msg);
                }
                 else
                {
                    MessageBox.Show(msg, "Warnung", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Lets the user edit the file entries for ResourceNameText and ResourceNameUri in a dialog
        /// and writes them back; the file stays open for reading and writing while the dialog is
        /// shown.
        /// </summary>
        private void HelpEditButton_Click(object sender, RoutedEventArgs e)
        {
            HelpResourceWindow win = new HelpResourceWindow();
            HelpResourceWindowVm vm = new HelpResourceWindowVm(win);
            using (FileStream stream = new FileStream(ResourceFile, FileMode.Open, FileAccess.ReadWrite))
            {
                XDocument xDocument = XDocument.Load(stream);

                XElement xmlHelpText = null;
                XElement xmlHelpUri = null;
                // Takes the value child of the first data element whose name attribute equals the
                // name; when no entry matches, the element stays null and that field is not
                // offered as available.
                if (!String.IsNullOrEmpty(ResourceNameText))
                {
                    xmlHelpText = xDocument.Root
                        .Elements("data")
                        .Where(n => n.Attribute("name").Value == ResourceNameText)
                        .Select(n => n.Element("value")).FirstOrDefault();
                }
                if (!String.IsNullOrEmpty(ResourceNameUri))
                {
                    xmlHelpUri = xDocument.Root
                        .Elements("data")
                        .Where(n => n.Attribute("name").Value == ResourceNameUri)
                        .Select(n => n.Element("value")).FirstOrDefault();
                }

                if (xmlHelpText != null)
                {
                    vm.HelpText = xmlHelpText.Value;
                    vm.IsHelpTextAvailable = true;
                }
                if (xmlHelpUri != null)
                {
                    vm.HelpUri = xmlHelpUri.Value;
                    vm.IsHelpUriAvailable = true;
                }

                bool? dlgResult = win.ShowDialog();
                // Only an explicit true result saves; a false or null result leaves the file
                // unchanged.
                if (dlgResult.HasValue && dlgResult.Value == true)
                {
                    if (xmlHelpText != null)
                    {
                        xmlHelpText.Value = vm.HelpText;
                        // Stored as a resource value, so in edit mode the edited text is compared
                        // with the effective text and highlighted if they differ.
                        SetHelpText(vm.HelpText, fromResource: true);
                    }
                    if (xmlHelpUri != null)
                    {
                        xmlHelpUri.Value = vm.HelpUri;
                        SetHelpUri(vm.HelpUri, fromResource: true);
                    }
                    // Rewinding and truncating before saving overwrites the file in place; without
                    // SetLength(0), a shorter document would leave the old file's tail behind it.
                    stream.Position = 0;
                    stream.SetLength(0);
                    xDocument.Save(stream);
                    stream.Flush();
                }
            }
        }

        #endregion 
    }
}
