using System;

namespace Garnodex.Infrastructure.Attributes
{
	// Ein Objekt, welches mit diesem Attribut versehen ist, wird bei Löschung von referenzierten Objekst
	// dieselben nicht automatisch löschen. Ist die Persistenzklasse auch im SimpleAccess enthalten, dann wird
	// das Löschen auch nicht vollzogen. Neben den automatischen Löschungen der Datenstrukturen in LxApp/Helper.cs
	// ist auch der Code von der generischen CRUD-Persistenzklasse anzupassen, deren Code zu ändern ist.
	// Siehe auch LxStockMovementLot
	[AttributeUsage( AttributeTargets.Class )]
	public class NoAutoDeleteAttribute : Attribute
	{
	}
}
