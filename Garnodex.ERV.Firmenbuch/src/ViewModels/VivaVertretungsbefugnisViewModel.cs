/*
 * Edits one VivaVertretungsbefugnis item in a collection and exposes a single mandatory, lazily
 * built reference to a VivaZweigniederlassung, chosen from the Zweigniederlassungen of the Antrag.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// ViewModel for <see cref="VivaVertretungsbefugnis"/>
    /// </summary>
    public class VivaVertretungsbefugnisViewModel : CollectionItemViewModel<VivaVertretungsbefugnis>
    {
        #region Properties

        /// <summary>
        /// Casts Object with as, so this is null whenever Object is not a VivaFbAntrag.
        /// </summary>
        protected VivaFbAntrag Antrag => Object as VivaFbAntrag;

        private SubObjectReferenceProperty<VivaZweigniederlassung> _Zweigniederlassung;

        /// <summary>
        /// Domain is read from Antrag once, on the first access; later reads return the cached
        /// property without assigning Domain again, so the choices are bound to the
        /// Zweigniederlassungen reference taken at that moment.
        /// </summary>
        public SubObjectReferenceProperty<VivaZweigniederlassung> Zweigniederlassung => _Zweigniederlassung ?? (_Zweigniederlassung = new SubObjectReferenceProperty<VivaZweigniederlassung>(this, nameof(Zweigniederlassung))
        {
            IsMandatory = true,
            Domain = Antrag.Zweigniederlassungen,
            LabelContent = ErvFirmenbuchRes.VivaFunktionZweigniederlassungLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.VivaFunktionZweigniederlassungHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.VivaFunktionZweigniederlassungHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)  
        });

        #endregion

        #region .ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="VivaVertretungsbefugnisViewModel"/> class.
        /// </summary>
        public VivaVertretungsbefugnisViewModel()
        {
        }

        #endregion

    }
}
