/*
 * Runs printing and the page layout dialog. PrintDocumentAsync checks the options and reads the
 * print method from settings. It can show a progress bar, then starts one of three DocumentPrinter
 * tasks. A continuation then cleans up and reports the result. The printer configuration in
 * settings is shared state: a direct print reads it when the caller gives none and writes the
 * printer's configuration back when the task ends. OpenSiteConfiguration builds an edit dialog
 * from registered page types and feeds its view model a preview image and the page configuration.
 */
using System;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// Contains functions to collect print data and to send it to the print utility.
    /// </summary>
    public static class LxPrinter
    {
        /// <summary>
        /// Set print result delegate method.
        /// </summary>
        /// <param name="state"> State of the operation. </param>
        /// <param name="error"> Thrown error value. </param>
        public delegate void PrintCompleted(PrintResultData state, Exception error);
        /// <summary>
        /// Setups and display an indeterminate progressbar.
        /// </summary>
        /// <returns></returns>
        public static IProgressBar SetupProgressBar()
        {
            // The bar is indeterminate because no progress is reported. The caller owns the
            // returned bar and must close it.
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pbar.IsIndeterminate = true;
            pbar.Show();
            pbar.Text = BaseRes.PrintInProgress;
            return pbar;
        }

        /// <summary>
        /// Print a given document async
        /// </summary>
        /// <param name="options">The print options</param>
        /// <param name="callBack">The callback method when printing was done.</param>
        public static void PrintDocumentAsync(PrintOptions options, PrintCompleted callBack = null)
        {
            // These checks run before any bar is shown or printer created, so a bad call leaves no
            // open bar behind. The first two throw NullReferenceException and the third throws
            // ArgumentException.
            if (options == null)
            {
                throw new NullReferenceException("options cannot be null");
            }
            if (string.IsNullOrWhiteSpace(options.FileName))
            {
                throw new NullReferenceException("options.Filename cannot be empty");
            }
            if (!File.Exists(options.FileName))
            {
                throw new ArgumentException("options.Filename does not exist");
            }

            // The MachineAndUser scope lets each user on each machine pick their own print method.
            var printMethod = LxApp.Instance.Settings.GetValue<PrintMethod>(GarnodexBaseConsts.PrintMethodSettingsId, SettingsScopes.MachineAndUser);

            // The bar stays null when ProgressBar is false. The continuation guards Close with the
            // same flag.
            IProgressBar pbar = null;
            if (options.ProgressBar)
            {
                pbar = SetupProgressBar();
            }

            // This one instance is captured by the continuation, which reads its PrinterConfig
            // after the print.
            var printer = new DocumentPrinter(false);
            Task<PrintResultData> printTask = null;
            switch (printMethod)
            {
                case PrintMethod.Direct:
                    // A caller-supplied configuration wins. Otherwise the stored bytes are used,
                    // so a direct print reuses the setup from the last direct print.
                    if (options.PrinterConfig == null)
                    {
                        options.PrinterConfig = LxApp.Instance.Settings.GetValue<byte[]>(GarnodexBaseConsts.PrinterConfigurationId);
                    }

                    printTask = printer.PrintDirectAsync(options.FileName, options.LxObject, options.PageConfiguration, options.AdditionalInfo, options.PrinterConfig, options.ForcePageSize, options.OriginalFile, options.Jobname,options.PrinterName);
                    break;
                case PrintMethod.Adobe:
                    printTask = printer.PrintAdobeAsync(options.FileName, options.LxObject, options.PageConfiguration, options.AdditionalInfo, options.ForcePageSize, options.Jobname);
                    break;
                case PrintMethod.Costum:
                    // The third-party program's path and arguments come from settings in the same
                    // MachineAndUser scope as the print method.
                    var printer3rdPath = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.PrintCostumPathId, SettingsScopes.MachineAndUser);
                    var printer3rdArguments = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.PrintCostumArgumentId, SettingsScopes.MachineAndUser);
                    printTask = printer.PrintThirdPartyAsync(options.FileName, options.LxObject, options.PageConfiguration, options.AdditionalInfo, printer3rdPath, printer3rdArguments, options.ForcePageSize, options.Jobname);
                    break;
            }
            // The continuation runs no matter how the task ends. If the task did not complete,
            // the callback gets a default result together with the task's exception.
            printTask.ContinueWith(t =>
            {
                // Writing the printer's configuration back after a direct print, however the task
                // ended, is what makes the stored setup carry over to the next print.
                if (printMethod == PrintMethod.Direct)
                {
                    var cfg = printer.PrinterConfig;
                    LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.PrinterConfigurationId, cfg);
                }

                if (options.ProgressBar)
                {
                    pbar.Close();
                }

                if (callBack != null)
                {
                    callBack(t.Status == TaskStatus.RanToCompletion ? t.Result : default(PrintResultData), t.Exception);
                }
            }
            );
        }

        /// <summary>
        /// Opens this window for page configuration.
        /// </summary>
        /// <param name="fileName">Filename of the file to print.</param>
        /// <param name="pageConfiguration">Pageconfiguration Id</param>
        /// <param name="additionalInfo">Additional Deviceinformations</param>
        /// <param name="paperSizeModes">Force paper size</param>
        public static void OpenSiteConfiguration(string fileName, PageConfiguration pageConfiguration, NameValueCollection additionalInfo = null, PaperSizeModes paperSizeModes = PaperSizeModes.Default)
        {
            // The first edit page registered for the page configurator view supplies the page type
            // and view-model type used to build the dialog.
            var pageConfigurationEditWindow =
                LxApp.Instance.GetObjectEditPages(null, GarnodexBaseConsts.PrintPageConfiguratorView)
                    .FirstOrDefault();

            var dlg = StandardDialogVm.CreateDialog(
                pageConfigurationEditWindow.PageType,
                pageConfigurationEditWindow.ViewModelType
                );

            var vm = dlg.PageVm as ISiteConfiguration;
            // The page size is set only for a non-Default mode, so the view model otherwise keeps
            // its own size.
            if (paperSizeModes != PaperSizeModes.Default)
                vm.SetPageSize(paperSizeModes);
            vm.AdditionalInfo = additionalInfo;

            // The extension is mapped to a MIME type and then to a media type. If the extension
            // maps to an image type, the file is shown as is. Any other file goes through
            // ConvertXpsFirstPageToImage, and the returned file name is shown instead.
            if (MimeTypesAndExtensions.GetMediaType(MimeTypesAndExtensions.GetMimeTypeFromExtension(Path.GetExtension(fileName))) != MimeTypesAndExtensions.MediaTypes.Image)
            {
                fileName = vm.ConvertXpsFirstPageToImage(fileName);
            }
            vm.SetContentImage(fileName);

            vm.PageConfiguration = pageConfiguration;
            // The dialog opens maximized so the page preview gets the full screen.
            dlg.Maximize = true;
            dlg.ShowDialog();
        }
    }
}
