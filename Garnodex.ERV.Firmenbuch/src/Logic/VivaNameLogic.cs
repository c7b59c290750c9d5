/*
 * Checks a Viva name for content, compares two names field by field and registers text limits for
 * its fields. The JuristischePerson flag decides which fields describe the name.
 */
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[Model(typeof(VivaName))]
	public class VivaNameLogic : SubObjectLogic
	{
		/// <summary>
		/// A legal person counts as filled only through Bezeichnung, and a natural person only
		/// through Vorname or Nachname. For example, a natural person with only Bezeichnung set
		/// returns false, as does one whose Nachname is just spaces.
		/// </summary>
		public static bool IsNotEmpty( VivaName vivaName )
		{
			if ( vivaName.JuristischePerson )
			{
				if ( !string.IsNullOrWhiteSpace( vivaName.Bezeichnung ) )
					return true;
			}
			else
			{
				if ( !string.IsNullOrWhiteSpace( vivaName.Nachname ) || !string.IsNullOrWhiteSpace( vivaName.Vorname ) )
					return true;
			}

			return false;
		}

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();

			AddFieldConstraints( new FieldConstraints( "Titel" ) { MaxLength = 40 } );
			AddFieldConstraints( new FieldConstraints( "Vorname" ) { MaxLength = 80 } );
			AddFieldConstraints( new FieldConstraints( "TitelNach" ) { MaxLength = 40 } );
			AddFieldConstraints( new FieldConstraints( "Bezeichnung" ) { MaxLength = 38, MaxLines = 11 } );
			AddFieldConstraints( new FieldConstraints( "Code" ) { MaxLength = 10 } );
			AddFieldConstraints( new FieldConstraints( "Form" ) { MaxLength = 3 } );
		}

		/// <summary>
		/// Compares each listed field with ordinal !=, so a difference in case, or null against an
		/// empty string, already counts as a mismatch. Returns true on the first mismatch.
		/// </summary>
		public static bool NameDiffers( VivaName vivaName1, VivaName vivaName2 )
		{
			if ( vivaName1.JuristischePerson != vivaName2.JuristischePerson )
				return true;

			if ( vivaName1.Bezeichnung != vivaName2.Bezeichnung )
				return true;

			if ( vivaName1.Titel != vivaName2.Titel )
				return true;

			if ( vivaName1.TitelNach != vivaName2.TitelNach )
				return true;

			if ( vivaName1.Vorname != vivaName2.Vorname )
				return true;

			if ( vivaName1.Nachname != vivaName2.Nachname )
				return true;

			if ( vivaName1.Geburtsdatum != vivaName2.Geburtsdatum )
				return true;

			if ( vivaName1.Code != vivaName2.Code )
				return true;

			if ( vivaName1.EigeneFirmenbuchnummer != vivaName2.EigeneFirmenbuchnummer )
				return true;

			if ( vivaName1.Form != vivaName2.Form )
				return true;

			return false;
		}
	}
}
