/*
 * Holds a choice of exactly one of two elements: a nillable DATVON string or a MITEINTRAGUNG flag
 * restricted by the pattern true|1. _whichField records which alternative is active: each setter
 * switches it, the getters throw unless their own alternative is active, and a new instance starts
 * at None. Unlike the sequence types, this class has no wrapper element, so decode reads the
 * single element the reader is on and encode writes the chosen element itself. acceptsElem lets a
 * containing type test whether the current element starts this choice before calling decode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FU_DKZ10_PA_Typ_1
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ_1");

        protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","MITEINTRAGUNG")
    };

        /// <summary>
        /// Built once in the static constructor and used both when decoding and when encoding
        /// MITEINTRAGUNG.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval;
        /// <summary>
        /// Starts as Choice.None. The value fields keep their old contents when the other
        /// alternative is chosen, so they should be read only through the guarded getters.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected XBNillableElem<string> dATVON;
        protected bool mITEINTRAGUNG;
        /// <summary>
        /// True when the name matches either alternative, DATVON or MITEINTRAGUNG in the FBTypen
        /// namespace; any other element is not part of this choice.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        static FU_DKZ10_PA_Typ_1()
        {
            mITEINTRAGUNG_patval = new XBPatternValidator();
            // Accepts only the lexical forms "true" and "1".
            mITEINTRAGUNG_patval.addPattern("true|1");
        }

        public XBNillableElem<string> getDATVON()
        {
            if ((_whichField != Choice.dATVON))
            {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }

        public bool isSetDATVON()
        {
            return _whichField == Choice.dATVON;
        }

        /// <summary>
        /// Selecting DATVON makes MITEINTRAGUNG read as unset, although its stored value is kept.
        /// </summary>
        public void setDATVON(XBNillableElem<string> value)
        {
            this.dATVON = value;
            this._whichField = Choice.dATVON;
        }

        public XBNillableElem<string> DATVON
        {
            get
            {
                if ((_whichField != Choice.dATVON))
                {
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

        public Boolean getMITEINTRAGUNG()
        {
            if ((_whichField != Choice.mITEINTRAGUNG))
            {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }

        public bool isSetMITEINTRAGUNG()
        {
            return _whichField == Choice.mITEINTRAGUNG;
        }

        public void setMITEINTRAGUNG(Boolean value)
        {
            this.mITEINTRAGUNG = value;
            this._whichField = Choice.mITEINTRAGUNG;
        }

        /// <summary>
        /// Sets the choice to None whichever alternative was active, so encode throws until a
        /// setter is called again.
        /// </summary>
        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }

        public Boolean MITEINTRAGUNG
        {
            get
            {
                if ((_whichField != Choice.mITEINTRAGUNG))
                {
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

        /// <summary>
        /// Tells a caller which getter may be used without throwing.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// The reader must already be on the DATVON or MITEINTRAGUNG start element. The result of
        /// moving to the next element is not returned, so the caller reads the reader's position
        /// itself.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                String localName = null;
                String ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                {
                    dATVON = new XBNillableElem<string>();
                    // Example: a DATVON marked xsi:nil must have empty text; otherwise its
                    // collapsed text goes to elemValue.
                    dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String strValue = reader.ReadString();
                    if (dATVON.isNilled)
                    {
                        if (strValue.Length != 0)
                        {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else
                    {
                        strValue = XBSimpleType.whitespaceCollapse(strValue);
                        dATVON.elemValue = strValue;
                    }
                    _whichField = Choice.dATVON;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String strValue = reader.ReadString();
                    strValue = XBSimpleType.whitespaceCollapse(strValue);
                    // The collapsed text is checked against true|1 before it is parsed; for
                    // example " 1 " collapses to "1" and passes the pattern.
                    mITEINTRAGUNG_patval.validate(strValue);
                    mITEINTRAGUNG = XBSimpleType.parseBoolean(strValue);
                    _whichField = Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    // Reached when the reader is not on either alternative; acceptsElem can test
                    // for this beforehand.
                    throw new XBException(("Unexpected element: " + XBQualifiedName.toString(ns, localName)));
                }
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes only the active alternative as a complete element; None throws before anything is
        /// written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((_whichField == Choice.None))
            {
                throw new XBException("no field set in choice group");
            }

            switch (_whichField)
            {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    if (dATVON.isNilled)
                    {
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    }
                    else
                    {
                        String strValue = dATVON.elemValue;
                        encoder.encodeChars(strValue);
                    }
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives "True" or "False", which is lowered to the XML forms;
                    // for example true becomes "true", which the pattern accepts. The text holds
                    // only letters, so it is written without escaping.
                    String encbuf = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(encbuf);
                    encoder.encodeCharsNoEscaping(encbuf);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }

        public FU_DKZ10_PA_Typ_1()
        {
        }
        /// <summary>
        /// None is the enum's default value, which is why a new instance has no alternative
        /// selected.
        /// </summary>
        public enum Choice
        {
            None,

            dATVON,

            mITEINTRAGUNG
        }

    }
}
