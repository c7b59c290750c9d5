/*
 * Wraps a VivaAdresse in a view model whose fields are created lazily: each getter builds its
 * property object on first read, caches it in the matching backing field and returns that same
 * instance afterwards. Every property receives this view model as owner, its own member name, and
 * resource names and a resource type for its label and help texts. The country property Staat
 * drives the rest: PLZOrt, Postleitzahl and Ort are registered with DependingOn(Staat), so
 * choosing a country re-evaluates which postcode fields are collapsed. Street, house number,
 * country and the postcode fields are mandatory, while Stelle is shown read-only.
 */
using System;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities;


namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Edits a delivery address; for Austria the postcode and town are picked as one entry, for any
    /// other country they are typed as free text.
    /// </summary>
    public class VivaAdresseViewModel : SubObjectViewModel<VivaAdresse>
    {
        /// <summary>
        /// The address is passed as a Func delegate that yields it, not as an instance; position
        /// defaults to 100 when the caller omits it.
        /// </summary>
        public VivaAdresseViewModel(GroupViewModel parentVM, Func<VivaAdresse> vivaAddresse, Infrastructure.NameInfo nameInfo, int position = 100) : base(parentVM, vivaAddresse, nameInfo, position)
        {
            // Resource entries are named through nameof, so renaming an entry in ErvFirmenbuchRes
            // shows up as a compile error here; ResourceType below names the class those keys
            // belong to.
            ResourceNameText = nameof(ErvFirmenbuchRes.VivaAdresseHelp);
            ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAdressepUri);
            ResourceType = typeof(ErvFirmenbuchRes);
        }
        /// <summary>
        /// Backing field for Stelle; it stays null until Stelle is first read.
        /// </summary>
        private StringProperty _Stelle;

        /// <summary>
        /// Read-only and shown only when the address already carries a Stelle, so an empty one
        /// takes no space on screen.
        /// </summary>
        public StringProperty Stelle => _Stelle ?? (_Stelle = new StringProperty(this, nameof(Stelle), true)
        {
            IsMandatory = false,
            IsEnabled = false,
            LabelContent = ErvFirmenbuchRes.VivaAdresseStelleLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.VivaAdresseStelleHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAdresseStelleHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsCollapsed = () => string.IsNullOrWhiteSpace(TypedSubObject.Stelle)
        });
        /// <summary>
        /// Zustellanweisung sets no IsMandatory, so it keeps the StringProperty default, unlike
        /// Strasse and Hausnummer.
        /// </summary>
        private StringProperty _Zustellanweisung;
        public StringProperty Zustellanweisung => _Zustellanweisung ?? (_Zustellanweisung = new StringProperty(this, nameof(Zustellanweisung), true)
        {
            LabelContent = ErvFirmenbuchRes.AdresseZustellanweisungLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseZustellanweisungHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseZustellanweisungHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        /// <summary>
        /// Like every backing field here, this stays null until its getter first runs, which then
        /// assigns it and returns it in one expression.
        /// </summary>
        private StringProperty _Strasse;


        /// <summary>
        /// Strasse and Hausnummer are mandatory whatever country is chosen, because neither has a
        /// collapse rule or a DependingOn link.
        /// </summary>
        public StringProperty Strasse => _Strasse ?? (_Strasse = new StringProperty(this, nameof(Strasse), true)
        {
            IsMandatory = true,
            LabelContent = ErvFirmenbuchRes.AdresseStrasseLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseStrasseHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseStrasseHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        private StringProperty _Hausnummer;

        public StringProperty Hausnummer => _Hausnummer ?? (_Hausnummer = new StringProperty(this, nameof(Hausnummer), true)
        {
            IsMandatory = true,
            LabelContent = ErvFirmenbuchRes.AdresseHausnummerLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseHausnummerHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseHausnummerHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        /// <summary>
        /// Stiege and Tuer carry no IsMandatory and no collapse rule, so they remain optional
        /// extras on every address.
        /// </summary>
        private StringProperty _Stiege;

        public StringProperty Stiege => _Stiege ?? (_Stiege = new StringProperty(this, nameof(Stiege), true)
        {
            LabelContent = ErvFirmenbuchRes.AdresseStiegeLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseStiegeHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseStiegeHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        private StringProperty _Tuer;

        public StringProperty Tuer => _Tuer ?? (_Tuer = new StringProperty(this, nameof(Tuer), true)
        {
            LabelContent = ErvFirmenbuchRes.AdresseTuerLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseTuerHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseTuerHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        private ObjectReferenceProperty<Country> _Staat;

        /// <summary>
        /// Searchable lets the user look a country up. PLZOrt reads this property's Value and
        /// TypedObject in its collapse rule.
        /// </summary>
        public ObjectReferenceProperty<Country> Staat => _Staat ?? (_Staat = new ObjectReferenceProperty<Country>(this, nameof(Staat))
        {
            IsMandatory = true,
            LabelContent = ErvFirmenbuchRes.AdresseStaatLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseStaatHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseStaatHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            Options = ObjectReferencePropertyOptions.Searchable
        });


        /// <summary>
        /// Worked cases for the PLZOrt rule: with no country, Staat.Value is null, the &amp;&amp;
        /// stops there and the picker shows. A country with Iso3 "DEU" collapses the picker, and
        /// "AUT" keeps it visible. The null test must stay first, or TypedObject.Iso3 would be read
        /// with no country selected.
        /// </summary>
        private ObjectReferenceProperty<Postleitzahl> _PLZOrt;

        /// <summary>
        /// Visible unless a country other than Austria is chosen; with no country selected the
        /// picker stays shown. DependsOn(Staat) re-evaluates visibility whenever the country
        /// changes.
        /// </summary>
        public ObjectReferenceProperty<Postleitzahl> PLZOrt => _PLZOrt ?? (_PLZOrt =
            new ObjectReferenceProperty<Postleitzahl>(this, nameof(PLZOrt))
            {
                IsMandatory = true,
                LabelContent = ErvFirmenbuchRes.AdressePLZObjectLabel,
                ResourceNameText = nameof(ErvFirmenbuchRes.AdressePLZObjectHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.AdressePLZObjectHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes),
                GetIsCollapsed = () => Staat.Value != null && Staat.TypedObject.Iso3 != "AUT",
                Options = ObjectReferencePropertyOptions.Searchable
            }.DependingOn(Staat));


        /// <summary>
        /// IsDomestic receives the Staat property itself rather than an Iso3 code, so the free-text
        /// fields and the PLZOrt picker are switched by two separately written rules. Changing
        /// either one alters which postcode inputs appear.
        /// </summary>
        private StringProperty _Postleitzahl;

        /// <summary>
        /// Free-text postcode, the counterpart of PLZOrt: hidden when
        /// CountryLogic.IsDomestic(Staat) holds. Both this and PLZOrt are mandatory, so what counts
        /// as required depends on which one is visible.
        /// </summary>
        public StringProperty Postleitzahl => _Postleitzahl ?? (_Postleitzahl = new StringProperty(this, nameof(Postleitzahl), true)
        {
            IsMandatory = true,
            LabelContent = ErvFirmenbuchRes.AdressePostleitzahlLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdressePostleitzahlHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdressePostleitzahlHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsCollapsed = () => CountryLogic.IsDomestic(Staat)
        }.DependingOn(Staat));

        /// <summary>
        /// Ort shares the IsDomestic rule and the DependingOn(Staat) link with Postleitzahl, so the
        /// town and postcode text boxes appear and disappear as a pair.
        /// </summary>
        private StringProperty _Ort;

        /// <summary>
        /// Free-text town, shown and hidden together with Postleitzahl under the same IsDomestic
        /// rule.
        /// </summary>
        public StringProperty Ort => _Ort ?? (_Ort = new StringProperty(this, nameof(Ort), true)
        {
            IsMandatory = true,
            LabelContent = ErvFirmenbuchRes.AdresseOrtLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AdresseOrtHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AdresseOrtHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsCollapsed = () => CountryLogic.IsDomestic(Staat)
        }.DependingOn(Staat));

        /// <summary>
        /// The address is part of its parent and cannot be removed on its own.
        /// </summary>
        protected override bool GetIsDeletable()
        { return false; }

    }
}
