/*
 * Declares a data-contract enum of fifteen kinds of justice offices. Each member carries
 * EnumMember with no Value, so members serialize by name and renaming one breaks stored or
 * exchanged data. Unlike the enums in Enums.cs, these members have no localized descriptions.
 */
namespace Garnodex.BaseEntities
{
	using System.Runtime.Serialization;

	// JustizdienststelleType
	//Bezirksgericht
	//Landesgericht
	//Oberlandesgericht
	//ObersterGerichtshof
	//ArbeitsUndSozialgericht
	//Verwaltungsgerichtshof
	//Verfassungsgerichtshof
	//Schulungsgericht
	//Staatsanwaltschaft
	//Oberstaatsanwaltschaft
	//Korruptionsstaatsanwaltschaft
	//Generalprokuratur
	//SonstigeDienststelle
	//EuropaeischeStaatsanwaltschaft
	//EuropaeischerGerichtshof

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum JustizdienststelleType
	{
		/// <summary>
		/// Bezirksgericht is value 0, so a default JustizdienststelleType is Bezirksgericht.
		/// </summary>
		[EnumMember]
		Bezirksgericht,
		[EnumMember]
		Landesgericht,
		[EnumMember]
		Oberlandesgericht,
		[EnumMember]
		ObersterGerichtshof,
		[EnumMember]
		ArbeitsUndSozialgericht,
		[EnumMember]
		Verwaltungsgerichtshof,
		[EnumMember]
		Verfassungsgerichtshof,
		[EnumMember]
		Schulungsgericht,
		[EnumMember]
		Staatsanwaltschaft,
		[EnumMember]
		Oberstaatsanwaltschaft,
		[EnumMember]
		Korruptionsstaatsanwaltschaft,
		[EnumMember]
		Generalprokuratur,
		[EnumMember]
		SonstigeDienststelle,
		[EnumMember]
		EuropaeischeStaatsanwaltschaft,
		/// <summary>
		/// As the last member, EuropaeischerGerichtshof has value 14, and members added after it
		/// keep every existing value.
		/// </summary>
		[EnumMember]
		EuropaeischerGerichtshof
	}
}
