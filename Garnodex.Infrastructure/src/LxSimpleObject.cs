/*
 * Constructible data-contract object that adds nothing to LxBaseObject, so it keeps only the base
 * behavior.
 */
using System.Runtime.Serialization;
using Garnodex.Helpers;

namespace Garnodex.Infrastructure
{
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxSimpleObject : LxBaseObject
	{
		#region Constructor/Destructor
		public LxSimpleObject()
			: base()
		{
		}

		~LxSimpleObject()
		{
		}
		#endregion
	}
}
