/*
 * Picks and holds the request serializer for a Firmenbuch XML excerpt. Create asks
 * CurrentVersion.Get for the version that applies on the excerpt's Date. It then tests the
 * excerpt's runtime type to choose a concrete serializer from the V1 or V2 namespace. Each
 * concrete class stores the excerpt through this base constructor, reads it back through the
 * protected Excerpt property, and writes its request into a caller's stream in SerializeTo.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers
{
    public abstract class RequestSerializer
    {
        Entities.FirmenbuchXml _Excerpt;
        /// <summary>
        /// Implementations that write leave the stream rewound to position 0, so the caller can
        /// read the encoded request from its start.
        /// </summary>
        public abstract void SerializeTo(Stream stream);

        /// <summary>
        /// Returns null when the version is neither V1 nor V2, or when the excerpt's type matches
        /// none of the checks. A null excerpt throws NullReferenceException on excerpt.Date.
        /// </summary>
        public static RequestSerializer Create(Entities.FirmenbuchXml excerpt)
        {
            switch (CurrentVersion.Get(excerpt.Date))
            {
                case FirmenbuchXmlVersion.V1:

                    // The first matching is test wins, so if a listed entity type derives from one
                    // checked earlier, the earlier serializer is chosen.
                    if (excerpt is Auszug)
                        return new V1.AuszugSerializer(excerpt);

                    if (excerpt is SucheFirma)
                        return new V1.SucheFirmaSerializer(excerpt);

                    if (excerpt is SucheUrkunde)
                        return new Serializers.V1.SucheUrkundeSerializer(excerpt);

                    if (excerpt is Urkunde)
                        return new V1.UrkundeSerializer(excerpt);

                    if (excerpt is VeraenderungenFirma)
                        return new V1.VeraenderungFirmaSerializer(excerpt);

                    if (excerpt is VeraenderungenUrkunde)
                        return new V1.VeraenderungUrkundeSerializer(excerpt);

                    if (excerpt is IWGAuszug)
                        return new Serializers.V1.IWGAuszugSerializer(excerpt);

                    if (excerpt is IWGWerteTabelle)
                        return new V1.IWGWerteTabelleSerializer(excerpt);

                    break;

                case FirmenbuchXmlVersion.V2:
                    if (excerpt is Auszug)
                        return new V2.AuszugSerializer(excerpt);

                    if (excerpt is SucheFirma)
                        return new V2.SucheFirmaSerializer(excerpt);

                    if (excerpt is SucheUrkunde)
                        return new Serializers.V2.SucheUrkundeSerializer(excerpt);

                    if (excerpt is Urkunde)
                        return new V2.UrkundeSerializer(excerpt);

                    if (excerpt is VeraenderungenFirma)
                        return new V2.VeraenderungFirmaSerializer(excerpt);

                    if (excerpt is VeraenderungenUrkunde)
                        return new V2.VeraenderungUrkundeSerializer(excerpt);

                    if (excerpt is IWGAuszug)
                        return new Serializers.V2.IWGAuszugSerializer(excerpt);

                    if (excerpt is IWGWerteTabelle)
                        return new V2.IWGWerteTabelleSerializer(excerpt);
                    break;
            }
            return null;
        }

        public RequestSerializer(Entities.FirmenbuchXml excerpt)
        {
            this._Excerpt = excerpt;
        }

        protected Entities.FirmenbuchXml Excerpt
        {
            get
            {
                return this._Excerpt;
            }
        }
    }
}
