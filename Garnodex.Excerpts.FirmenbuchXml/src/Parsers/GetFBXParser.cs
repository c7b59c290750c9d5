/*
 * Chooses the response parser for an excerpt. CurrentVersion.Get maps the excerpt's Date to a
 * FirmenbuchXmlVersion, and that version selects either the V1 or the V2 parser classes. Within a
 * version, the runtime type of the excerpt selects one of eight parser classes, and the chosen
 * parser is constructed with the excerpt itself. When no branch matches, null is returned, so
 * callers must handle a missing parser.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Services.External.FB;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers
{
    public class GetFBXParser : IGetParser
    {
        /// <summary>
        /// Precondition: excerpt must not be null, because its Date is read first. Null is returned
        /// for a version other than V1 or V2, or for an excerpt whose type matches none of the
        /// eight checks.
        /// </summary>
        public IResponseParser GetParser(Excerpt excerpt)
        {
          
            FirmenbuchXmlVersion version = CurrentVersion.Get(excerpt.Date);

            switch (version)
            {
                // The is-checks run from top to bottom and the first match wins. An excerpt type
                // derived from a type tested earlier would get the earlier type's parser, so any
                // subtype must sit above its base.
                case FirmenbuchXmlVersion.V1:

                    if (excerpt is Auszug)
                    {
                        return new V1.AuszugParser(excerpt);
                    }
                    else if (excerpt is IWGAuszug)
                    {
                        return new V1.IWGAuszugParser(excerpt);
                    }
                    else if (excerpt is SucheFirma)
                    {
                        return new V1.SucheFirmaParser(excerpt);
                    }
                    else if (excerpt is SucheUrkunde)
                    {
                        return new V1.SucheUrkundeParser(excerpt);
                    }
                    else if (excerpt is Urkunde)
                    {
                        return new V1.UrkundeParser(excerpt);
                    }
                    else if (excerpt is VeraenderungenFirma)
                    {
                        return new V1.VeraenderungenFirmaParser(excerpt);
                    }
                    else if (excerpt is VeraenderungenUrkunde)
                    {
                        return new V1.VeraenderungenUrkundeParser(excerpt);
                    }
                    else if (excerpt is IWGWerteTabelle)
                    {
                        return new V1.IWGWerteTabelleParser(excerpt);
                    }

                    // An unmatched excerpt type leaves the switch here and reaches the null
                    // return; the other version's branch is not tried.
                    break;

                // Lists the same eight excerpt types as V1, mapped to the V2 parser classes. A
                // type added to only one version gets a parser only for excerpts of that version.
                case FirmenbuchXmlVersion.V2:

                    if (excerpt is Auszug)
                    {
                        return new V2.AuszugParser(excerpt);
                    }
                    else if (excerpt is IWGAuszug)
                    {
                        return new V2.IWGAuszugParser(excerpt);
                    }
                    else if (excerpt is SucheFirma)
                    {
                        return new V2.SucheFirmaParser(excerpt);
                    }
                    else if (excerpt is SucheUrkunde)
                    {
                        return new V2.SucheUrkundeParser(excerpt);
                    }
                    else if (excerpt is Urkunde)
                    {
                        return new V2.UrkundeParser(excerpt);
                    }
                    else if (excerpt is VeraenderungenFirma)
                    {
                        return new V2.VeraenderungenFirmaParser(excerpt);
                    }
                    else if (excerpt is VeraenderungenUrkunde)
                    {
                        return new V2.VeraenderungenUrkundeParser(excerpt);
                    }
                    else if (excerpt is IWGWerteTabelle)
                    {
                        return new V2.IWGWerteTabelleParser(excerpt);
                    }

                    break;

            }
          
            return null;
        }

    }
}
