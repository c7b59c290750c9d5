/*
 * Fills the beneficial owner check answer from a response stream that may be XML or HTML.
 * ParseFrom checks the format and dispatches. The XML path deserializes a CompanyOrderCheckReply
 * and rebuilds the BeneficialOwners list. The HTML path scrapes the Funktionsträger section
 * through SharedMethods.ParseFunctionaries and rebuilds the Functionaries list. Both paths get the
 * answer object through InvokeOnDispatcher and clear their list before refilling it, and any
 * exception becomes a warning on the result.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.CRIF.CRIF36;

namespace Garnodex.Excerpts.CRIF.Parsers
{
    public class CrifBeneficialOwnerCheckParser : BaseResponseParser
    {
        public CrifBeneficialOwnerCheckParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        private void ParseFromXML(System.IO.Stream stream)
        {
            CrifBeneficialOwnerCheck cboc = Excerpt as CrifBeneficialOwnerCheck;

            // Rewinds because the format check in ParseFrom may have moved the position; disposing
            // the reader below also closes the stream.
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream))
            {
                var xmlSerializer = new XmlSerializer(typeof(CompanyOrderCheckReply));
                var reply = (CompanyOrderCheckReply)xmlSerializer.Deserialize(reader);
                // If Excerpt is not a CrifBeneficialOwnerCheck, cboc is null and this throws,
                // which ParseFrom reports as a warning.
                var antwort = InvokeOnDispatcher.Invoke(() => cboc.Antwort.SubObject);
                // The list is cleared only after deserializing succeeded, so malformed XML leaves
                // the previous owners in place.
                antwort.BeneficialOwners.Clear();

                if (reply?.companyDetails?.beneficialOwners?.owner != null)
                {
                    foreach (var owner in reply.companyDetails.beneficialOwners.owner)
                    {
                        var boc = new SubObjects.BeneficialOwner();
                        boc.FirstName = owner.firstName;
                        boc.Name = owner.name;
                        // Each Specified flag says whether the optional XML value was present;
                        // absent values leave the defaults.
                        if (owner.crifIdSpecified) boc.CrifID = owner.crifId.ToString();
                        // Expects the number as yyyyMMdd, so 19800215 becomes 15 February 1980;
                        // any other shape throws, which ends the loop but keeps the owners already
                        // added.
                        if (owner.birthdateSpecified) boc.Birthday = DateTime.ParseExact(owner.birthdate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        if (owner.participationSpecified) boc.Participation = owner.participation;
                        boc.LevelOfParticipation = owner.levelOfParticipation;
                        boc.Comment = owner.comment;
                        var address = boc.Address.SubObject;
                        address.Streetname = owner.street;
                        address.Number = owner.houseNumber;
                        address.City = owner.city;
                        address.Zip = owner.zip;
                        antwort.BeneficialOwners.Add(boc);
                    }
                }
            }
        }

        private void ParseFromHtml(System.IO.Stream stream)
        {
            CrifBeneficialOwnerCheck cboc = Excerpt as CrifBeneficialOwnerCheck;

            stream.Position = 0;
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.Load(stream, System.Text.Encoding.UTF8);

            // Duplicates are found by exact name text, so the first entry for a name wins.
            var found = new System.Collections.Generic.HashSet<string>();

            var antwort = InvokeOnDispatcher.Invoke(() => cboc.Antwort.SubObject);
            antwort.Functionaries.Clear();

            foreach (var (name, function, dob) in SharedMethods.ParseFunctionaries(doc))
            {
                if (found.Contains(name))
                {
                    continue;
                }

                var sobj = new SubObjects.Functionary();

                // A name that fails the person test, or cannot be split, is stored whole as a
                // company.
                if (Garnodex.BaseEntities.SharedMethods.PersonMethods.IsPossiblePerson(name) && Garnodex.BaseEntities.SharedMethods.PersonMethods.TrySplitPersonName(name, out string firstname, out string lastname, out string[] prefix, out string[] suffix))
                {
                    sobj.Name = lastname;
                    sobj.FirstName = firstname;
                    sobj.Type = CrifType.Person;
                }
                else
                {
                    sobj.Name = name;
                    sobj.Type = CrifType.Company;
                }

                if (dob.HasValue)
                {
                    sobj.BirthOrFoundingDate = dob.Value;
                }
                sobj.Function = function;

                found.Add(name);
                antwort.Functionaries.Add(sobj);
            }
        }

        /// <summary>
        /// Returns true in every case; callers learn of a parse error only through the EXCERPT_1020
        /// warning, which carries the full exception text.
        /// </summary>
        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            bool returnValue = true;

            try
            {
                var isXml = XmlHelper.IsXml(stream);
                if (isXml)
                {
                    ParseFromXML(stream);
                }
                else
                {
                    ParseFromHtml(stream);
                }
            }
            catch (Exception ex)
            {
                result.AddWarning(new DetailedMessage("EXCERPT_1020", "Parsing Failed", ex.ToString()));
            }
            return returnValue;
        }
    }
}
