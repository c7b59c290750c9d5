/*
 * View model for a dialog that shows a document file together with a stored page configuration and
 * prints it. Setting FilePath loads the configuration saved under a fixed layout token, takes its
 * layout and rebuilds the displayed document. Changing SelectedLayout writes the layout into that
 * configuration and saves it under the same token. UpdateDocumentWithLayout either displays
 * FilePath as it is or renders it with the configuration into a temporary XPS file, whose path
 * becomes CurrentDocumentPath. PrintCommand prints that displayed file, closing with Apply prints
 * the source file with the configuration, and any other close rolls the configuration back.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using Garnodex.Controls;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows;
using Constants = Garnodex.DocumentHelper.Constants;
using Action = System.Action;

namespace Garnodex.Controls
{
    public class DocumentViewerDialogVm : DialogViewModelBase
    {
        string _FilePath;
        bool _All;
        Layout _SelectedLayout;
        PageConfiguration _PageConfiguration;
        /// <summary>
        /// This is the path the viewer displays: either FilePath itself or a rendered temporary XPS
        /// file. It is cleared on close.
        /// </summary>
        string _CurrentDocumentPath;
        RelayCommand _ConfigCommand;
        RelayCommand _UpdateLayoutCommand;
        RelayCommand _PrintCommand;

        public string FilePath
        {
            get { return _FilePath; }
            set
            {
                if (_FilePath != value)
                {
                    _FilePath = value;
                    OnPropertyChanged(nameof(FilePath));

                    // The configuration is reloaded from storage for every new path and stored in
                    // the field directly, bypassing the PageConfiguration setter, so the document
                    // is rebuilt only once, at the end of this setter.
                    _PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());

                    // A missing configuration leaves SelectedLayout null.
                    _SelectedLayout = _PageConfiguration?.Layout;

                    OnPropertyChanged(nameof(SelectedLayout));
                    OnPropertyChanged(nameof(SelectedLayoutName));
                    OnPropertyChanged(nameof(PageConfiguration));

                    UpdateDocumentWithLayout();
                }
            }
        }

        public bool All
        {
            get
            {
                return _All;
            }
            set
            {
                _All = value;
                OnPropertyChanged(nameof(All));
            }
        }

        /// <summary>
        /// Falls back to a resource text when no layout is selected.
        /// </summary>
        public string SelectedLayoutName => SelectedLayout?.ObjectName ?? BaseRes.NoLayoutSelected;

        LayoutToken GetToken()
        {
            // Both GUIDs are fixed, so every instance reads and saves the same stored
            // configuration.
            return new LayoutToken(new Guid("{34636B43-98B3-44C4-B408-FA46A3D768ED}"), new Guid("{A01CE9F3-C677-4315-8C45-B9C55DDC2A8C}")); 
        }

        public Layout SelectedLayout
        {
            get { return _SelectedLayout; }
            set
            {
                _SelectedLayout = value;

                if (PageConfiguration != null)
                {
                    // Keeps the configuration's layout in step with the selection before it is
                    // saved.
                    PageConfiguration.Layout = value;
                }

                OnPropertyChanged(nameof(SelectedLayout));
                OnPropertyChanged(nameof(SelectedLayoutName));

                // Saves on every assignment, even when the value is unchanged. The displayed
                // document is not rebuilt here.
                LxApp.Instance.Printing.SavePageConfiguration(PageConfiguration, GetToken());
            }
        }

        public PageConfiguration PageConfiguration
        {
            get { return _PageConfiguration; }
            set
            {
                _PageConfiguration = value;

                OnPropertyChanged(nameof(PageConfiguration));

                // Any replaced configuration triggers a rebuild of the displayed document.
                UpdateDocumentWithLayout();
            }
        }        

        public string CurrentDocumentPath
        {
            get { return _CurrentDocumentPath; }
            set
            {
                _CurrentDocumentPath = value;

                OnPropertyChanged(nameof(CurrentDocumentPath));
            }
        }

        /// <summary>
        /// Starts true, so the document shows until locking or printing hides it.
        /// </summary>
        bool _DocumenVisible = true;

        public DocumentViewerDialogVm()
        {
            Title = "Druckvorschau";

            // Goes through the setter, whose UpdateDocumentWithLayout call returns at once because
            // FilePath is still empty.
            PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
        }

        public override void OnLockedChanged(bool locked)
        {
            // The viewer is hidden while the dialog is locked and shown again when it unlocks.
            DocumenVisible = !locked;
        }

        void UpdateDocumentWithLayout()
        {
            if (PageConfiguration == null || string.IsNullOrWhiteSpace(FilePath))
            {
                return;
            }

            // With no layout, no vertical items and both content scales at 1, the source file is
            // displayed directly. A scale of 0.9 on either side, for example, sends it through
            // rendering instead.
            if (SelectedLayout == null && PageConfiguration.Items.SubObject.VerticalItems.Count == 0 &&
                PageConfiguration.VerticalContent.SubObject.Scale == 1 && PageConfiguration.HorizontalContent.SubObject.Scale == 1) 
            {
                CurrentDocumentPath = FilePath;

                return;
            }

            // Rendering runs on a separate STA thread, and each call writes a new temporary XPS
            // file.
            MultithreadingHelper.StartSTAThread(() =>
            {
                string xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");               

                FixedDocumentLayoutHelper.AddLayoutExternal(FilePath, xpsFile, PageConfiguration, null);

                // The finished path is posted back to the dispatcher, so CurrentDocumentPath and
                // its change notification are set on the UI thread.
                InvokeOnDispatcher.BeginInvoke(new Action(() =>
                {
                    CurrentDocumentPath = xpsFile;
                }));
            });
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            return base.CanClose(closingOption, interactionPossible);
        }

        public override void Close(ClosingOption closingOption)
        {
            // Apply prints the source FilePath, not the displayed file, with the current
            // configuration.
            if (closingOption == ClosingOption.Apply)
            {
                bool done = false;

                LxPrinter.PrintDocumentAsync(new PrintOptions
                {
                    FileName = FilePath,
                    PageConfiguration = PageConfiguration,
                }, (state, error) =>
                {
                    if (error != null)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(error);
                    }

                    done = true;
                });


                // Close does not return until the print callback has set done, whether printing
                // succeeded or failed.
                InvokeOnDispatcher.WaitUntil(() => done, 100);
            }
            else
            {
                // Any other closing option rolls back changes made to the configuration.
                LxApp.Instance.ObjectAccess.Rollback(PageConfiguration);
            }

            // Cleared after both branches, so the viewer no longer points at the file.
            CurrentDocumentPath = null;
        }

        public override double PreferredHeight => 700;

        public override double PreferredWidth => 900;

        public RelayCommand ConfigCommand
        {
            get
            {
                if (_ConfigCommand == null)
                {
                    _ConfigCommand = new RelayCommand(() =>
                    {
                        // Tries once to reload a missing configuration. If storage still has none,
                        // the command does nothing.
                        if (PageConfiguration == null)
                        {
                            PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
                        }

                        if (PageConfiguration == null)
                        {
                            return;
                        }

                        LxPrinter.OpenSiteConfiguration(FilePath, PageConfiguration);

                        // The displayed document is rebuilt right after OpenSiteConfiguration
                        // returns.
                        UpdateDocumentWithLayout();
                    }, () => true);
                }

                return _ConfigCommand;
            }
        }

        public RelayCommand UpdateLayoutCommand
        {
            get
            {
                if (_UpdateLayoutCommand == null)
                {
                    _UpdateLayoutCommand = new RelayCommand(() =>
                    {
                        UpdateDocumentWithLayout();
                    }, () => true);
                }

                return _UpdateLayoutCommand;
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                if (_PrintCommand == null)
                {
                    // Can execute only when there is a displayed document path to print.
                    _PrintCommand = new RelayCommand(() =>
                    {
                        // The document is hidden while printing and shown again from the print
                        // callback.
                        DocumenVisible = false;                        

                        var forceSize = new Size(Constants.Print.A4.Width, Constants.Print.A4.Height);

                        // Prints the displayed file, which may already contain the rendered
                        // layout. The configuration is passed only when EmptyPageConfiguration
                        // does not report it as empty, and pages are forced to the A4 size
                        // constants.
                        LxPrinter.PrintDocumentAsync(new PrintOptions
                        {
                            FileName = CurrentDocumentPath,
                            PageConfiguration = LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration) ? null : PageConfiguration,
                            ForcePageSize = forceSize
                        }, (state, error) =>
                        {
                            // Visibility is restored through the dispatcher, on success and
                            // failure alike, before any error box is shown.
                            InvokeOnDispatcher.Invoke(() =>
                            {
                                return DocumenVisible = true;
                            });

                            if (error != null)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(error);
                            }
                        });                        
                    }, () => !string.IsNullOrEmpty(CurrentDocumentPath));
                }

                return _PrintCommand;
            }
        }

        public bool DocumenVisible
        {
            get { return _DocumenVisible; }
            set
            {
                _DocumenVisible = value;

                OnPropertyChanged(nameof(DocumenVisible));
            }
        }
    }
}
