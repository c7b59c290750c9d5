/*
 * Backs a dialog that asks for a layout name: CanClose validates the name on OK, and Close records
 * in the Ok flag whether the dialog was confirmed. Rename must be set before the dialog closes,
 * because it changes how many existing layouts with the same name are tolerated. Without user
 * interaction any close is allowed and no check runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Controls.Dialogs
{
    /// <summary>
    ///     Interaction logic for LayoutNameDialog.xaml
    /// </summary>
    public partial class LayoutNameDialog : UserControl
    {
        public LayoutNameDialog()
        {
            InitializeComponent();
        }
    }

    public class LayoutNameDialogVm : DialogViewModelBase
    {
        #region Properties

        /// <summary>
        /// False for a new layout; true when an existing layout is being renamed, which lets one
        /// existing layout already carry the name.
        /// </summary>
        private bool _Rename;

        public bool Rename
        {
            get => _Rename;
            set => _Rename = value;
        }

        private bool _Ok;
        private string _LayoutName;

        #endregion

        /// <summary>
        ///     Create an instance of the VM
        /// </summary>
        public LayoutNameDialogVm()
        {
            this.Title = ControlResource.CreateLetterPaperCaption;
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            if (!interactionPossible) return true;
            if (closingOption == ClosingOption.Ok)
            {
                // On OK, an empty or whitespace-only name is refused with a warning and the dialog
                // stays open.
                if (String.IsNullOrWhiteSpace(this.LayoutName))
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(ControlResource.MessageEmptyLayoutName, ControlResource.CaptionEmptyLayoutName, MessageBoxButton.OK, LxMessageBoxImage.Warning);
                    return false;
                }

                // if name exists open an error message
                int n = LxApp.Instance.ObjectAccess.GetCount<Layout>(lo => lo.ObjectName == this.LayoutName && lo.ObjectState != LxObjectState.Deleted);
                // Parsed as (n > 0 and not Rename) or (Rename and n > 1), where n counts
                // non-deleted layouts with this name: a new layout fails already at n = 1, while a
                // rename tolerates one match and fails at n = 2.
                if (n > 0 && !this.Rename || this.Rename && n > 1)
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(ControlResource.LetterPaperNameExists, ControlResource.CaptionLetterPaperName, MessageBoxButton.OK, LxMessageBoxImage.Warning);
                    return false;
                }
            }
            return true;
        }

        #region Overrides of DialogViewModelBase

        /// <summary>
        ///     Called after the dialog is closed.
        /// </summary>
        /// <param name="closingOption"></param>
        public override void Close(ClosingOption closingOption)
        {
            // Only Cancel and OK change the flag; any other closing option keeps its previous
            // value.
            switch (closingOption)
            {
                case ClosingOption.Cancel:
                    {
                        this._Ok = false;
                        break;
                    }

                case ClosingOption.Ok:
                    {
                        this._Ok = true;
                        break;
                    }
            }
        }

        /// <summary>
        ///     Gets the preferred height for the related UserControl
        /// </summary>
        public override double PreferredHeight
        {
            get { return 100; }
        }

        /// <summary>
        ///     Gets the preferred width for the related UserControl
        /// </summary>
        public override double PreferredWidth
        {
            get { return 500; }
        }

        #endregion

        #region Dialog result

        /// <summary>
        ///     Returns true if the dialog was closed using OK
        /// </summary>
        public bool Ok
        {
            get => _Ok;
            set => _Ok = value;
        }

        /// <summary>
        /// Notifies on every set; CanClose reads this value directly when OK is pressed.
        /// </summary>
        public string LayoutName
        {
            get => _LayoutName;
            set
            {
                _LayoutName = value;
                OnPropertyChanged(nameof(LayoutName));
            }
        }

        #endregion
    }
}
