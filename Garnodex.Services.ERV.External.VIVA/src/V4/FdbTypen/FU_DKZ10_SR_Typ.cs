/*
 * Binds an element with three text children in fixed order: DATVON, a nillable DATBIS and VSBEIDE.
 * decode records whether the element is empty and skips xsi and xmlns attributes. decodeContent
 * then reads each child's text with ReadString: DATVON and DATBIS are whitespace-collapsed, while
 * VSBEIDE is converted by FBGross1.decode. encodeContent writes the same three elements in the
 * same order, using FBGross1.encode for VSBEIDE and xsi:nil for a nilled DATBIS. elementEmpty is
 * the only state that decode hands to decodeContent.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
using com.objsys.xbinder.runtime;

public class FU_DKZ10_SR_Typ : XBComplexType
{
    #region Static Final Attributes
    
    /// <summary>
    /// Compared with the declared type in encode to decide whether xsi:type is written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_SR_Typ");
    
    #endregion
    
    #region Particle Info
    
    /// <summary>
    /// Child names in required order; decodeContent checks index 0, 1 and 2 one after another, each
    /// exactly once.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE")
    };
    
    #endregion
    
    #region Member Variables
    
    protected bool elementEmpty;
    protected String dATVON;
    /// <summary>
    /// Holds the value together with a nil flag so that &lt;DATBIS xsi:nil="true"/&gt; and a
    /// present text value can be told apart; null here means the child was never set.
    /// </summary>
    protected XBNillableElem<String> dATBIS;
    protected String vSBEIDE;
    
    #endregion
    
    #region Accessor Methods
    
    /// <summary>
    /// DATVON and VSBEIDE have no set check: their getters return null when unset, and
    /// encodeContent still writes their elements.
    /// </summary>
    public String DATVON {
      get
      {
        return dATVON;
      }
      set
      {
        dATVON = value;
      }
    }
    
    public String getDATVON() {
        return dATVON;
    }
    
    public void setDATVON(String value) {
        dATVON = value;
    }
    
    
    /// <summary>
    /// Unlike DATVON, reading DATBIS before it is set throws, and encodeContent refuses a null
    /// DATBIS; a nilled value still counts as set.
    /// </summary>
    public XBNillableElem<String> DATBIS {
      get
      {
        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
        return dATBIS;
      }
      set
      {
        dATBIS = value;
      }
    }
    
    public XBNillableElem<String> getDATBIS() {
        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
        return dATBIS;
    }
    
    public bool isSetDATBIS() {
        return dATBIS != null;
    }
    
    public void setDATBIS(XBNillableElem<String> value) {
        dATBIS = value;
    }
    
    
    public String VSBEIDE {
      get
      {
        return vSBEIDE;
      }
      set
      {
        vSBEIDE = value;
      }
    }
    
    public String getVSBEIDE() {
        return vSBEIDE;
    }
    
    public void setVSBEIDE(String value) {
        vSBEIDE = value;
    }
    
    
    #endregion
    
    #region Validate Methods
    
    /*
     * Validation for attributes
     */
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    #endregion
    #region Decode Methods
    
    protected virtual bool decodeAttr(string name, String ns,
                                      String prefix, String text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext) {
        return false;

    }
    
    /*
     * Decode the start, end and content of an element.
     */
    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent) {
        try {
            bool xbMoreXMLEvents;
            // An empty element has no children, so the required DATVON is reported missing by the
            // final else branch.
            if (elementEmpty) {
                xbMoreXMLEvents = false;
            }
            else {
                xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
            }
            if (xbMoreXMLEvents) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (xbMoreXMLEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)
                ) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String decStr = reader.ReadString();
                // Collapsing trims the ends and shrinks inner whitespace runs to one space, e.g. "
                // a   b " becomes "a b".
                decStr = XBSimpleType.whitespaceCollapse(decStr);
                dATVON = decStr;
                    xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                    if (xbMoreXMLEvents) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (xbMoreXMLEvents) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "dATVON");
                    }
                }
                if (xbMoreXMLEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)
                ) {
                dATBIS = new XBNillableElem<String>();
                // The nil flag is taken from the xsi:nil attribute on the start tag, before
                // ReadString moves the reader off it.
                dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                xbContext.decodeSchemaLocationAttrs(reader);
                String decStr = reader.ReadString();
                // A nilled DATBIS must have empty text: any content, even whitespace since the
                // length is tested before collapsing, throws, and elemValue stays unset.
                if (dATBIS.isNilled) {
                    if (decStr.Length > 0) {
                      throw new XBException("nilled element contains content");
                    }
                } else {
                    decStr = XBSimpleType.whitespaceCollapse(decStr);
                    dATBIS.elemValue = decStr;
                }
                    xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                    if (xbMoreXMLEvents) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (xbMoreXMLEvents) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                }
                // VSBEIDE is last; its raw text goes to FBGross1.decode with the context, and
                // names are not refreshed afterwards because no further child is expected.
                if (xbMoreXMLEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)
                ) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String decStr = reader.ReadString();
                vSBEIDE = FBGross1.decode(decStr, xbContext);
                    xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (xbMoreXMLEvents) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                }
            // Any element left after VSBEIDE is rejected when decodeAllContent is true, which
            // decode passes.
            if (decodeAllContent & xbMoreXMLEvents) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        else {
            throw new XBOccurrencesException(0);
        }
            return xbMoreXMLEvents;
        }
        catch (XmlException xmlEx) {
            throw new XBException(xmlEx.ToString(), xmlEx);
        }
    }
    
    #endregion
    #region Encode Methods
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /*
     * Encode the content of an element.
     */
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // DATVON is written exactly as stored, with no whitespace handling on output.
      encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      {
        string encStr = dATVON;
        encoder.encodeChars(encStr);
      }
      encoder.encodeEndElement();
      // This check comes after DATVON has already been written, so a missing DATBIS throws partway
      // through the output.
      if (dATBIS == null) {
        throw new XBException("field dATBIS not set");
      }
      encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // A nilled DATBIS becomes an empty element carrying xsi:nil="true"; otherwise its stored
      // text is written.
      if (dATBIS.isNilled) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        string encStr = dATBIS.elemValue;
        encoder.encodeChars(encStr);
      }
      encoder.encodeEndElement();
      encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      {
        // VSBEIDE passes through FBGross1.encode with the context before being written, just as
        // reading passes it through FBGross1.decode.
        string encStr = FBGross1.encode(vSBEIDE, xbContext);
        encoder.encodeChars(encStr);
      }
      encoder.encodeEndElement();
    }
    
    #endregion
    #region Coding Methods
    
    /// <summary>
    /// The reader must be on this element's start tag; the empty check happens there, before
    /// attribute navigation.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode XML attributes
        for (bool xbMoreAttrs = reader.MoveToFirstAttribute(); xbMoreAttrs; xbMoreAttrs = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String namespaceURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            
            // Skip over schemaLocation and namespace declaration attributes
            if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                // Call virtual decode attribute method
                decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
            }
        }
        validateAttrs(null);
        // A nilled element is only checked for emptiness; none of the three fields change.
        if (isNilled) 
            XMLStreamHelper.assertEmptyElement(reader);
        else 
            decodeContent(reader, xbContext, true);
    }
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // xsi:type is emitted only when a differing declared type is given.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // Nil output replaces the children; it follows encodeAttrs because it is an attribute of
        // the still-open start tag.
        if (ignoreContent)
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        else
            encodeContent(encoder, xbContext);
    }
    #endregion
}

} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
