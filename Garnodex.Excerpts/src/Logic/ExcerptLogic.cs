using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.Logic
{
    /// <summary>
    /// The business logic class for the <see cref="Excerpt"/> database object.
    /// </summary>
    [Model(typeof(Excerpt))]
    public class ExcerptLogic : ObjectLogic
    {

        #region Overrides of ObjectLogic

        /// <summary>
        /// Gets the a description for the command to open views for object copies. Override to provide custom description.
        /// </summary>  
        protected override string GetCopyDescription()
        {
            return ExcerptsRes.NewExcerptWithSameParameters;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Gets the excerpt objects contained in a folder.
        /// </summary>
        /// <typeparam name="T">The concrete excerpt type.</typeparam>
        /// <param name="folder">The folder.</param>
        public static IEnumerable<LxObjectInfo> GetExcerptsInFolder<T>(Folder folder)
            where T : Excerpt
        {
            // T narrows the result to one excerpt subtype; calling with Excerpt itself counts all
            // excerpts.
            return FolderLogic.GetObjectsInFolder<T>(folder);
        }

        /// <summary>
        /// Determines whether the given document infos may be sorted and sorts them.
        /// </summary>
        /// <param name="lxObjectType">Type of the container LX object.</param>
        /// <param name="target">The target list.</param>
        /// <param name="source">The source.</param>
        /// <returns>
        /// <c>true</c> if the <paramref name="target" /> list is sorted, <c>false</c> otherwise.
        /// </returns>
        public static bool SortDocumentInfos(Type lxObjectType, IList<DocumentInfo> target, IList<DocumentInfo> source)
        {
            // The static entry points dispatch to the logic registered for the concrete type; if
            // none is an ExcerptLogic they return a neutral default.
            if (BaseLogic.GetInstance(lxObjectType) is ExcerptLogic logic)
            {
                return logic.DoSortDocumentInfos(target, source);
            }

            return false;
        }

        /// <summary>
        /// Determines whether the given document infos may be sorted and sorts them.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="source">The source.</param>
        protected virtual bool DoSortDocumentInfos(IList<DocumentInfo> target, IList<DocumentInfo> source)
        {
            // The base class never sorts; subclasses override to claim and sort the list.
            return false;
        }

        /// <summary>
        /// Gets the document-infos of an excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="reports">The document-infos.</param>
        public static bool GetReports(Excerpt excerpt, IList<DocumentInfo> reports)
        {
            if (excerpt == null)
            {
                throw new ArgumentNullException(nameof(excerpt));
            }
            if (reports == null)
            {
                throw new ArgumentNullException(nameof(reports));
            }

            // Arguments are checked before dispatch so a missing logic instance still rejects null
            // input.
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetReports(excerpt, reports);
            }
            return false;
        }

        /// <summary>
        /// Gets the document-infos of an excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="reports">The document-infos.</param>
        protected virtual bool DoGetReports(Excerpt excerpt, IList<DocumentInfo> reports)
        {
            return false;
        }

        #endregion

        #region Overrides of ObjectLogic

        /// <summary>
        /// Gets the file of the object to be used instead.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="file">The file.</param>
        /// <param name="alternativeFile">The file to be used instead (must not return false).</param>
        protected override bool DoGetGetLxFileAlternativeFile(LxObject obj, LxFile file, out string alternativeFile)
        {
            // The out value must be set on every path, so it starts null and is returned with
            // false.
            alternativeFile = null;

            var mediaType = MimeTypesAndExtensions.GetMediaType(file.MimeType);
            // Images and XML are shown as they are; only other media types are replaced by a
            // rendered document.
            if (mediaType == MimeTypesAndExtensions.MediaTypes.ImageJpeg
                || mediaType == MimeTypesAndExtensions.MediaTypes.ImageGif
                || mediaType == MimeTypesAndExtensions.MediaTypes.ImagePng
                || mediaType == MimeTypesAndExtensions.MediaTypes.TextXml
                )
            {
                return false;
            }
            
            if (!(obj is Excerpt excerpt))
            {
                return false;
            }

            // cacheHit is needed by the call signature but is not used afterwards.
            bool cacheHit = false;
            // The request is for a fixed document, so the alternative file is the rendered form,
            // not the stored source.
            DocumentInfo docInfo = ExcerptDocumentManager.GetDocumentInfo(excerpt, file, ref cacheHit, DocumentType.FixedDocument);
            if (docInfo == null)
            {
                return false;
            }

            alternativeFile = docInfo.FilePath;
            return true;
        }
        #endregion

        /// <summary>
        /// Provides an XML-fragment for reporting.
        /// </summary>
        public static XElement GetQueryData(Excerpt excerpt, XNamespace ns)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                // Always wraps the subclass elements in a QueryData element, even when there are
                // none.
                return new XElement(ns + "QueryData", logic.DoGetQueryData(excerpt, ns));
            }

            return null;
        }

        /// <summary>
        /// Provides an XML-fragment for reporting.
        /// </summary>
        protected virtual IEnumerable<XElement> DoGetQueryData(Excerpt excerpt, XNamespace ns)
        {
            yield break;
        }

        /// <summary>
        /// Gets an enumeration of standard sub-excerpts to be used by extendig plugins.
        /// </summary>
        /// <param name="baseExcerpt">The base excerpt.</param>
        /// <returns></returns>
        protected IEnumerable<Excerpt> GetStandardSubExcerpts(Excerpt baseExcerpt)
        {
            // Sub-excerpts are the excerpts whose BaseExcerpt equals this excerpt's id; each is
            // loaded lazily while the caller enumerates.
            foreach (LxId entityId in LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("", e => e.BaseExcerpt == baseExcerpt.Id))
            {
                var subExcerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(entityId);

                // Let the background export thread do its work
                if (ExcerptsModule.ExcerptBackgroundTask.GetQueuedExcerpts().Contains(subExcerpt))
                {
                    // Only one 250 ms pause per queued sub-excerpt; it is returned whether or not
                    // the export has finished.
                    Thread.Sleep(250);
                }

                yield return subExcerpt;
            }
        }

        #region Public Static Access Methods

        /// <summary>
        /// Returns the legend for an aql.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        public static string GetLegend(Excerpt excerpt)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetLegend();
            }
            return null;
        }

        #endregion

        #region Public Virtual Methods

        /// <summary>
        /// Returns the legend for an aql.
        /// </summary>
        protected virtual string DoGetLegend()
        {
            return null;
        }


        /// <summary>
        /// Gets the sub excerpts of the excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        public static IEnumerable<Excerpt> GetSubExcerpts(Excerpt excerpt)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetSubExcerpts(excerpt);
            }
            // Null rather than empty when no logic is found, so callers must check before
            // enumerating.
            return null;
        }


        /// <summary>
        /// Gets the sub excerpts of the excerpt.
        /// </summary>
        protected virtual IEnumerable<Excerpt> DoGetSubExcerpts(Excerpt excerpt)
        {
            return GetStandardSubExcerpts(excerpt);
        }


        /// <summary>
        /// Gets the special sub excerpts for Excel export.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        public static IEnumerable<Excerpt> GetSubExcerptsForExport(Excerpt excerpt)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetSubExcerptsForExport(excerpt);
            }
            return null;
        }

        /// <summary>
        /// Gets the special sub excerpts for Excel export.
        /// </summary>
        protected virtual IEnumerable<Excerpt> DoGetSubExcerptsForExport(Excerpt excerpt)
        {
            yield break;
        }

        /// <summary>
        /// Recalculates the costs.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="roundTo">Number of decimal places to round to or null for no rounding.</param>
        /// <param name="fee">The fee.</param>
        /// <param name="charge">The charge.</param>
        /// <param name="surCharge">The surcharge.</param>
        /// <param name="useware">The useware.</param>
        /// <param name="totalCostsExcludingVat">The total terms excluding the VAT.</param>
        /// <param name="vat">The VAT.</param>
        /// <param name="totalCostsIncludingVat">The total costs includung the VAT.</param>
        /// <remarks>The parameters specifying the total costs and VAT are provided to keep any manual adjustments made.</remarks>
        public static void RecalculateCosts(Excerpt excerpt, int? roundTo,
            out decimal fee, out decimal charge, out decimal surCharge, out decimal useware, 
            out decimal totalCostsExcludingVat, out decimal vat, out decimal totalCostsIncludingVat)
        {
            fee = excerpt.Fee;
            charge = excerpt.Charge;
            surCharge = excerpt.Surcharge;
            useware = excerpt.UsewareCosts;
            totalCostsExcludingVat = excerpt.TotalCostsExcludingVAT;
            totalCostsIncludingVat = excerpt.TotalCostsIncludingVAT;
            vat = excerpt.VAT;
            // The out values start as the stored amounts, so with no logic or no rounding they
            // come back unchanged and manual edits are kept.
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                logic.DoRecalculateCosts(excerpt, roundTo, ref fee, ref charge, ref surCharge, ref useware,
                    ref totalCostsExcludingVat, ref vat, ref totalCostsIncludingVat);
            }
        }

        /// <summary>
        /// Gets the comment for cost calculation.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        public static string GetCostComment(Excerpt excerpt)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetCostComment(excerpt);
            }
            return null;
        }

        /// <summary>
        /// Gets the comment for cost calculation.
        /// </summary>
        protected virtual string DoGetCostComment(Excerpt excerpt)
        {
            return null;
        }

        /// <summary>
        /// Recalculates the costs.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="roundTo">Number of decimal places to round to or null for no rounding.</param>
        /// <param name="fee">The fee.</param>
        /// <param name="charge">The charge.</param>
        /// <param name="surCharge">The surcharge.</param>
        /// <param name="useware">The useware.</param>
        /// <param name="totalCostsExcludingVat">The total terms excluding the VAT.</param>
        /// <param name="vat">The VAT.</param>
        /// <param name="totalCostsIncludingVat">The total costs includung the VAT.</param>
        /// <remarks>The parameters specifying the total costs and VAT are provided to keep any manual adjustments made. Default implementation 
        /// rounds the costs and calculates VAT and resulting totals when rounding is requested.</remarks>
        protected virtual void DoRecalculateCosts(Excerpt excerpt, int? roundTo,
            ref decimal fee, ref decimal charge, ref decimal surCharge, ref decimal useware,
            ref decimal totalCostsExcludingVat, ref decimal vat, ref decimal totalCostsIncludingVat)
        {
            // Without rounding the ref values are left as the caller passed them, including any
            // manually adjusted totals and VAT.
            if (roundTo != null)
            {
                fee = Math.Round(excerpt.Fee, roundTo.Value);
                charge = Math.Round(excerpt.Charge, roundTo.Value);
                surCharge = Math.Round(excerpt.Surcharge, roundTo.Value);
                useware = Math.Round(excerpt.UsewareCosts, roundTo.Value);
                // The exclusive total is built from the rounded parts, so it matches their sum
                // exactly.
                totalCostsExcludingVat = fee + surCharge + charge + useware;
                // VAT is 20 % of charge, surcharge and useware only; the fee is not taxed. Example
                // with roundTo 2: fee 10, charge 5, surcharge 1, useware 4 gives total 20.00, VAT
                // 2.00 and inclusive 22.00.
                vat = Math.Round((charge + surCharge + useware) * (decimal) 0.2, roundTo.Value);
                totalCostsIncludingVat = totalCostsExcludingVat + vat;
            }
        }

        /// <summary>
        /// Determines whether the specified excerpt can be converted to XPS.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns><c>true</c> if conversion is possible, <c>false</c> otherweise.</returns>
        public static bool CanConvertPDFToXPS(Excerpt excerpt, LxFile file)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoCanConvertPDFToXPS(excerpt, file);
            }
            // Conversion is allowed by default when no specific logic is registered.
            return true;
        }

        /// <summary>
        /// Gets the print commands for excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns>A tuple containing, from left to right, the executable <see cref="ICommand"/>, full command name and short command name.</returns>
        public static IEnumerable<(ICommand command,string caption, string shortCaption)> GetPrintCommands(Excerpt excerpt, LxFile file)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetPrintCommands(excerpt, file);
            }
            // An empty array, not null, so callers can enumerate the result directly.
            return new (ICommand command, string caption, string shortCaption)[0];
        }

        /// <summary>
        /// Gets the save commands for excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns>A tuple containing, from left to right, the executable <see cref="ICommand"/>, the caption and the tooltip.</returns>
        protected virtual IEnumerable<(ICommand command, string viewerCaption, string viewerTooltip)> DoGetSaveCommands(Excerpt excerpt, LxFile file)
        {
            return new (ICommand command, string caption, string shortCaption)[0];
        }

        /// <summary>
        /// Gets the save commands for excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns>A tuple containing, from left to right, the executable <see cref="ICommand"/>, the caption and the tooltip.</returns>
        public static IEnumerable<(ICommand command, string viewerCaption, string viewerTooltip)> GetSaveCommands(Excerpt excerpt, LxFile file)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetSaveCommands(excerpt, file);
            }
            return new (ICommand command, string caption, string shortCaption)[0];
        }

        /// <summary>
        /// Gets the print commands for excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns>A tuple containing, from left to right, the executable <see cref="ICommand"/>, full command name and short command name.</returns>
        protected virtual IEnumerable<(ICommand command, string viewerCaption, string viewerTooltip)> DoGetPrintCommands(Excerpt excerpt, LxFile file)
        {
            return new (ICommand command, string viewerCaption, string viewerTooltip)[0];
        }

        /// <summary>
        /// Determines whether the specified excerpt can be converted to XPS.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        /// <param name="file">The optional file to be identified (can be <c>null</c>).</param>
        /// <returns><c>true</c> if conversion is possible, <c>false</c> otherweise.</returns>
        protected virtual bool DoCanConvertPDFToXPS(Excerpt excerpt, LxFile file)
        {
            return true;
        }

        /// <summary>
        /// Gets the toolbar extension element for an excerpt.
        /// </summary>
        /// <param name="excerpt">The excerpt.</param>
        public static FrameworkElement GetToolbatExtension(Excerpt excerpt)
        {
            if (BaseLogic.GetInstance(excerpt) is ExcerptLogic logic)
            {
                return logic.DoGetToolbatExtension(excerpt);
            }
            return null;
        }

        /// <summary>
        /// Gets the toolbar extension element for an excerpt.
        /// </summary>
        protected virtual FrameworkElement DoGetToolbatExtension(Excerpt excerpt)
        {
            // In the embedded plugin run modes a fixed toolbar is used; otherwise an optional MEF
            // export supplies it.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.JuristXpert, AppRunMode.LxJxDocx))
            {
                return new PluginToolbarExtension();
            }
            else
            {
                var getToolbarExtension = LxApp.Instance.Composition.GetExportedValue<IGetToolbarExtension>();
                // Returns null when no IGetToolbarExtension export is composed.
                return getToolbarExtension?.GetToolbatExtension(excerpt);
            }
        }
        #endregion
    }
}
