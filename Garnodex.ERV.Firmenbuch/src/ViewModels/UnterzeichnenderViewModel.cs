/*
 * A view model for one signatory entry in a collection, exposing the chosen participant and the
 * signing date as editable properties that are each created lazily on first access. GetText builds
 * the display text from the participant and, when present, the date read from the underlying item.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class UnterzeichnenderViewModel : CollectionItemViewModel<Unterzeichnender>
    {
        public override string ToString()
        {
            return $"{Beteiligter}";
        }

        /// <summary>
        /// Example: with a date set, the result is the participant text followed by ",
        /// unterzeichnet am" and the date in the current culture's short date format; without one,
        /// only the participant text.
        /// </summary>
        protected override string GetText()
        {
            Unterzeichnender unterzeichn = this.TypedItem;
            string text = Beteiligter.ToString();
            if (unterzeichn.DatumUnterschrift.HasValue)
            {
                text += string.Format(", unterzeichnet am {0:d}", unterzeichn.DatumUnterschrift);
            }

            return text;
        }

        private SubObjectReferenceProperty<FbBeteiligter> _Beteiligter;

        /// <summary>
        /// Its choices come from the owning Schriftsatz's FbBeteiligte, so Object must be an
        /// FbSchriftsatz when this is first read.
        /// </summary>
        public SubObjectReferenceProperty<FbBeteiligter> Beteiligter =>
            _Beteiligter ?? (_Beteiligter = new SubObjectReferenceProperty<FbBeteiligter>(this, propertyName: nameof(Beteiligter))
            {
                Domain = FbSchriftsatz.FbBeteiligte,
                LabelContent = ErvFirmenbuchRes.UnterzeichnenderBeteiligterLabel,
                ResourceNameText = nameof(ErvFirmenbuchRes.UnterzeichnenderBeteiligterHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.UnterzeichnenderBeteiligterHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes)
            });

        /// <summary>
        /// The "as" cast yields null when Object is of another type.
        /// </summary>
        private FbSchriftsatz FbSchriftsatz => Object as FbSchriftsatz;

        private ExtendedProperty<System.DateTime?> _DatumUnterschrift;

        public ExtendedProperty<System.DateTime?> DatumUnterschrift
        {
            get
            {
                return _DatumUnterschrift ?? (_DatumUnterschrift = new ExtendedProperty<System.DateTime?>(this, nameof(DatumUnterschrift))
                {
                    LabelContent = "Datum der Unterschrift",
                    ResourceNameText = nameof(ErvFirmenbuchRes.UnterzeichnenderDatumUnterschriftHelp),
                    ResourceNameUri = nameof(ErvFirmenbuchRes.UnterzeichnenderDatumUnterschriftHelpUri),
                    ResourceType = typeof(ErvFirmenbuchRes)

                });
            }
        }
    }
}
