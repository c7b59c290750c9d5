/*
 * Child view model that shows the object's report as a flow document, built on first access and
 * kept until it is invalidated.
 */
using Garnodex.Report;
using System;
using System.Windows;
using System.Windows.Documents;

namespace Garnodex.ObjectUI.ViewModels
{
    public class PrintPreviewViewModel : GroupViewModel
    {
        public PrintPreviewViewModel() : base("Vorschau", null, 100)
        {
            ShowCaption = false;
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override bool GetIsEditable()
        {
            return false;
        }

        protected override FrameworkElement CreateViewContent()
        {
            return new Views.PrintPreview();
        }

        FlowDocument _Document = null;
        public FlowDocument Document
        {
            get
            {
                if (_Document == null)
                {
                    // Built from this group's Object and cached, so later reads return the same
                    // document until InvalidateDocument clears it.
                    _Document = ReportBuilder.BuildFlowDocument(Object);
                }
                return _Document;
            }
        }

        public void InvalidateDocument()
        {
            _Document = null;

        }

        public void UpdateDocument()
        {
            InvalidateDocument();
            // The document is cleared before the notification, so bindings that read Document
            // again get a newly built one.
            NotifyPropertyChanged(this, "Document");
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            // This only re-notifies; the cached document is rebuilt only if it was invalidated
            // beforehand.
            NotifyPropertyChanged(this, "Document");
        }


        protected override double RequiredViewWidth
        {
            get
            {
                return double.NaN;
            }
        }
    }
}
