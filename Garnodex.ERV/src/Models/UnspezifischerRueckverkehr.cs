using System.Runtime.Serialization;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Models
{
	/// <summary>
	/// Stellt ein <see cref="LxObject"/> für unspezifischen ERV-Rückverkehr dar. 
	/// </summary>
	/// <seealso cref="LxObject" />
	[Logic(typeof(UnspezifischerRueckverkehrLogic)), DataContract(Namespace = "http://garnodex.at/Garnodex/ERV")]
	public class UnspezifischerRueckverkehr : Schriftsatz
	{
		#region Constructors
		
        /// <summary>
        /// Every instance is marked Foreign at creation, so it shows up under the indexed Foreign
        /// column of the Schriftsatz table.
        /// </summary>
        public UnspezifischerRueckverkehr()
			: base()
		{
		    Foreign = true;
		}
		
        #endregion

		#region Properties/Members
       
		/// <summary>
		/// Raises PropertyChanged on every assignment, even when the value is unchanged.
		/// </summary>
		private string _ErvApp;
        /// <summary>
		/// Liefert die Herkunftsapplikation
		/// </summary>
		/// <value>
		/// Die Herkunftsapplikation, wie in den Einstellungen konfiguriert.
		/// </value>
		[DataMember(IsRequired = false, Order = 0)]
		public string ErvApp
        {
            get { return _ErvApp; }
            set {
                _ErvApp = value;
                OnPropertyChanged("ErvApp");
            }
        }

        /// <summary>
        /// Created on first access with this filing as owner, so it is never null.
        /// </summary>
        private LxCollection<Anhang> _Anhaenge;
        /// <summary>
        /// Liefert die <see cref="Anhang"/>e des Schriftsatzes.
        /// </summary>
        /// <value>Die <see cref="Anhang"/> des Schriftsatzes.</value>
        [DataMember(IsRequired = false, Order = 1)]
        public LxCollection<Anhang> Anhaenge => _Anhaenge ?? (_Anhaenge = new LxCollection<Anhang>(this));

        #endregion
	}
}
