/*
 * Holds the logic for WiEReG entities: the ordering of document infos and format checks on a
 * Stammzahl. CheckStammzahl normalizes its input with NormalizeStammzahl before testing it against
 * four patterns. The parser reuses NormalizeStammzahl, so fingerprints are built from the same
 * space-free form.
 */
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.Logic;

using Garnodex.Helpers;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;


namespace Garnodex.Excerpts.WiEReG.Logic
{
    [Model( typeof( Entities.WiEReG ))]
    public class WiEReGLogic : ExcerptLogic
    {
        /// <summary>
        /// Example matches after normalization: "123456a" for _FBRegex (the letter must be
        /// lowercase), "1234567890" for _ZVRRegex, a 9 followed by twelve digits for _ERJRegex, and
        /// "R123A456B" for _KURRegex.
        /// </summary>
        private static Regex _FBRegex = new Regex( "^[0-9]{1,6}[a-z]$" );
        private static Regex _ZVRRegex = new Regex( "^[0-9]{1,10}$" );
        private static Regex _ERJRegex = new Regex( "^9[0-9]{12}$" );
        private static Regex _KURRegex = new Regex( "^R[0-9]{3}[A-Z][0-9]{3}[A-Z0-9]$" );
        private const string _Whitespace = " ";
        
        protected override bool DoSortDocumentInfos( IList<DocumentInfo> target, IList<DocumentInfo> source )
        {
            // PDF and XPS entries come first, then JPEG and PNG. Union drops duplicates, and
            // ToList snapshots the selection so that removing from source inside the loop is
            // allowed.
            foreach ( DocumentInfo di in source.Where( a => a.MimeType.IsAnyMimeTypeOf( "application/pdf", "application/vnd.ms-xpsdocument" )).Union( source.Where( a => a.MimeType.IsAnyMimeTypeOf( "image/jpeg", "image/png" ))).ToList())
            {
                target.Add( di );
                source.Remove( di );
            }

            // Whatever is left is appended in its original order; ToArray again keeps source from
            // changing while it is iterated.
            foreach(DocumentInfo di in source.ToArray())
            {
                target.Add( di );
                source.Remove( di );
            }

            return true;
        }

        public static bool CheckStammzahl( string stammzahl )
        {
            // A null input stays null here and makes Regex.IsMatch throw ArgumentNullException.
            stammzahl = WiEReGLogic.NormalizeStammzahl( stammzahl );

            // A value shaped like _FBRegex must also pass ObjectLogic.CheckFnr. If it fails, none
            // of the other patterns can match it because they allow no lowercase letter, so the
            // result is false.
            if ( WiEReGLogic._FBRegex.IsMatch( stammzahl ))
                if ( ObjectLogic.CheckFnr( stammzahl ))
                    return true;

            return WiEReGLogic._ZVRRegex.IsMatch( stammzahl ) || WiEReGLogic._ERJRegex.IsMatch( stammzahl ) || WiEReGLogic._KURRegex.IsMatch( stammzahl );
        }

        public static string NormalizeStammzahl( string stammzahl )
        {
            // Removes every space character, then Trim strips other leading or trailing
            // whitespace; for example " 123 456a " becomes "123456a".
            return stammzahl?.Replace( _Whitespace, string.Empty).Trim();
        }
    }
}
