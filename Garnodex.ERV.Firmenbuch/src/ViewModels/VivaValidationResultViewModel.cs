/*
 * Shows the validation outcome of a VivaFbAntrag in a read-only, non-deletable group that
 * VivaValidationResultView renders. On activation, UpdateView fills the bound state: whether
 * validation has run, the list of validation messages, and the path of a temporary PDF extracted
 * from the file captioned ANTRAG_PDF. ValidationSuccessful and HasValidationMessages are computed
 * from the Antrag on every read, so UpdateView raises their change notifications itself after
 * refreshing the rest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.Views;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaValidationResultViewModel : GroupViewModel
    {
        #region Backing Fields

        List<ValidationMessage> _Messages;
        string _AuszugDocument;
        bool _ValidationDone;

        #endregion

        #region .ctor

        public VivaValidationResultViewModel() : base("Visualisierung")
        {
            ShowCaption = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null when Object is not a VivaFbAntrag; ValidationSuccessful and HasValidationMessages
        /// then report false.
        /// </summary>
        VivaFbAntrag Antrag => Object as VivaFbAntrag;

        /// <summary>
        /// Always DirectView
        /// </summary>
        public override bool DirectView => true;

        /// <summary>
        /// Never Deletable.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Never Editable.
        /// </summary>
        protected override bool GetIsEditable()
        {
            return false;
        }

        public List<ValidationMessage> Messages
        {
            get { return _Messages; }
            set { RaiseAndSetIfChanged(ref _Messages, value, nameof(Messages)); }
        }

        public string AuszugDocument
        {
            get { return _AuszugDocument; }
            set
            {
                RaiseAndSetIfChanged(ref _AuszugDocument, value, nameof(AuszugDocument));
                // AuzugDocumentAvailable is derived from this field and has no setter, so its
                // change is announced here, on every set, even when the value is unchanged.
                OnPropertyChanged(nameof(AuzugDocumentAvailable));
            }
        }

        public bool AuzugDocumentAvailable => AuszugDocument != null;

        public bool ValidationDone
        {
            get { return _ValidationDone; }
            set
            {
                RaiseAndSetIfChanged(ref _ValidationDone, value, nameof(ValidationDone));
            }
        }

        public bool ValidationSuccessful => Antrag?.ValidationSuccessful ?? false;

        public bool HasValidationMessages
        {
            // With no Antrag, the lifted comparison null > 0 yields false; with three messages it
            // yields true.
            get { return Antrag?.ValidationMessage.Count > 0; }
        }

        #endregion

        #region Overrides of GroupViewModel

        /// <summary>
        /// Constructs the content.
        /// </summary>
        /// <returns></returns>
        protected override FrameworkElement CreateViewContent()
        {
            return new VivaValidationResultView();
        }

        /// <summary>
        /// Gets called when view is first shown in UI.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            UpdateView();
        }

        /// <summary>
        /// Width needed by this view.
        /// </summary>
        protected override double RequiredViewWidth => double.NaN;
           

        #endregion

        public async void UpdateView()
        {
            var antrag = Object as VivaFbAntrag;

            // Awaiting returns control to OnActivate at once; the rest of this method runs after
            // 250 ms.
            await Task.Delay(250);
            // no prüfsumme and no validationmessages == no validation done yet
            if (antrag.PruefsummeBegehren == null && antrag.ValidationMessage.Count == 0)
            {
                ValidationDone = false;
                return;
            }
            ValidationDone = true;

            // check for generated Antrag PDF
            var antragPDFFile = Object.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG_PDF");
            if (antragPDFFile != null)
            {
                // Each run that finds the PDF writes it to a new temp file in the application's
                // temp directory and points AuszugDocument at that file.
                string responsePDF = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf");
                LxFileOperator.SaveDataToDisk(antragPDFFile, responsePDF);

                AuszugDocument = responsePDF;
            }
            else
            {
                // Clearing the path also makes AuzugDocumentAvailable false, through the
                // notification raised in the setter.
                AuszugDocument = null;
            }

            // ToList creates a new list on every run, so Messages is replaced rather than modified
            // in place.
            Messages = antrag.ValidationMessage.ToList();

            // Both are computed properties without setters, so their bindings refresh only when
            // these notifications are raised.
            OnPropertyChanged(nameof(HasValidationMessages));
            OnPropertyChanged(nameof(ValidationSuccessful));
        }
    }
}
