/*
 * Holds the text sequence of the FU_DKZ10_AU_Typ schema type, which is one to thirteen TXTVERTR
 * string elements. Values live in tXTVERTR with a separate count in _length_tXTVERTR, so the array
 * can be longer than the number of used slots. The getters and the indexed setter honour that
 * count rather than the array length. decode reads the attributes and hands over to decodeContent,
 * which converts each TXTVERTR text through FBString60.decode. encodeContent checks the count
 * against its bounds and writes each value through FBString60.encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FU_DKZ10_AU_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AU_Typ");
        /// <summary>
        /// The only expected child name; decodeContent matches every child against index 0.
        /// </summary>
        protected static object[] particleInfo = new Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
    
        protected bool elementEmpty;
    
        /// <summary>
        /// After decoding, this array has 13 slots even when fewer values were read. Slots past
        /// _length_tXTVERTR are not part of the value.
        /// </summary>
        protected string[] tXTVERTR;
    
        /// <summary>
        /// Number of used slots from the start of tXTVERTR. encodeContent requires it to be between
        /// 1 and 13.
        /// </summary>
        protected int _length_tXTVERTR;
    
        /*
         * Get tXTVERTR array field.
         * @return array field value.
         */
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            // Returns a copy trimmed to the used count, so changing the returned array does not
            // change this object. Example: after decoding two values the internal array has 13
            // slots, but this returns an array of length 2.
            string[] dupe = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, dupe, _length_tXTVERTR);
            return dupe;
        }
    
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            else if (index >= _length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return (tXTVERTR != null);
        }
    
        public void setTXTVERTR(string[] value)
        {
            // Copies the input, so later changes to the caller's array are not seen; a null
            // argument throws NullReferenceException at value.Length. An empty array still makes
            // isSetTXTVERTR true, but encodeContent then throws.
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            else if(index >= _length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots for the indexed setter to fill. A length below 1 or above
        /// 13 is accepted here but makes encodeContent throw.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }
            
        public string[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null) {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] dupe = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, dupe, _length_tXTVERTR);
                return dupe;
            }
    
            set
            {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
    
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
            /* Decode attributes */
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string val = reader.Value;
                string aNs = reader.NamespaceURI;
                string aName = reader.LocalName;
                string aPrefix = reader.Prefix;
                if (aNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    aNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {                
                    decodeAttr(aName, aNs, aPrefix, val, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool more;
            
                if (elementEmpty) {
                    more = false;
                } else {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
    
                if (more) {
                    string elemLocalName = null;
                    string elemNs = null;
    
                    /* TXTVERTR: array */
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    
                    _length_tXTVERTR = 0;
                    // The capacity is the schema maximum of 13 occurrences, and the loop stops at
                    // that count, so it never writes past the array.
                    tXTVERTR = new string[13];
                    if (more)
                    {
                        /* decodeArray */
                        while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                        {                        
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str = reader.ReadString();                                
                            // Each element's text is read whole and passed through
                            // FBString60.decode before it is stored.
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(str, xbContext); 
                            _length_tXTVERTR++;
                            more = XMLStreamHelper.moveToContentElement(reader);                     

                            // Stops at 13 values. If a fourteenth TXTVERTR follows, more stays
                            // true, and when decodeAllContent is set the check after the loop
                            // rejects it as unexpected.
                            if (!more || _length_tXTVERTR >= 13) // max occurrences
                                break;
                        
                            /* We have another occurrence of this particle */
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    if (_length_tXTVERTR < 1 && !more) // < minOccurs
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    // When the first child is not TXTVERTR, nothing is read and more is still
                    // true, so that element is reported as unexpected.
                    if (_length_tXTVERTR == 0 && more)
                    {
                        throw new XBUnexpectedElementException(elemNs, elemLocalName);
                    }    

                    if (decodeAllContent && more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }            
                } else {
                    // An empty element fails here, because at least one TXTVERTR is required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }catch(XmlException exc) {
                throw new XBException(exc.ToString(), exc);
            }
        }
    
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            
            if(ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Example: after setTXTVERTR(0) or setTXTVERTR(new string[0]) the count is 0 and this
            // throws with 0; with 14 slots set it throws with 14.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) // bounds checking
            {
                throw new XBOccurrencesException(tXTVERTR != null ? _length_tXTVERTR : 0);
            }
  
            if (tXTVERTR != null) {
                for(int zz = 0; zz < _length_tXTVERTR; zz++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each stored value passes through FBString60.encode before it is written as
                    // element text.
                    string zval = FBString60.encode(tXTVERTR[zz], xbContext);
                    encoder.encodeChars(zval);
                    encoder.encodeEndElement();
                }
            }
        }
    }
}
