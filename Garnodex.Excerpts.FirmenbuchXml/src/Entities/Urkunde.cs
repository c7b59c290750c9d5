/*
 * Data-contract entity for a document request, with UrkundeLogic attached through the Logic
 * attribute. The request input is built from Key alone. Nummer and Aktenzeichen only feed the
 * human-readable parameter summary, which falls back to Key when both are blank. Members serialize
 * in the order Key, Nummer, Aktenzeichen, ContentType.
 */
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.FirmenbuchXml.Logic;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Attributes;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = DataContractNamespaces.XS_ROOT.ENTITIES_FIRMENBUCH_XML)]
    [LocalizableDescription("UrkundeDescription", typeof(FirmenbuchXmlRes))]
    [Logic(typeof(UrkundeLogic))]
    public class Urkunde : FirmenbuchXml
    {
        #region Fields
        private string _Key;
        private string _Nummer;
        private string _Aktenzeichen;
        private string _ContentType;
        #endregion

        protected override System.Collections.Generic.IEnumerable<string> generateInputString()
        {
            // Key is marked IsRequired in the contract; a null Key would throw here. For example,
            // "ab12" yields the single line "KEY AB12".
            yield return "KEY " + Key.ToUpperInvariant();
        }

        /// <summary>
        /// Nummer "123a" alone gives "Firmenbuchnummer: 123a". Aktenzeichen "X 1" alone gives
        /// "Aktenzeichen: X 1", because the Trim removes the leading space. With both, the two
        /// parts are joined with a space.
        /// </summary>
        protected override string getParameters()
        {
            string _Params = string.Empty;

            if (!string.IsNullOrWhiteSpace(Nummer))
            {
                _Params = "Firmenbuchnummer: " + Nummer;
            }

            if (!string.IsNullOrWhiteSpace(Aktenzeichen))
            {
                _Params = (_Params + " Aktenzeichen: " + Aktenzeichen).Trim();
            }

            // If both search values are blank, the summary falls back to the document key so it is
            // never empty unless Key is too.
            if (string.IsNullOrWhiteSpace(_Params))
            {
                _Params = "Dokument-Id: " + Key;
            }

            return _Params;
        }

        [DataMember(IsRequired = true, Order = 0)]
        [NameInfoField("ID", typeof(FirmenbuchXmlRes), "NamefieldID")]
        public string Key
        {
            get { return _Key; }
            set
            {
                _Key = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 1)]
        [NameInfoField("FN", typeof(FirmenbuchXmlRes), "NamefieldFN")]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 2)]
        [NameInfoField("AZ", typeof(FirmenbuchXmlRes), "NamefieldAZ")]
        public string Aktenzeichen
        {
            get { return _Aktenzeichen; }
            set
            {
                _Aktenzeichen = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 3)]
        [ClearAntwort]
        public string ContentType
        {
            get { return _ContentType; }
            // Unlike the three setters above, which call OnPropertyChanged on every assignment,
            // this one goes through RaiseAndSetIfChanged.
            set { RaiseAndSetIfChanged(ref _ContentType, value); }
        }

        protected override string getExcerptCode()
        {
            return "URK_X";
        }
    }
}
