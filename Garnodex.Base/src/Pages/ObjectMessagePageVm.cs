/*
 * View model for a message page that shows the errors, warnings and informations of one LxObject.
 * The LxObject setter moves event subscriptions from the old object to the new one. Any change to
 * the three message collections, or a replacement reported through PropertyChanged, raises
 * Messages and ZeroMessages again for bound views. Three commands, each created on first use,
 * toggle the long message, copy the long message, and copy all messages as an XML report to the
 * clipboard.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using System.Xml;
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Garnodex.Base.Pages
{
    public class ObjectMessagePageVm : ViewModelBase
    {
        #region Constructor
        /// <summary>
        /// Assigns through the property setter, so the subscriptions to the object are made here as
        /// well.
        /// </summary>
        public ObjectMessagePageVm(LxObject obj)
        {
            LxObject = obj;
        }
        #endregion

        #region Properties
        private LxObject _LxObject;

        public LxObject LxObject
        {
            get => _LxObject;
            set
            {
                // && binds before ||, so the swap runs when a non-null current object differs from
                // value, or when null is replaced by a non-null object. Setting null over null, or
                // an equal object, skips the swap, yet PropertyChanged is still raised.
                if (LxObject != null &&
                    !LxObject.Equals(value) ||
                    (LxObject == null && value != null))
                {
                    objectChanging(LxObject, value);
                    _LxObject = value;
                    objectChanged(_LxObject);
                }
                OnPropertyChanged();
            }
        }

        public bool ShortMessageVisible => LxObject != null && !string.IsNullOrEmpty(LxObject.ShortMessage);

        /// <summary>
        /// False when LxObject is null; true only if all three collections are empty.
        /// </summary>
        public bool ZeroMessages =>
            LxObject != null &&
            LxObject.Errors.Count == 0 &&
            LxObject.Warnings.Count == 0 &&
            LxObject.Informations.Count == 0;

        private bool _LongMessageVisible = false;

        public bool LongMessageVisible
        {
            get => _LongMessageVisible;
            set
            {
                _LongMessageVisible = value;
                OnPropertyChanged();
            }
        }

        public string ShortMessage => LxObject?.ShortMessage;
        public ObservableCollection<DetailedMessage> Errors => LxObject?.Errors;

        public string LongMessage => LxObject?.LongMessage;

        /// <summary>
        /// Builds a new list on every read: errors first, then warnings, then informations. For
        /// example, 2 errors and 1 warning give 3 entries with the warning last. Each item's
        /// MessageType is overwritten on the original object to match the collection it came from.
        /// </summary>
        public System.Collections.Generic.List<DetailedMessage> Messages
        {
            get
            {
                System.Collections.Generic.List<DetailedMessage> m = new System.Collections.Generic.List<DetailedMessage>();

                foreach (var item in LxObject.Errors)
                {
                    item.MessageType = MessageType.Error;
                    m.Add(item);
                }

                foreach (var item in LxObject.Warnings)
                {
                    item.MessageType = MessageType.Warning;
                    m.Add(item);
                }

                foreach (var item in LxObject.Informations)
                {
                    item.MessageType = MessageType.Information;
                    m.Add(item);
                }


                return m;
            }
        }
        #endregion //Properties

        #region Methods

        /// <summary>
        /// Must run before the field is replaced so the handlers come off the old object's
        /// collections; otherwise the page would keep reacting to an object it no longer shows.
        /// </summary>
        protected void objectChanging(LxObject oldObject, LxObject newObject)
        {
            if (oldObject != null)
            {
                oldObject.PropertyChanged -= objectPropertyChanged;

                oldObject.Errors.CollectionChanged -= CollectionChanged;
                oldObject.Informations.CollectionChanged -= CollectionChanged;
                oldObject.Warnings.CollectionChanged -= CollectionChanged;

            }
        }

        protected void objectChanged(LxObject newObject)
        {
            if (newObject != null)
            {
                newObject.PropertyChanged += objectPropertyChanged;

                newObject.Errors.CollectionChanged += CollectionChanged;
                newObject.Informations.CollectionChanged += CollectionChanged;
                newObject.Warnings.CollectionChanged += CollectionChanged;

            }
        }

        /// <summary>
        /// Handles replacement of a whole collection property; other property names are ignored.
        /// </summary>
        private void objectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Errors":
                case "Warnings":
                case "Informations":
                    OnPropertyChanged("Messages");
                    OnPropertyChanged("ZeroMessages");
                    break;

                default:
                    break;
            }
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("Messages");
            OnPropertyChanged("ZeroMessages");
        }

        #endregion

        #region Commands

        #region ShowDetailsCommand

        private RelayCommand _ShowDetailsCommand;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public RelayCommand ShowDetailsCommand => _ShowDetailsCommand ?? (_ShowDetailsCommand = new RelayCommand(showdetailsCommandExecute, showdetailCommandCanExecute));

        private void showdetailsCommandExecute()
        {
            LongMessageVisible = !LongMessageVisible;
        }

        /// <summary>
        /// Enabled only when there is a non-empty long message to show.
        /// </summary>
        private bool showdetailCommandCanExecute()
        {
            return LxObject != null && !string.IsNullOrEmpty(LxObject.LongMessage);
        }
        #endregion

        #region Clipboard Command

        private RelayCommand _ClipboardCommand;

        public RelayCommand ClipboardCommand => _ClipboardCommand ?? (_ClipboardCommand = new RelayCommand(clipboardCommandExecute, clipboardCommandCanExecute));

        #endregion

        #region Copy Report Command

        private RelayCommand _CopyReportCommand;

        public RelayCommand CopyReportCommand => _CopyReportCommand ?? (_CopyReportCommand = new RelayCommand(CopyReport));


        /// <summary>
        /// DataContractSerializer writes DataMember properties in alphabetical order, so the XML
        /// lists Errors, Informations, Warnings whatever order they are filled in.
        /// </summary>
        [DataContract]
        public class Report
        {
            [DataMember]
            public ObservableCollection<DetailedMessage> Informations { get => _Informations; set => _Informations = value; }
            [DataMember]
            public ObservableCollection<DetailedMessage> Warnings { get => _Warnings; set => _Warnings = value; }
            [DataMember]
            public ObservableCollection<DetailedMessage> Errors { get => _Errors; set => _Errors = value; }

            private ObservableCollection<DetailedMessage> _Informations;
            private ObservableCollection<DetailedMessage> _Warnings;
            private ObservableCollection<DetailedMessage> _Errors;
        }

        /// <summary>
        /// A null source collection leaves the matching report property null rather than empty.
        /// Messages are copied rather than reused, so the XML cleaning does not alter the messages
        /// on the object.
        /// </summary>
        private void CopyReport()
        {
            Report report = new Report();

            if (LxObject.Errors != null)
            {
                report.Errors = new ObservableCollection<DetailedMessage>();

                foreach (var message in LxObject.Errors)
                {
                    report.Errors.Add(CopyDetailMessageForXml(message));
                }
            }

            if (LxObject.Informations != null)
            {
                report.Informations = new ObservableCollection<DetailedMessage>();

                foreach (var message in LxObject.Informations)
                {
                    report.Informations.Add(CopyDetailMessageForXml(message));
                }
            }

            if (LxObject.Warnings != null)
            {
                report.Warnings = new ObservableCollection<DetailedMessage>();

                foreach (var message in LxObject.Warnings)
                {
                    report.Warnings.Add(CopyDetailMessageForXml(message));
                }
            }

            var ser = new DataContractSerializer(typeof(Report));

            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = true
            };

            var writer = XmlWriter.Create(sb, settings);
            ser.WriteObject(writer, report);
            // Flush pushes buffered output into the StringBuilder; reading it before the flush
            // would lose the end of the document.
            writer.Flush();

            ClipboardAccess.CopyToClipboard(sb.ToString());
        }

        /// <summary>
        /// Null or empty text fields come out as null; the others have characters that are invalid
        /// in XML removed by RemoveInvalidXMLChars. The MessageType is kept unchanged.
        /// </summary>
        private static DetailedMessage CopyDetailMessageForXml(DetailedMessage detailedMessage)
        {
            string code = null;
            string message = null;
            string details = null;

            if (!string.IsNullOrEmpty(detailedMessage.Code))
            {
                code = detailedMessage.Code.RemoveInvalidXMLChars();
            }

            if (!string.IsNullOrEmpty(detailedMessage.Message))
            {
                message = detailedMessage.Message.RemoveInvalidXMLChars();
            }

            if (!string.IsNullOrEmpty(detailedMessage.Details))
            {
                details = detailedMessage.Details.RemoveInvalidXMLChars();
            }
            return new DetailedMessage(detailedMessage.MessageType, code, message, details);
            
        }

        #endregion


        /// <summary>
        /// Text that is only whitespace is not copied, matching the check in
        /// clipboardCommandCanExecute.
        /// </summary>
        private void clipboardCommandExecute()
        {
            if (!string.IsNullOrWhiteSpace(LxObject.LongMessage))
            {
                ClipboardAccess.CopyToClipboard(LxObject.LongMessage);
            }
        }

        private bool clipboardCommandCanExecute()
        {
            if (LxObject != null && !string.IsNullOrWhiteSpace(LxObject.LongMessage))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
