/*
 * Serializable sub-object holding the share data of a Viva record: kind, count, listing flag and
 * organisation form. Each setter goes through RaiseAndSetIfChanged from SubObjectBase. The Logic
 * attribute links the type to VivaAktienLogic, whose AktieDiffers compares exactly these four
 * properties.
 */
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure.Extensions;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Models;
using Garnodex.Persons;
using Microsoft.Extensions.Logging;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    [Logic(typeof(VivaAktienLogic))]
    public class VivaAktien : SubObjectBase
    {
        #region Variable

	    private AktienArt _AktienArt;
	    /// <summary>
	    /// A null AktienAnzahl means no count is entered; the view model only shows the count for
	    /// StueckAktien.
	    /// </summary>
	    private decimal? _AktienAnzahl;
	    private bool _BoersenNotiert;
	    private OrganisationsForm _OrganisationsForm;

		#endregion

		#region Properties

	    /// <summary>
	    /// Aktienart
	    /// </summary>
	    [DataMember(Order = 0)]
	    public AktienArt AktienArt
	    {
		    get { return _AktienArt; }
		    set { RaiseAndSetIfChanged(ref _AktienArt, value); }
	    }

	    /// <summary>
	    /// Aktienanzahl
	    /// </summary>
	    [DataMember(Order = 1)]
	    public decimal? AktienAnzahl
	    {
		    get { return _AktienAnzahl; }
		    set { RaiseAndSetIfChanged(ref _AktienAnzahl, value); }
	    }

	    /// <summary>
	    /// Börsennotiert
	    /// </summary>
	    [DataMember(Order = 2)]
	    public bool BoersenNotiert
	    {
			get { return _BoersenNotiert; }
			set { RaiseAndSetIfChanged(ref _BoersenNotiert, value); }
	    }

	    /// <summary>
	    /// Organisations-Gesellschaftsform
	    /// </summary>
	    [DataMember(Order = 0)]
	    public OrganisationsForm OrganisationsForm   
	    {
		    // OrganisationsForm shares Order 0 with AktienArt, and DataContractSerializer orders
		    // ties alphabetically, so the element order is AktienArt, OrganisationsForm,
		    // AktienAnzahl, BoersenNotiert.
		    get { return _OrganisationsForm; }
		    set { RaiseAndSetIfChanged(ref _OrganisationsForm, value); }
	    }
	    #endregion

		#region ctor

		/// <summary>
		/// Fields keep their defaults: the zero value of each enum, a null count and false.
		/// </summary>
		public VivaAktien()
		{
		}

		#endregion
	}
}
