/*
 * Builds the display label of a Viva person, compares two persons including their citizenships,
 * hands out the next free person identifier in a filing and recognises newly added list entries by
 * their identifier. Comparison reuses VivaNameLogic and VivaAdresseLogic for the nested
 * sub-objects. Citizenships are turned into ISO3 codes through CountryLogic before they are
 * compared.
 */
using System.Linq;

using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Firmenbuch.Helpers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[Model(typeof(VivaPerson))]
	public class VivaPersonLogic : SubObjectLogic
	{
		/// <summary>
		/// Returns PersKennung and a colon, followed by either Bezeichnung or the name parts, each
		/// name part followed by a space. The final Trim drops the trailing space. For example,
		/// Kennung "1", Titel "Dr", Vorname "V" and Nachname "N" give "1: Dr V N " and then "1: Dr
		/// V N". Any object that is not a VivaPerson yields an empty string.
		/// </summary>
		protected override string DoGetName( LxBaseObject baseObject )
		{
			string textToDisplay = string.Empty;

			VivaPerson vivaPerson = baseObject as VivaPerson;
			if ( vivaPerson != null )
			{
				textToDisplay = vivaPerson.PersKennung + ": ";

				VivaName vivaName = vivaPerson.Name.SubObject;
				if ( vivaName.JuristischePerson )
				{
#pragma warning disable S2589 // Bug in SonarQube: https://jira.sonarsource.com/browse/SONARCS-539
					if ( !string.IsNullOrEmpty( vivaName.Bezeichnung ) )
						textToDisplay += vivaName.Bezeichnung;
#pragma warning restore S2589
				}
				else
				{
					if ( !string.IsNullOrEmpty( vivaName.Titel ) )
						textToDisplay += vivaName.Titel + " ";

					if ( !string.IsNullOrEmpty( vivaName.Vorname ) )
						textToDisplay += vivaName.Vorname + " ";

					if ( !string.IsNullOrEmpty( vivaName.Nachname ) )
						textToDisplay += vivaName.Nachname + " ";

					if ( !string.IsNullOrEmpty( vivaName.TitelNach ) )
						textToDisplay += vivaName.TitelNach;
				}
			}

			return textToDisplay?.Trim();
		}

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();

			AddFieldConstraints( new FieldConstraints( "AuslaendischesHandelsgericht" ) { MaxLength = 52, MaxLines = 2 } );
			AddFieldConstraints( new FieldConstraints( "AuslaendischesFirmenbuchnummer" ) { MaxLength = 52 } );
			AddFieldConstraints( new FieldConstraints( "AuslaendischerSitz" ) { MaxLength = 52 } );
		}

		/// <summary>
		/// With fullcheck true, name, Code and address are compared as well. The foreign register
		/// data, the residence state and the citizenships are compared in every case.
		/// </summary>
		public static bool PersonDiffers( VivaPerson vivaPerson1, VivaPerson vivaPerson2, bool fullcheck )
		{
			if ( fullcheck )
			{
				if ( VivaNameLogic.NameDiffers( vivaPerson1.Name.SubObject, vivaPerson2.Name.SubObject ) )
					return true;

				if ( vivaPerson1.Name.SubObject.Code != vivaPerson2.Name.SubObject.Code )
					return true;

				if ( VivaAdresseLogic.AdresseDiffers( vivaPerson1.Adresse.SubObject, vivaPerson2.Adresse.SubObject ) )
					return true;
			}

			if ( vivaPerson1.AuslaendischeRechtsform != vivaPerson2.AuslaendischeRechtsform )
				return true;

			if ( vivaPerson1.AuslaendischerSitz != vivaPerson2.AuslaendischerSitz )
				return true;

			if ( vivaPerson1.AuslaendischesFirmenbuchnummer != vivaPerson2.AuslaendischesFirmenbuchnummer )
				return true;

			if ( vivaPerson1.AuslaendischesHandelsgericht != vivaPerson2.AuslaendischesHandelsgericht )
				return true;

			if ( vivaPerson1.WohnsitzStaat != vivaPerson2.WohnsitzStaat )
				return true;

			if ( StaatsbuergerschaftenDiffers( vivaPerson1, vivaPerson2 ) )
				return true;

			return false;
		}

		/// <summary>
		/// A null list and a non-null list differ, so an empty list also differs from null. Lists
		/// are compared as sorted ISO3 codes, so order is ignored but repeats count: {AUT, DEU}
		/// equals {DEU, AUT}, while {AUT, AUT} differs from {AUT}.
		/// </summary>
		public static bool StaatsbuergerschaftenDiffers( VivaPerson vivaPerson1, VivaPerson vivaPerson2 )
		{
			if ( vivaPerson1.Staatsbuergerschaften == null && vivaPerson2.Staatsbuergerschaften != null )
				return true;

			if ( vivaPerson1.Staatsbuergerschaften != null && vivaPerson2.Staatsbuergerschaften == null )
				return true;

			if ( vivaPerson1.Staatsbuergerschaften != null && vivaPerson2.Staatsbuergerschaften != null )
			{
				LxSubObject lxSubObject = vivaPerson1;
				LxBaseObject lxBaseObject1 = lxSubObject.BaseObject;
				LxSubObject lxSubObject2 = vivaPerson2;
				LxBaseObject lxBaseObject2 = lxSubObject2.BaseObject;
				IOrderedEnumerable<string> viva1Countries = from a in vivaPerson1.Staatsbuergerschaften
															 select CountryLogic.GetFromId( a.Staatsbuergerschaft ).Iso3 into a
															 orderby a
															 select a;

				IOrderedEnumerable<string> viva2Countries = from a in vivaPerson2.Staatsbuergerschaften
															 select CountryLogic.GetFromId( a.Staatsbuergerschaft ).Iso3 into a
															 orderby a
															 select a;
				if ( !viva1Countries.SequenceEqual( viva2Countries ) )
					return true;
			}

			return false;
		}

		/// <summary>
		/// Tries identifiers built from 1, 2, 3 and so on, and returns the first one that no person
		/// in the filing already uses. Gaps left by removed persons are therefore filled first.
		/// </summary>
		public static string GetNextPersonenKennung( VivaFbAntrag antrag )
		{
			string nextPersonenKennung ;

			int iter = 1;
			while ( true ) 
			{
				nextPersonenKennung = FirmenbuchMethods.ToPersonenKennung( iter );

				if ( !(antrag.Personen.Any(person => person.PersKennung == nextPersonenKennung) ) )
					break;

				iter++;
			} 

			return nextPersonenKennung;
		}

		/// <summary>
		/// Treats an identifier made only of digits as a new entry. An empty string also passes,
		/// because All returns true on an empty sequence.
		/// </summary>
		public static bool IsListEntryNew( VivaPerson person )
		{
			return person.PersKennung.All( c => char.IsDigit( c ) );
		}
	}
}
