/*
 * Reads and writes a document whose root is one Pruefzeichen element that holds plain text, and
 * checks that text in both directions. A static pattern validator, built once in the static
 * constructor, limits the text to characters from a fixed set, and decode and encode both add a
 * check that the length is exactly one. decode validates the pattern before it stores the text and
 * checks the length afterwards; encode writes the start tag and schema-location attributes, then
 * checks the length and the pattern before writing the characters. Unlike the other root codecs,
 * this one keeps a string rather than a nested object.
 */
using System;

using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class Pruefzeichen_CC : XBDocumentCodec {

        /// <summary>
        /// Accepted root name; decode checks index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4","Pruefzeichen")
        };

        #region Properties
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// No presence flag; the getters return whatever is stored, including null.
        /// </summary>
        protected String pruefzeichen; // simple type

        public String getPruefzeichen()
        {
            return(this.pruefzeichen);
        }

        public void setPruefzeichen(String value)
        {
            this.pruefzeichen = value ;
        }


        public String Pruefzeichen
        {
            get { return(this.pruefzeichen); }
            set { this.pruefzeichen = value; }
        }
        #endregion


        /// <summary>
        /// Shared by all instances and assigned only in the static constructor.
        /// </summary>
        private static XBPatternValidator pruefzeichen_patval;

        static Pruefzeichen_CC()
        {
            pruefzeichen_patval = new XBPatternValidator();
            // The pattern is one character class, so together with the length check an accepted
            // value is exactly one listed lower-case letter.
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);			
            this.decode(reader, this._xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            this.encode(encoder, this._xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string name, nsURI                   ;
                name  = reader.LocalName ;
                nsURI = reader.NamespaceURI ;
                bool moreElements = true;
                if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) ) 
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String fieldValue ;
                    fieldValue = reader.ReadString();
                    // The pattern check runs before the text is stored and the length check after
                    // it, so a value rejected only by the length check is already in pruefzeichen
                    // when the exception is thrown.
                    pruefzeichen_patval.validate(fieldValue);
                    this.pruefzeichen = fieldValue;
                    // Only length 1 passes; for example, a two-character text that reaches this
                    // check raises XBLengthVioException(2).
                    if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1) {
                        throw new XBLengthVioException(this.pruefzeichen.Length);
                    }
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreElements) 
                        throw new XBUnexpectedElementException(nsURI, name);
                    else
                        throw new XBOccurrencesException(0, "pruefzeichen");
                }
                if (moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The start tag and schema-location attributes are handed to the encoder before the
            // value is checked, so they have already been written when a check fails.
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // The same rule of exactly one character as in decode; here the length is checked
            // before the pattern.
            if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1) {
                throw new XBLengthVioException(this.pruefzeichen.Length);
            }
            String simpleValue;
            simpleValue = this.pruefzeichen;
            pruefzeichen_patval.validate(simpleValue);
            encoder.encodeChars(simpleValue);
            encoder.encodeEndElement();
        }
    } // Pruefzeichen_CC
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
