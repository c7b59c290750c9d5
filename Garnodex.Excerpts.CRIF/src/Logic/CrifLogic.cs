/*
 * Adds CRIF-specific behaviour to the excerpt logic: choosing one of several search hits, and
 * handling files during HTML export. Plain-text files of an organigramm are turned into a PNG
 * image of the shareholder tree, drawn with a Syncfusion diagram on the UI dispatcher.
 * DoFileRequiresConvertForExport and DoConvertForExport test the same condition, so they agree on
 * which files become PNG. For company structure checks, every file except the one captioned "PDF
 * Report" is hidden from the export.
 */
using HtmlAgilityPack;
using Garnodex.Base.Dialogs;
using Garnodex.Excerpts.CRIF.Dialogs;
using Garnodex.Excerpts.CRIF.EditPages;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Logic;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.External.CRIF;
using Syncfusion.UI.Xaml.Diagram;
using Syncfusion.UI.Xaml.Diagram.Layout;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TW = System.Threading.Tasks;

namespace Garnodex.Excerpts.CRIF.Logic
{
    /// <summary>
    /// Logic for Crif
    /// </summary>
    [Model(typeof(Garnodex.Excerpts.CRIF.Entities.Crif))]
    internal class CrifLogic : ExcerptLogic
    {
        /// <summary>
        /// Returns true only when the dialog is confirmed and a hit is selected; only then is
        /// ChosenId overwritten.
        /// </summary>
        public static bool SelectCrifHit(Crif crif)
        {
            var dlg = StandardDialogVm.CreateDialog<ChooseResultDialog, ChooseResultDialogVm>();
            dlg.TypePageVm.Crif = crif;
            // Clearing first keeps hits from an earlier use of the dialog model out of the list.
            dlg.TypePageVm.HitList.Clear();
            foreach (var item in crif.PossibleHits)
                dlg.TypePageVm.HitList.Add(item);
            if (dlg.ShowDialog() == true && dlg.TypePageVm.SelectedHit != null)
            {
                crif.ChosenId = dlg.TypePageVm.SelectedHit.CrifId;
                return true;
            }
            return false;
        }

        #region HTML Export
        protected override bool DoFileRequiresConvertForExport(LxObject lxObject, LxFile file, out string targetMimeType)
        {
            if (lxObject is CrifCSCOrganigramm && file.MimeType == "text/plain")
            {
                targetMimeType = "image/png";
                return true;
            }
            targetMimeType = null;
            return false;
        }

        protected override (string, string)? DoConvertForExport(LxObject lxObject, LxFile file, string targetPath = null)
        {
            // The diagram and window are WPF objects, so the whole conversion runs on the
            // dispatcher thread.
            return Garnodex.Helpers.InvokeOnDispatcher.Invoke<(string targetPath, string targetMimeType)?>(() =>
            {
                if (lxObject is CrifCSCOrganigramm crifCa && file.MimeType == "text/plain")
                {
                    if (string.IsNullOrWhiteSpace(targetPath))
                    {
                        targetPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "png");
                    }

                    // Each shareholder points to its owner through Owns, which the diagram uses as
                    // parent id against WebId.
                    var shareholders = crifCa.Shareholders.Select(sh => new DisplayShareholder
                    {
                        Owns = sh.Owns,
                        WebId = sh.WebId,
                        Share = sh.Share,
                        Name = sh.Name,
                        IsPerson = sh.IsPerson
                    }).ToList();

                    var diagramsettings = new DataSourceSettings
                    {
                        ParentId = nameof(DisplayShareholder.Owns),
                        Id = nameof(DisplayShareholder.WebId),
                        DataSource = shareholders,
                        Root = shareholders.First(sh => string.IsNullOrWhiteSpace(sh.Owns)).WebId
                    };

                    // The window sits off-screen at -600 so the diagram can be laid out and
                    // rendered without showing it to the user.
                    Window window = new Window();
                    SfDiagram diagramm = new SfDiagram
                    {
                        Nodes = new NodeCollection(),
                        Connectors = new ConnectorCollection()
                    };
                    window.Content = diagramm;
                    window.ShowInTaskbar = false;
                    window.Width = 500;
                    window.Height = 500;
                    window.Top = -600;
                    window.Left = -600;

                    // The layout manager comes from the application resources and must exist under
                    // the key "layoutManager".
                    var layoutManager = (LayoutManager)Application.Current.Resources["layoutManager"];
                    diagramm.LayoutManager = layoutManager;

                    diagramm.DataSourceSettings = diagramsettings;

                    diagramm.ExportSettings = new Syncfusion.UI.Xaml.Diagram.ExportSettings
                    {
                        FileName = targetPath,
                        ImageStretch = Stretch.Fill,
                        ExportMode = ExportMode.Content,
                        ExportBitmapEncoder = new PngBitmapEncoder(),
                    };
                    diagramm.Tool = Tool.ZoomPan;

                    // Export runs between Show and Close, while the diagram is rendered in the
                    // window.
                    window.Show();
                    diagramm.Export();
                    window.Close();

                    return (targetPath, "image/png");
                }
                // Null tells the caller that this file was not converted.
                return null;
            });
        }

        protected override bool GetHideLxFileInExport(LxObject lxObject, LxFile file)
        {
            // Organigramm files are never hidden, so their PNG export is kept.
            if (lxObject is CrifCSCOrganigramm crifCa)
                return false;

            // For a company structure check, only the file captioned "PDF Report" stays in the
            // export.
            if (lxObject is CrifCompanyStructureCheck crif && file.Caption != "PDF Report")
                return true;

            return false;
        }
        #endregion
    }
}
