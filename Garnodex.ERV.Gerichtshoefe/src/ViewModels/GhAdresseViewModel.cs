/*
 * Edits a GhAdresse item inside a collection and renders it as text. Each editable field is a
 * property wrapper that is created on first access and cached in its backing field, with label and
 * help resource names from ErvGerichtshoefeRes. ToString builds a one-line summary of the model's
 * values and GetText builds a multi-line block. Choosing a Zip entry runs
 * GhAdresseLogic.SetPlzOrtFromZip on the model and then raises change notifications for
 * Postleitzahl and Ort. The Zip picker is hidden whenever a Staat other than Austria (Iso3 "AUT")
 * is chosen.
 */
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Logic;
using Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhAdresseViewModel : CollectionItemViewModel<GhAdresse>
    {
        #region Functions

        /// <summary>
        /// Each part is added with a leading space, so the result starts with a space, and a null
        /// item gives an empty string. Example: Strasse "Ringstr", Nummer "3", Postleitzahl "1010",
        /// Ort "Wien" with a domestic Staat gives " Ringstr 3, 1010 Wien".
        /// </summary>
        public override string ToString()
        {
            string result = "";
            GhAdresse addr = TypedItem;
            if (addr != null)
            {
                if (!string.IsNullOrEmpty(addr.Strasse))
                {
                    result += $" {addr.Strasse}";
                }
                if (!string.IsNullOrEmpty(addr.Nummer))
                {
                    result += $" {addr.Nummer}";
                }
                // The comma is added whenever a postcode or place follows, even if Strasse and
                // Nummer are empty; Ort "Graz" alone gives ", Graz".
                if (!string.IsNullOrEmpty(addr.Postleitzahl) || !string.IsNullOrEmpty(addr.Ort))
                {
                    result += ",";
                }
                if (!string.IsNullOrEmpty(addr.Postleitzahl))
                {
                    result += $" {addr.Postleitzahl}";
                }
                if (!string.IsNullOrEmpty(addr.Ort))
                {
                    result += $" {addr.Ort}";
                }
                // The country name in brackets is added only when CountryLogic does not treat
                // Staat as domestic.
                if (!CountryLogic.IsDomestic(addr.Staat))
                {
                    result += $" ({CountryLogic.GetNameFromId(addr.Staat)})";
                }
            }
            return result;
        }

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="propName"></param>
        protected override void OnPropertyChanged(string propName)
        {
            // The base handling runs first; only a change of Zip starts the postcode and place
            // update.
            base.OnPropertyChanged(propName);

            if (propName == nameof(Zip))
            {
                UpdatePlzOrt();
            }
        }

        /// <summary>
        /// Updates the PLZ and Ort properties when the selected "Ort" (actually a PLZ with ort attached)
        /// has changed.
        /// </summary>
        void UpdatePlzOrt()
        {
            // Works on the model itself rather than through the Postleitzahl and Ort wrappers, so
            // the two notifications below tell bindings on those properties to re-read their
            // values.
            GhAdresseLogic.SetPlzOrtFromZip(TypedItem, null);
            NotifyPropertyChanged(this, "Postleitzahl");
            NotifyPropertyChanged(this, "Ort");
        }

        /// <summary>
        /// GetText
        /// </summary>
        /// <returns></returns>
        protected override string GetText()
        {
            // Unlike ToString, the first line is always written, so empty Strasse and Nummer still
            // give a single space. Each later part starts on its own line: Ringstr 3 in 1010 Wien
            // with Sonstiges "Tür 4" gives "Ringstr 3\n1010 Wien\nTür 4", plus a country line
            // before Sonstiges when the address is not domestic.
            string result = "";
            GhAdresse addr = TypedItem;
            if (addr != null)
            {
                result = string.Format("{0} {1}", addr.Strasse, addr.Nummer);
                if (!string.IsNullOrEmpty(addr.Postleitzahl) || !string.IsNullOrEmpty(addr.Ort))
                {
                    result += string.Format("\n{0} {1}", addr.Postleitzahl, addr.Ort);
                }
                if (!CountryLogic.IsDomestic(addr.Staat))
                {
                    result += string.Format("\n{0}", CountryLogic.GetNameFromId(addr.Staat));
                }
                if (!string.IsNullOrEmpty(addr.Sonstiges))
                {
                    result += string.Format("\n{0}", addr.Sonstiges);
                }
            }
            return result;
        }

        #endregion Functions

        #region Properties

        /// <summary>
        /// Stays null until the Staat getter first runs; every later call returns the same wrapper.
        /// </summary>
        ObjectReferenceProperty<Garnodex.BaseEntities.Country> _Staat = null;

        // Country
        public ObjectReferenceProperty<Garnodex.BaseEntities.Country> Staat
        {
            get
            {
                if (_Staat == null)
                {
                    _Staat = new ObjectReferenceProperty<Garnodex.BaseEntities.Country>(this, nameof(Staat))
                    {
                        LabelContent = "Staat",
                        ResourceNameText = "GhAdresseStaatHelp",
                        ResourceNameUri = "GhAdresseStaatHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes),
                        Options = ObjectReferencePropertyOptions.allowDummy
                    };
                }
                return _Staat;
            }
        }

        /// <summary>
        /// Backing field for the postcode picker, created on first access like the others.
        /// </summary>
        ObjectReferenceProperty<Garnodex.BaseEntities.Postleitzahl> _Zip = null;

        public ObjectReferenceProperty<Garnodex.BaseEntities.Postleitzahl> Zip
        {
            get
            {
                if (_Zip == null)
                {
                    // This picker is labelled "Ort", while the typed place name below is labelled
                    // "Ortsname" and uses the same help resources. The picker is hidden only when
                    // a Staat is chosen and its Iso3 code is not "AUT"; with no Staat selected it
                    // stays visible.
                    _Zip = new ObjectReferenceProperty<Garnodex.BaseEntities.Postleitzahl>(this, nameof(Zip))
                    {
                        LabelContent = "Ort",
                        ResourceNameText = "GhAdresseOrtHelp",
                        ResourceNameUri = "GhAdresseOrtHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes),
                        GetIsCollapsed = () => Staat.Value != null && Staat.TypedObject.Iso3 != "AUT",
                        Options = ObjectReferencePropertyOptions.allowDummy,
                    };
                    // Registers Staat as a dependency of Zip, since the collapse rule above reads
                    // Staat. This runs once because the block only executes while the field is
                    // still null.
                    _Zip.DependsOn(Staat);
                }
                return _Zip;
            }
        }

        /// <summary>
        /// Unlike Ort, this wrapper has no LabelContent of its own. Its value is refreshed through
        /// UpdatePlzOrt after a Zip choice.
        /// </summary>
        StringProperty _Postleitzahl = null;

        // Postleitzahl
        public StringProperty Postleitzahl
        {
            get
            {
                if (_Postleitzahl == null)
                {
                    _Postleitzahl = new StringProperty(this, nameof(Postleitzahl))
                    {
                        ResourceNameText = "GhAdressePostleitzahlHelp",
                        ResourceNameUri = "GhAdressePostleitzahlHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Postleitzahl;
            }
        }

        /// <summary>
        /// Holds the place name, which is also refreshed through UpdatePlzOrt after a Zip choice.
        /// </summary>
        StringProperty _Ort = null;

        // Ort
        public StringProperty Ort
        {
            get
            {
                if (_Ort == null)
                {
                    _Ort = new StringProperty(this, nameof(Ort))
                    {
                        LabelContent = "Ortsname",
                        ResourceNameText = "GhAdresseOrtHelp",
                        ResourceNameUri = "GhAdresseOrtHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Ort;
            }
        }

        /// <summary>
        /// Strasse and Nummer together form the start of both ToString and the first line of
        /// GetText.
        /// </summary>
        StringProperty _Strasse = null;

        /// <summary>
        /// Strasse
        /// </summary>
        public StringProperty Strasse
        {
            get
            {
                if (_Strasse == null)
                {
                    _Strasse = new StringProperty(this, nameof(Strasse))
                    {
                        ResourceNameText = "GhAdresseStrasseHelp",
                        ResourceNameUri = "GhAdresseStrasseHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Strasse;
            }
        }

        StringProperty _Nummer = null;

        /// <summary>
        /// Nummer
        /// </summary>
        public StringProperty Nummer
        {
            get
            {
                if (_Nummer == null)
                {
                    _Nummer = new StringProperty(this, nameof(Nummer))
                    {
                        ResourceNameText = "GhAdresseNummerHelp",
                        ResourceNameUri = "GhAdresseNummerHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Nummer;
            }
        }

        /// <summary>
        /// Sonstiges appears only as the last line of GetText, never in ToString.
        /// </summary>
        StringProperty _Sonstiges = null;

        // Sonstiges
        public StringProperty Sonstiges
        {
            get
            {
                if (_Sonstiges == null)
                {
                    _Sonstiges = new StringProperty(this, nameof(Sonstiges))
                    {
                        ResourceNameText = "GhAdresseSonstigesHelp",
                        ResourceNameUri = "GhAdresseSonstigesHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Sonstiges;
            }
        }
        #endregion

    }
}
