/*
 * Wraps one FBAntrag_Gruendung_Typ value as the root of a whole XML document, reading it from an
 * XmlTextReader and writing it through an XBXmlEncoder. decodeDocument and encodeDocument are the
 * entry points. They call the virtual decode and encode with the instance's own _xbContext, which
 * carries schema-location attributes between the root element and the nested type. Decoding fills
 * the field only when the root element's name and namespace match the single entry in
 * particleInfo, and encoding throws until the field has been set.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG
{
    public class FBAntragGruendung_CC : XBDocumentCodec
    {
        /// <summary>
        /// Context reused by every decodeDocument and encodeDocument call on this instance; decode
        /// clears its schema-location attributes at the start of each run.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        protected FBAntrag_Gruendung_Typ fBAntragGruendung;

        /// <summary>
        /// Throws instead of returning null, so callers that may hold an empty codec should check
        /// isSetFBAntragGruendung first; assigning null through the setter makes the field unset
        /// again.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntragGruendung()
        {
            if (fBAntragGruendung == null)
                throw new XBException("field fBAntragGruendung not set");
            return fBAntragGruendung;
        }
        public bool isSetFBAntragGruendung()
        {
            return fBAntragGruendung != null;
        }
        public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
        {
            this.fBAntragGruendung = value;
        }
        public FBAntrag_Gruendung_Typ FBAntragGruendung
        {
            get
            {
                if (fBAntragGruendung == null)
                    throw new XBException("field fBAntragGruendung not set");
                return fBAntragGruendung;
            }
            set
            {
                this.fBAntragGruendung = value;
            }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            // Must come before decode, which reads LocalName and NamespaceURI straight away and
            // expects the reader to sit on the root element.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        protected static object[] particleInfo = new object[] 
      { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FBAntragGruendung")
      };

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String _localName = null;
                String _nsUri = null;
                _localName = reader.LocalName;
                _nsUri = reader.NamespaceURI;
                bool contentParsed = true;
                if (contentParsed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsUri, _localName))
                {
                    this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBAntragGruendung.decode(reader, xbContext, false, false);
                    // Moves past the decoded root; a true result means another element follows it,
                    // which the check below rejects as content after the single document root.
                    contentParsed = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (contentParsed)
                    throw new XBUnexpectedElementException(_nsUri, _localName);
                else
                    throw new XBOccurrencesException(0, "fBAntragGruendung");
                if (contentParsed)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException xmle)
            {
                throw new XBException(xmle.ToString(), xmle);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBAntragGruendung == null)
                throw new XBException("field fBAntragGruendung not set");
            encoder.encodeStartElement("FBAntragGruendung",
                                       _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntragGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
