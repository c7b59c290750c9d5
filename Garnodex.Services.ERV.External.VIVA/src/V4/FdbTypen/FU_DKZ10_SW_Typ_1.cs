/*
 * Holds a choice of exactly one of two elements: a nillable DATVON text or a MITEINTRAGUNG flag.
 * _whichField records which branch is active. Each setter stores its value and switches the
 * branch, each getter throws unless its branch is active, and encode writes only the active
 * branch. A containing decoder can test the current element with acceptsElem and then call decode,
 * which reads the matching branch and advances the reader past it.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
using com.objsys.xbinder.runtime;

public class FU_DKZ10_SW_Typ_1
{
    #region Static Final Attributes
    
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_SW_Typ_1");
    
    #endregion
    
    #region Particle Info
    
    /// <summary>
    /// Names of the two alternatives; acceptsElem and decode test index 0 for DATVON and index 1
    /// for MITEINTRAGUNG.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "MITEINTRAGUNG")
    };
    
    #endregion
    
    #region Member Variables
    
    /// <summary>
    /// Shared and built once in the static constructor; applied to MITEINTRAGUNG text both when
    /// reading and when writing.
    /// </summary>
    private static XBPatternValidator mITEINTRAGUNG_patval;
    /// <summary>
    /// Stays Choice.None until a setter or decode picks a branch; switching branches leaves the
    /// other field's old value stored but unreachable through the getters.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;
    protected XBNillableElem<String> dATVON;
    protected bool mITEINTRAGUNG;
    public enum Choice
    {
         None = 0
         ,dATVON = 1
         ,mITEINTRAGUNG = 2
    };
    
    static FU_DKZ10_SW_Typ_1() {
        mITEINTRAGUNG_patval = new XBPatternValidator();
        mITEINTRAGUNG_patval.addPattern("true|1");
    }
    
    #endregion
    
    #region Accessor Methods
    
    public XBNillableElem<String> DATVON {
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
    
    public XBNillableElem<String> getDATVON() {
        if (_whichField != Choice.dATVON) {
            throw new XBException("field dATVON not set");
        }
        return dATVON;
    }
    
    public bool isSetDATVON() {
        return _whichField == Choice.dATVON;
    }
    
    public void setDATVON(XBNillableElem<String> value) {
        dATVON = value;
        _whichField = Choice.dATVON;
    }
    
    
    /// <summary>
    /// The getter throws unless MITEINTRAGUNG is the active branch, even if a value was stored
    /// before another setter switched branches.
    /// </summary>
    public bool MITEINTRAGUNG {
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
    
    public bool getMITEINTRAGUNG() {
        if (_whichField != Choice.mITEINTRAGUNG) {
            throw new XBException("field mITEINTRAGUNG not set");
        }
        return mITEINTRAGUNG;
    }
    
    public bool isSetMITEINTRAGUNG() {
        return _whichField == Choice.mITEINTRAGUNG;
    }
    
    public void setMITEINTRAGUNG(bool value) {
        mITEINTRAGUNG = value;
        _whichField = Choice.mITEINTRAGUNG;
    }
    
    /// <summary>
    /// The overload without a value sets the choice to None, so a following encode throws instead
    /// of writing either branch.
    /// </summary>
    public void setMITEINTRAGUNG() {
        _whichField = Choice.None;
    }
    
    
    public Choice getWhichField() {
        return _whichField;
    }
    
    /// <summary>
    /// Lets a caller test the current element name before creating an instance and calling decode;
    /// any other name returns false.
    /// </summary>
    public static bool acceptsElem(string elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
            return true;
        }
    return false;
    }
    
    #endregion
    #region Decode Methods
    
    /// <summary>
    /// Expects the reader on the start tag of one of the alternatives; there is no wrapper element,
    /// so the branch element itself is read and consumed.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        try {
            String localName = null;
            String namespaceURI = null;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            dATVON = new XBNillableElem<String>();
            // The nil flag is taken from the start tag before ReadString moves the reader on; a
            // nilled DATVON with any text throws.
            dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
            xbContext.decodeSchemaLocationAttrs(reader);
            String decStr = reader.ReadString();
            if (dATVON.isNilled) {
                if (decStr.Length > 0) {
                  throw new XBException("nilled element contains content");
                }
            } else {
                decStr = XBSimpleType.whitespaceCollapse(decStr);
                dATVON.elemValue = decStr;
            }
                _whichField = Choice.dATVON;
                // Advances to the next content element for the caller; the result is not returned,
                // so the caller re-reads the reader position.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String decStr = reader.ReadString();
            decStr = XBSimpleType.whitespaceCollapse(decStr);
            // The collapsed text is checked against the "true|1" pattern before parseBoolean
            // converts it.
            mITEINTRAGUNG_patval.validate(decStr);
            mITEINTRAGUNG = XBSimpleType.parseBoolean(decStr);
                _whichField = Choice.mITEINTRAGUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                // Any other element name is an error rather than an empty choice.
                throw new XBException("Unexpected element: " +
                    XBQualifiedName.toString(namespaceURI, localName));
            }
        }
        catch (XmlException xmlEx) {
            throw new XBException(xmlEx.ToString(), xmlEx);
        }
    }
    
    #endregion
    #region Encode Methods
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        switch(_whichField) {
        case Choice.None:
            throw new XBException("no field set in choice group");
        case Choice.dATVON:
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATVON.isNilled) {
              encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
              string encStr = dATVON.elemValue;
              encoder.encodeChars(encStr);
            }
            encoder.encodeEndElement();
            break;
        case Choice.mITEINTRAGUNG:
        {
            encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // bool.ToString gives "True" or "False", lowered here to "true" or "false" before the
            // same pattern check as on decode; the text is then written without escaping.
            string encStr = mITEINTRAGUNG.ToString().ToLower();
            mITEINTRAGUNG_patval.validate(encStr);
            encoder.encodeCharsNoEscaping(encStr);
            encoder.encodeEndElement();
            break;
        }
        default:
            throw new XBException("no field set for choice group");
        }
    }
    #endregion
}

} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
