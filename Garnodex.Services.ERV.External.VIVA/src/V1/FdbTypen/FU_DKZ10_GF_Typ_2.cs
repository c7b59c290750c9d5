/*
 * Represents a choice in which exactly one of two child elements appears: DATVON carrying text, or
 * MITEINTRAGUNG carrying a flag. _whichField records which alternative is selected; each value
 * setter switches it, and each getter throws unless its own alternative is selected. Unlike the
 * element types, this class neither reads nor writes an enclosing element. A parent calls
 * acceptsElem to test whether the current child belongs to the choice, then decode, which consumes
 * that one child; encode writes only the selected child.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
 
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FU_DKZ10_GF_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GF_Typ_2");
        protected static object[] particleInfo = new Object[] 
        {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
    
        /** Identifies which field is set in the choice group */
        public enum Choice
        { None, 
            /// <summary>
            /// None means no alternative is selected, and encode rejects it.
            /// </summary>
            dATVON,mITEINTRAGUNG        
        }
    
        /// <summary>
        /// Restricts MITEINTRAGUNG text to true or 1. The pattern is added once, in the static
        /// constructor, before any instance exists.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();
        static FU_DKZ10_GF_Typ_2()
        {
            mITEINTRAGUNG_patval.addPattern("true|1");
        }

        /// <summary>
        /// Selecting one alternative does not clear the other field, but the stored value of an
        /// unselected alternative is never returned or encoded.
        /// </summary>
        protected Choice _whichField = Choice.None;

        protected bool elementEmpty;

        protected string dATVON;

        protected bool mITEINTRAGUNG;

        /// <summary>
        /// Lets a parent decoder test the current element name against both alternatives without
        /// creating an instance.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
    
        public string getDATVON()
        {
            if (_whichField != Choice.dATVON) {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }

        public bool isSetDATVON()
        {
            return _whichField == Choice.dATVON;
        }
    
        public void setDATVON(string value)
        {
            dATVON = value;
            _whichField = Choice.dATVON;
        }

        /// <summary>
        /// Clears the selection to None whichever alternative was selected. After
        /// setMITEINTRAGUNG(true) followed by setDATVON(), both getters throw and encode fails.
        /// </summary>
        public void setDATVON()
        {
            _whichField = Choice.None;
        }

        public string DATVON
        {
            get
            {
                if (_whichField != Choice.dATVON) {
                    throw new XBException("field dATVON not set");
                }
                return dATVON;
            }
    
            set
            {
                dATVON = value;
                _whichField = Choice.dATVON;
            }
        }
    
        public bool getMITEINTRAGUNG()
        {
            if (_whichField != Choice.mITEINTRAGUNG) {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }

        public bool isSetMITEINTRAGUNG()
        {
            return _whichField == Choice.mITEINTRAGUNG;
        }
    
        public void setMITEINTRAGUNG(bool value)
        {
            mITEINTRAGUNG = value;
            _whichField = Choice.mITEINTRAGUNG;
        }

        /// <summary>
        /// Like setDATVON() without arguments, this resets the whole choice to None.
        /// </summary>
        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }

        public bool MITEINTRAGUNG
        {
            get
            {
                if (_whichField != Choice.mITEINTRAGUNG) {
                    throw new XBException("field mITEINTRAGUNG not set");
                }
                return mITEINTRAGUNG;
            }
    
            set
            {
                mITEINTRAGUNG = value;
                _whichField = Choice.mITEINTRAGUNG;
            }
        }
    
        /** Get which field was set in the choice (returns enumerated value) */
        public Choice getWhichField()
        {
            return _whichField;
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try {
                string elemLocalName = null;
                string elemNs = null;
        
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
        
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string qstr = reader.ReadString();
                    // DATVON text is whitespace-collapsed, so "  a   b " is stored as "a b".
                    qstr = XBSimpleType.whitespaceCollapse(qstr);
                    dATVON = qstr;
                    _whichField = Choice.dATVON;       
                    // Moves the reader on to the next element for the parent to continue. The
                    // result is ignored, so the parent has to check the reader position itself.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string qstr = reader.ReadString();
                    qstr = XBSimpleType.whitespaceCollapse(qstr);
                    // The collapsed text is checked against the true|1 pattern before parsing.
                    // Both allowed spellings denote boolean true in XML Schema.
                    mITEINTRAGUNG_patval.validate(qstr);
                    mITEINTRAGUNG = XBSimpleType.parseBoolean(qstr);
                    _whichField = Choice.mITEINTRAGUNG;       
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    // Any other element means decode was called for a child that acceptsElem would
                    // have refused.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, elemLocalName));
                }
                
            }catch(XmlException exc) {
                throw new XBException(exc.ToString(), exc);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Fails when no alternative is selected, including after either no-argument setter.
            if (_whichField == Choice.None) {
                throw new XBException("no field set in choice group");
            }
            
            switch (_whichField) {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string dATVONzval = dATVON;
        
                    encoder.encodeChars(dATVONzval);
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives True or False, which is lowered here. A false flag
                    // therefore yields false, which does not match the true|1 pattern checked
                    // next.
                    string mITEINTRAGUNGzval = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(mITEINTRAGUNGzval); // pattern validation
                    // The text can only be true or false, and neither contains characters that
                    // need XML escaping.
                    encoder.encodeCharsNoEscaping(mITEINTRAGUNGzval);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }
        
    }
}
