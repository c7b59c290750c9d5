/*
 * Decides for one Rechtstatsache entry of a Viva filing whether it holds any content and whether
 * two such entries differ, and registers length limits for its text fields. Both checks pass the
 * address and name sub-objects to VivaAdresseLogic and VivaNameLogic, then test the entry's own
 * strings.
 */
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[Model(typeof(VivaMultiRechtstatsache))]
	public class VivaMultiRechtstatsacheLogic : SubObjectLogic
	{
		/// <summary>
		/// Adds this model's limits after the base class has registered its own. Fields are named
		/// by string, so a renamed property needs its string changed here too.
		/// </summary>
		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();

			AddFieldConstraints( new FieldConstraints( "Beschreibung" ) { MaxLength = 60, MaxLines = 13 } );
			AddFieldConstraints( new FieldConstraints( "Zusatztext" ) { MaxLength = 40 } );
			AddFieldConstraints( new FieldConstraints( "Behoerde" ) { MaxLength = 80 } );
			AddFieldConstraints( new FieldConstraints( "AuslaendischesGericht" ) { MaxLength = 80 } );
			AddFieldConstraints( new FieldConstraints( "AuslaendischeFirmenbuchnummer" ) { MaxLength = 80 } );
		}

		/// <summary>
		/// With fullcheck false, the address is skipped and only Code and EigeneFirmenbuchnummer of
		/// the name are compared. With fullcheck true, the whole address and name are compared
		/// first. The first difference found returns true.
		/// </summary>
		public static bool MultiRechtstatsacheDiffers( VivaMultiRechtstatsache left, VivaMultiRechtstatsache right, bool fullcheck )
		{
			if ( fullcheck )
			{
				if ( VivaAdresseLogic.AdresseDiffers( left.Adresse.SubObject, right.Adresse.SubObject ) )
					return true;

				if ( VivaNameLogic.NameDiffers( left.Name.SubObject, right.Name.SubObject ) )
					return true;
			}

			// Strings compare ordinally with !=, so null and an empty string count as different.
			if ( left.Beschreibung != right.Beschreibung )
				return true;

			if ( left.Zusatztext != right.Zusatztext )
				return true;

			if ( left.Name.SubObject.Code != right.Name.SubObject.Code )
				return true;

			if ( left.Name.SubObject.EigeneFirmenbuchnummer != right.Name.SubObject.EigeneFirmenbuchnummer )
				return true;

			if ( left.AuslaendischeFirmenbuchnummer != right.AuslaendischeFirmenbuchnummer )
				return true;
			
			if ( left.AuslaendischesGericht != right.AuslaendischesGericht )
				return true;

			return false;
		}

		/// <summary>
		/// Returns true as soon as any part has content, and whitespace-only strings count as
		/// empty. Adresse and Name must be non-null, because their SubObject is read directly.
		/// </summary>
		public static bool IsNotEmpty( VivaMultiRechtstatsache vivaMultiRechtstatsache )
		{
			if ( VivaAdresseLogic.IsNotEmpty( vivaMultiRechtstatsache.Adresse.SubObject ) )
				return true;

			if ( VivaNameLogic.IsNotEmpty( vivaMultiRechtstatsache.Name.SubObject ) )
				return true;
				
			if ( !string.IsNullOrWhiteSpace( vivaMultiRechtstatsache.AuslaendischeFirmenbuchnummer ) )
				return true;

			if( !string.IsNullOrWhiteSpace( vivaMultiRechtstatsache.AuslaendischesGericht ) )
				return true;

			if( !string.IsNullOrWhiteSpace( vivaMultiRechtstatsache.Behoerde ) )
				return true;

			if ( !string.IsNullOrWhiteSpace( vivaMultiRechtstatsache.Beschreibung ) )
				return true;

			if ( !string.IsNullOrWhiteSpace( vivaMultiRechtstatsache.Zusatztext ) )
				return true;

			return false;
		}
	}
}
