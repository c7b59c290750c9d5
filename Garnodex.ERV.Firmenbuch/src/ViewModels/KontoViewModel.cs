/*
 * Bank-details group "Kontoverbindung" with text fields for BIC, IBAN, Bezug and Kundendaten.
 * Hinverkehr filings add this group under "Allgemein" unless they run in BraleMexCompat mode. In
 * that view model, choosing a sender copies the BIC and IBAN of the sender's first bank connection
 * of kind Other into the filing, replacing what was there. The group cannot be deleted.
 */
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Beschluss: Kontoverbindung mit dem Rechtsmittelgericht
    /// </summary>
    public class KontoViewModel : GroupViewModel
    {
        public KontoViewModel() : base("Kontoverbindung")
        {
            ResourceNameText = "KontoHelp";
            ResourceNameUri = "KontoHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }
        #region Eigenschaften
        /// <summary>
        /// Each property is built on first access and cached in its private field. The name passed
        /// in ("Bic") is the property key this group registers.
        /// </summary>
        public StringProperty Bic => _Bic ?? (_Bic = new StringProperty(this, "Bic")
        {
            LabelContent = "BIC",
            ResourceNameText = "KontoBicHelp",
            ResourceNameUri = "KontoBicHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        /// <summary>
        /// The IBAN may be overwritten by a sender change, just like the BIC, so manual entries
        /// here do not survive choosing another sender.
        /// </summary>
        public StringProperty Iban => _Iban ?? (_Iban = new StringProperty(this, "Iban")
        {
            LabelContent = "IBAN",
            ResourceNameText = "KontoIbanHelp",
            ResourceNameUri = "KontoIbanHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        /// <summary>
        /// Bezug and Kundendaten have no label, unlike BIC and IBAN, and they are never filled from
        /// the sender.
        /// </summary>
        public StringProperty Bezug => _Bezug ?? (_Bezug = new StringProperty(this, "Bezug")
        {
            ResourceNameText = "KontoBezugHelp",
            ResourceNameUri = "KontoBezugHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        public StringProperty Kundendaten => _Kundendaten ?? (_Kundendaten = new StringProperty(this, "Kundendaten")
        {
            ResourceNameText = "KontoKundendatenHelp",
            ResourceNameUri = "KontoKundendatenHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        #endregion
        #region Private Felder
        private StringProperty _Bic;
        private StringProperty _Iban;
        private StringProperty _Bezug;
        private StringProperty _Kundendaten;
        #endregion
    }
}
