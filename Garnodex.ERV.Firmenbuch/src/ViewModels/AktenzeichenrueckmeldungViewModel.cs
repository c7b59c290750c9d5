/*
 * View model for an Aktenzeichenrueckmeldung that declares nothing of its own; its constructor
 * only hands the document to the FbRueckverkehrViewModel base, so all fields, children and
 * behaviour come from that generic base.
 */
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Viewmodel class for a Aktenzeichenrueckmeldung.
    /// </summary>
    [ViewModel(typeof(Aktenzeichenrueckmeldung))]
    public class AktenzeichenrueckmeldungViewModel : FbRueckverkehrViewModel<Aktenzeichenrueckmeldung>
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AktenzeichenrueckmeldungViewModel(Aktenzeichenrueckmeldung schriftsatz)
            : base(schriftsatz)
        {
        }
    }
}
