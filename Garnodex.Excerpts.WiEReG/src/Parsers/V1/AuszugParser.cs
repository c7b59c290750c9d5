/*
 * Parses an XML GetAuszugResponse into the answer object of a WiEReGAuszug, turning each listed
 * person into a NatuerlichePerson or JuristischePerson with its addresses. ParseFrom first clears
 * the answer, then deserializes the stream and appends persons one by one. If it fails partway,
 * the persons already added stay. The two DSGVO entry types are skipped, and unknown person types
 * produce a warning. After every successful deserialization a data fingerprint built from the
 * normalized Stammzahl is added. Failures are reported as warnings and signalled by returning
 * false instead of throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;

using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.WiEReG.Resources;
using Garnodex.Excerpts.WiEReG.Logic;
using Garnodex.Excerpts.WiEReG.SubObjects;

using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

using Garnodex.Excerpts.SubObjects;
using Garnodex.Services.External.WiEReG.WiEReGManagment;

namespace Garnodex.Excerpts.WiEReG.Parsers.V1
{
    public class AuszugParser : BaseResponseParser
    {
        public AuszugParser( Excerpt excerpt ) : base( excerpt )
        {}

        /// <summary>
        /// Accepts either a single PostAdresseTyp or a sequence of them, because the source
        /// property is typed as object; any other value, null included, adds no address. A missing
        /// Zustelladresse leaves house number and street null, while country, place and postal code
        /// are still copied.
        /// </summary>
        private void ParseAdressen( Person person, object adressen )
        {
            if ( adressen is PostAdresseTyp postAddress )
            {
                Adresse address = new Adresse
                {
                    Hausnummer = postAddress.Zustelladresse?.Orientierungsnummer,
                    Strassenname = postAddress.Zustelladresse?.Strassenname,
                    Staatscode = postAddress.Staatscode,
                    Ortschaft = postAddress.Ortschaft,
                    Postleitzahl = postAddress.Postleitzahl                    
                };

                person.Adressen.Add( address );
            }
            else
            if ( adressen is IEnumerable<PostAdresseTyp> postAdressen )
            {
                foreach ( PostAdresseTyp adresse in postAdressen )
                {
                    Adresse address = new Adresse()
                    {
                        Hausnummer = adresse.Zustelladresse?.Orientierungsnummer,
                        Strassenname = adresse.Zustelladresse?.Strassenname,
                        Staatscode = adresse.Staatscode,
                        Ortschaft = adresse.Ortschaft,
                        Postleitzahl = adresse.Postleitzahl
                    };

                    person.Adressen.Add( address );
                }
            }
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            try
            {
                WiEReGAuszug ecauszug = Excerpt as WiEReGAuszug;

                // Clearing and reading the answer both go through InvokeOnDispatcher. The returned
                // SubObject is the object whose Personen list receives every person added below.
                AuszugAntwort auszug = InvokeOnDispatcher.Invoke(() =>
                    {
                        ecauszug.ClearAntwort();

                        return ecauszug.Antwort.SubObject;
                    });

                XmlSerializer ser = new XmlSerializer( typeof(GetAuszugResponse) );

                // If the stream does not deserialize to GetAuszugResponse, the
                // InvalidOperationException below is thrown, and the catch turns it into a
                // warning.
                if ( ser.Deserialize( stream ) is GetAuszugResponse parse )
                {
                    // Without an extended current excerpt no persons are added, but the
                    // fingerprint is still recorded.
                    if ( parse.AktuellerErweiterterAuszug != null )
                    { 
                        AktuellerErweiterterAuszugType aea = parse.AktuellerErweiterterAuszug;

                        // A null or empty person array skips the loop.
                        if ( aea.Personen?.Length > 0 )
                        {
                            foreach ( AbstractPersonInAuszugType person in aea.Personen )
                            {
                                switch ( person )
                                {
                                case NatuerlichePersonInAuszugType natuerlichePerson:

                                    NatuerlichePerson np = new NatuerlichePerson
                                    {
                                        Vorname = natuerlichePerson.PersonenName.Vorname,
                                        Nachname = natuerlichePerson.PersonenName.Familienname.Value,
                                        PersonenNummer = natuerlichePerson.personennummer
                                    };

                                    // Geburtsdatum is copied only when its Specified flag says the
                                    // XML carried it; otherwise the date keeps its default.
                                    if ( natuerlichePerson.GeburtsdatumSpecified )
                                        np.Geburtsdatum = natuerlichePerson.Geburtsdatum;

                                    ParseAdressen( np, natuerlichePerson.Item );                                    

                                    auszug.Personen.Add( np );

                                    break;

                                case EinschraenkungDSGVONatuerlichePersonInAuszugType dsgvo:

                                    // Data on natural person is removed
                                    break;

                                // Entries of this type still yield name, person number and an
                                // optional birth date, but no addresses are read for them.
                                case EinschraenkungPar10ANatuerlichePersonInAuszugType parag10:

                                    NatuerlichePerson npg = new NatuerlichePerson
                                    {
                                        Vorname = parag10.PersonenName.Vorname,
                                        Nachname = parag10.PersonenName.Familienname.Value,
                                        PersonenNummer = parag10.personennummer
                                    };

                                    if ( parag10.GeburtsdatumSpecified )
                                        npg.Geburtsdatum = parag10.Geburtsdatum;

                                    auszug.Personen.Add( npg );                                    
                                    break;

                                case LoeschungDSGVONatuerlichePersonInAuszugType dsgvol:

                                    // Data on natural person is removed
                                    break;

                                case RechtstraegerAuslandInAuszugType ausland:

                                    // Foreign and domestic legal entities both take their full
                                    // name, person number and identification value; only domestic
                                    // ones also get a NummernTyp.
                                    JuristischePerson ap = new JuristischePerson
                                    {
                                        Bezeichnung = ausland.VollerName,
                                        PersonenNummer = ausland.personennummer,
                                        Nummer = ausland.Identification.Value 
                                    };
                                
                                    ParseAdressen( ap, ausland.Geschaeftsadresse );

                                    auszug.Personen.Add( ap );                                    
                                    break;

                                case RechtstraegerInlandInAuszugType inland:

                                    JuristischePerson ip = new JuristischePerson
                                    {
                                        Bezeichnung = inland.VollerName,
                                        PersonenNummer = inland.personennummer,
                                        Nummer = inland.Identification.Value
                                    };

                                    // A type outside the four listed cases leaves NummernTyp at
                                    // its default.
                                    switch ( inland.Identification.Type )
                                    {
                                    case ArtSchluesselRechtstraegerInlandType.Item2: ip.NummernTyp = JuristischeNummerTyp.ERJ; break;
                                    case ArtSchluesselRechtstraegerInlandType.Item0: ip.NummernTyp = JuristischeNummerTyp.FBN; break;
                                    case ArtSchluesselRechtstraegerInlandType.Item3: ip.NummernTyp = JuristischeNummerTyp.KUR; break;
                                    case ArtSchluesselRechtstraegerInlandType.Item1: ip.NummernTyp = JuristischeNummerTyp.ZVR; break;
                                    }

                                    ParseAdressen( ip, inland.Geschaeftsadresse );

                                    auszug.Personen.Add( ip );    
                                    break;

                                default:

                                    // An unknown subtype does not stop parsing: a WRA_1010 warning
                                    // is added for each one and the loop moves on.
                                    result.AddWarning( new DetailedMessage
                                    (
                                        "WRA_1010",
                                        "Unbekannter Personentyp in Personenliste",
                                        null
                                    ));

                                    break;
                                }
                            }
                        }
                    }

                    // Compute Data Fingerprint
                    Excerpt.DataFingerprints.Add( new DataFingerprint()
                    { 
                        Fingerprint = $"SZ {WiEReGLogic.NormalizeStammzahl( ecauszug.Stammzahl)}".ComputeHash()
                    });
                }
                else
                    throw new System.InvalidOperationException("Unable to parse Stream as 'GetAuszugResponse'.");

                // This point is reached only after the fingerprint has been added; for example, a
                // Stammzahl of "123 456a" hashes the text "SZ 123456a".
                return true;
            }
            catch( System.Exception ex )
            {
                // Any failure, deserialization errors included, becomes a warning carrying the
                // ParsingFailed text and the full exception. By contrast, DoParse in the entity
                // records its failures as errors.
                result.AddWarning( new DetailedMessage
                (
                    null,
                    WiEReGRes.ParsingFailed,
                    ex.ToString()
                ));

                return false; 
            }
            
        }
    }
}
