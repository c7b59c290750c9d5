/*
 * Holds a choice between a nillable DATVON text element and a MITEINTRAGUNG boolean element, with
 * _whichField recording which one is present. Unlike the sequence types, it handles no attributes
 * and does not extend XBComplexType. A containing type can test the current element with
 * acceptsElem and then call decode, which reads exactly one matching element and advances the
 * reader. Setting either alternative switches the choice, the getters for the other alternative
 * then throw, and encode writes only the selected element.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FU_DKZ10_SW_Typ_1
    {

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SW_Typ_1");

        protected static Object[] particleInfo = new Object[]{
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
        /// <summary>
        /// Built once in the static constructor and shared by all instances; MITEINTRAGUNG text is
        /// checked against true|1 on read and on write.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval;

        /// <summary>
        /// Tests whether the particle with given namespace and localname can be accepted by this type.
        /// 
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
            return false;
        }

        /// <summary>
        /// Starts at Choice.None, the enum's zero value, so a new object has no alternative and
        /// encode throws until one is set.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Meaningful only while _whichField is Choice.dATVON; choosing MITEINTRAGUNG leaves this
        /// value in place, but the getters no longer return it.
        /// </summary>
        protected XBNillableElem<string> dATVON;
        protected bool mITEINTRAGUNG;

        static FU_DKZ10_SW_Typ_1()
        {
            mITEINTRAGUNG_patval = new XBPatternValidator();
            mITEINTRAGUNG_patval.addPattern("true|1");
        }



        public XBNillableElem<string> getDATVON()
        {
            if (_whichField != Choice.dATVON)
            {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }

        public bool isSetDATVON()
        {
            return (_whichField == Choice.dATVON);
        }

        /// <summary>
        /// Assigning a value also selects DATVON and replaces any earlier MITEINTRAGUNG choice.
        /// </summary>
        public void setDATVON(XBNillableElem<string> value)
        {
            dATVON = value;
            _whichField = Choice.dATVON;
        }

        public XBNillableElem<string> DATVON
        {
            get { if (_whichField != Choice.dATVON) { throw new XBException("field dATVON not set"); } return dATVON; }
            set { dATVON = value; _whichField = Choice.dATVON; }
        }

        public bool getMITEINTRAGUNG()
        {
            if (_whichField != Choice.mITEINTRAGUNG)
            {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }

        public bool isSetMITEINTRAGUNG()
        {
            return (_whichField == Choice.mITEINTRAGUNG);
        }

        /// <summary>
        /// Storing the flag also selects MITEINTRAGUNG, so DATVON getters throw afterwards.
        /// </summary>
        public void setMITEINTRAGUNG(bool value)
        {
            mITEINTRAGUNG = value;
            _whichField = Choice.mITEINTRAGUNG;
        }

        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }

        public bool MITEINTRAGUNG
        {
            get { if (_whichField != Choice.mITEINTRAGUNG) { throw new XBException("field mITEINTRAGUNG not set"); } return mITEINTRAGUNG; }
            set { mITEINTRAGUNG = value; _whichField = Choice.mITEINTRAGUNG; }
        }

        public Choice getWhichField()
        {
            return _whichField;
        }

        public enum Choice
        {

            None = 0,
            dATVON,
            mITEINTRAGUNG
        }



        /// <summary>
        /// Expects the reader to be on the candidate element already, since it reads LocalName
        /// without moving first. It consumes one element and then moves to the next content
        /// element, but does not return whether one exists, so callers look at the reader
        /// themselves.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                String _localName = null;

                String _nsURI = null;

                _localName = reader.LocalName;
                _nsURI = reader.NamespaceURI;



                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName))
                {

                    dATVON = new XBNillableElem<string>();
                    // A nilled DATVON must have empty text, checked before collapsing, so
                    // whitespace alone throws; otherwise the collapsed text becomes elemValue.
                    dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);

                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _dATVON_val;
                    _dATVON_val = reader.ReadString();
                    if (dATVON.isNilled)
                    {
                        if (_dATVON_val.Length != 0)
                        {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else
                    {
                        _dATVON_val = XBSimpleType.whitespaceCollapse(_dATVON_val);
                        dATVON.elemValue = _dATVON_val;
                    }
                    _whichField = Choice.dATVON;
                    XMLStreamHelper.moveToContentElement(reader);

                }

                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _mITEINTRAGUNG_val;
                    _mITEINTRAGUNG_val = reader.ReadString();
                    _mITEINTRAGUNG_val = XBSimpleType.whitespaceCollapse(_mITEINTRAGUNG_val);
                    // Example: ' 1 ' collapses to '1' and passes; text outside true|1 fails this
                    // check before parseBoolean runs.
                    mITEINTRAGUNG_patval.validate(_mITEINTRAGUNG_val);
                    mITEINTRAGUNG = XBSimpleType.parseBoolean(_mITEINTRAGUNG_val);
                    _whichField = Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);

                }
                else
                {
                    // Any other element name is an error here, not a signal to stop, so callers
                    // test acceptsElem first.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(_nsURI, _localName));
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }



        /// <summary>
        /// Writes only the alternative named by _whichField; Choice.None throws before the switch
        /// is reached.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_whichField == Choice.None)
            {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField)
            {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
                    if (dATVON.isNilled)
                    {
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    }
                    else
                    {
                        String _dATVON_val;
                        _dATVON_val = dATVON.elemValue;
                        encoder.encodeChars(_dATVON_val);
                    }
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);

                    String _mITEINTRAGUNG_val;
                    // bool.ToString gives True or False, which is lowercased and then checked
                    // against the same pattern used on read.
                    _mITEINTRAGUNG_val = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(_mITEINTRAGUNG_val);
                    // The text has already passed the pattern check, so it is written without
                    // escaping.
                    encoder.encodeCharsNoEscaping(_mITEINTRAGUNG_val);
                    encoder.encodeEndElement();
                    break;

                default:
                    throw new XBException("no field set for choice group");



            }
        }

    }
}
