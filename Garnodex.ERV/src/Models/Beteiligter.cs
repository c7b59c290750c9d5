/*
 * Defines a participant sub-object that refers to a person only by its LxId, serialized as a
 * single data-contract member; behaviour and checks are attached through the Logic and Validator
 * attributes.
 */
using System.Runtime.Serialization;

using Garnodex.ObjectUI.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;

using Garnodex.ERV.Logic;
using Garnodex.ERV.Validation;
using Garnodex.ERV.Interfaces;

namespace Garnodex.ERV.Models
{
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	[NonMetaData]
	[Logic(typeof(BeteiligterLogic))]
	[Validator(typeof(BeteiligterValidator))]
	
	public class Beteiligter : SubObjectBase, IBeteiligter
	{
		
		#region Members

		private LxId _Person;
		[DataMember(Order = 1, IsRequired = false)]
		public LxId Person
		{
			get { return _Person; }
			set
			{
				_Person = value;
				OnPropertyChanged("Person");
			}
		}
		
		#endregion
        
		#region Constructor

		public Beteiligter() : base()
		{
		}

		/// <summary>
		/// Goes through the Person setter, so a change notification is raised during construction.
		/// </summary>
		public Beteiligter(LxId person) : base()
		{
			Person = person;
		}

		#endregion
	}
}
