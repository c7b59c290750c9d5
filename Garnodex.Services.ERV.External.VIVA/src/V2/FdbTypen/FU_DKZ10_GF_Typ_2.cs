/*
 * Holds one of two alternatives, a DATVON string or a MITEINTRAGUNG flag, with _whichField
 * recording which one is active. Setters store their value and switch _whichField. Getters throw
 * unless their own alternative is active, so a value left over in the inactive field cannot be
 * read. decode picks the alternative from the name of the element at the reader. encode writes
 * only the active alternative and fails when none is chosen. MITEINTRAGUNG is restricted by the
 * pattern true|1 on both decode and encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FU_DKZ10_GF_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GF_Typ_2");
        /// <summary>
        /// Starts as Choice.None, which is the enum's zero value, so a new instance has no
        /// alternative chosen.
        /// </summary>
        protected FU_DKZ10_GF_Typ_2.Choice _whichField;
        /// <summary>
        /// Lets a containing type check whether the current element begins this choice before it
        /// calls decode.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }
        protected bool elementEmpty;
        protected String dATVON;
        /// <summary>
        /// Throws if MITEINTRAGUNG was chosen, or if nothing was chosen, even when dATVON still
        /// holds an earlier value.
        /// </summary>
        public String getDATVON()
        {
            if ((_whichField != Choice.dATVON))
            {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }
        public bool isSetDATVON()
        {
            return (_whichField == Choice.dATVON);
        }
        public void setDATVON(String value)
        {
            dATVON = value;
            _whichField = Choice.dATVON;
        }
        /// <summary>
        /// Despite its name, this overload clears the whole choice whichever alternative is active.
        /// A following encode then throws.
        /// </summary>
        public void setDATVON()
        {
            _whichField = Choice.None;
        }
        public String DATVON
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
        /// <summary>
        /// Defaults to false until it is decoded or set.
        /// </summary>
        protected bool mITEINTRAGUNG;
        public bool getMITEINTRAGUNG()
        {
            if ((_whichField != Choice.mITEINTRAGUNG))
            {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }
        public bool isSetMITEINTRAGUNG()
        {
            return (_whichField == Choice.mITEINTRAGUNG);
        }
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
        protected static Object[] particleInfo = new System.Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
        /// <summary>
        /// Shared by decode and encode. The pattern true|1 admits only a true value, so
        /// setMITEINTRAGUNG(false) passes the setter but fails validation in encode, since "false"
        /// does not match.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();

        static FU_DKZ10_GF_Typ_2()
        {
            mITEINTRAGUNG_patval.addPattern("true|1");
        }
        public FU_DKZ10_GF_Typ_2.Choice getWhichField()
        {
            return _whichField;
        }
        /// <summary>
        /// Expects the reader on a DATVON or MITEINTRAGUNG start element. The element text is
        /// collapsed, so " a  b " becomes "a b". Any other name throws. After the value is read,
        /// the reader is moved on to the next content element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String dATVONRawChars = reader.ReadString();
                    dATVONRawChars = XBSimpleType.whitespaceCollapse(dATVONRawChars);
                    dATVON = dATVONRawChars;
                    _whichField = Choice.dATVON;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String mITEINTRAGUNGRawChars = reader.ReadString();
                        mITEINTRAGUNGRawChars = XBSimpleType.whitespaceCollapse(mITEINTRAGUNGRawChars);
                        // Validated before parsing, so text such as "false" or "0" is rejected
                        // here instead of being stored.
                        mITEINTRAGUNG_patval.validate(mITEINTRAGUNGRawChars);
                        mITEINTRAGUNG = XBSimpleType.parseBoolean(mITEINTRAGUNGRawChars);
                        _whichField = Choice.mITEINTRAGUNG;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        throw new XBException(("Unexpected element: " 
                                        + XBQualifiedName.toString(ns, name)));
                    }
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes exactly one child element for the active alternative.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((_whichField == Choice.None))
            {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField) {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String dATVONRawChars = dATVON;
                    encoder.encodeChars(dATVONRawChars);
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives "True", which lowercases to "true", the form the pattern
                    // accepts. Because only that passes, the value can be written without
                    // escaping.
                    String mITEINTRAGUNGRawChars = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(mITEINTRAGUNGRawChars);
                    encoder.encodeCharsNoEscaping(mITEINTRAGUNGRawChars);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
                }
        }
        public enum Choice
        {
            None = 0,
            dATVON = 1,
            mITEINTRAGUNG = 2,
        }
    }
}
