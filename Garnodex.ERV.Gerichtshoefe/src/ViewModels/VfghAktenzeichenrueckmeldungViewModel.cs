using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.ViewModels;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert eine Aktenzeichenrückmeldung an den Verfassungsgerichtshof.
/// </summary>
public class VfghAktenzeichenrueckmeldungViewModel : GhAktenzeichenrueckmeldungViewModel<VfghAktenzeichenrueckmeldung>
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">
    /// Die Aktenzeichenrückmeldung an den Verfassungsgerichtshof, die dargestellt werden soll.
    /// </param>
    public VfghAktenzeichenrueckmeldungViewModel(VfghAktenzeichenrueckmeldung schriftsatz)
        : base(schriftsatz)
    {
    }
}
