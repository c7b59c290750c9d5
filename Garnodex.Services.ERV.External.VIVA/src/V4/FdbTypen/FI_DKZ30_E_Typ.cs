 /*
  * Converts an element with one required JJZUM child to and from the jJZUM string. Decoding starts
  * in decode. It reads namespaces and records whether the start tag is self-closing. It then
  * offers each attribute outside the xsi and xmlns namespaces to decodeAttr. Finally it either
  * asserts the element is empty when nilled or calls decodeContent with decodeAllContent true.
  * decodeContent depends on elementEmpty having been set by decode first; on a fresh instance the
  * flag is false. Encoding starts in encode, which writes namespaces, any xsi:type and attributes,
  * then either xsi:nil or the JJZUM child through encodeContent.
  */
 using System; 
using com.objsys.xbinder.runtime; 
using System.Xml; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
/// <summary>
/// Holds a single required JJZUM element, kept as plain text.
/// </summary>
public class FI_DKZ30_E_Typ : XBComplexType { 
        public FI_DKZ30_E_Typ() { 
    }
    
    /// <summary>
    /// encode compares this name with the declared element type and writes it as xsi:type only on a
    /// mismatch.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ30_E_Typ");
    
    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent does not move the reader and
    /// reports the required child as missing.
    /// </summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// Stored as a string and not checked against a date or digit pattern in this class.
    /// </summary>
    protected string jJZUM ;
    
    /// <summary>
    /// The only expected child name; decodeContent matches index 0 against the reader's current
    /// local name and namespace.
    /// </summary>
    protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "JJZUM")};
    
    public string getJJZUM()
        { 
        return jJZUM;
        }
    
    public void  setJJZUM(string value)
        { 
            jJZUM = value;
        }

    /// <summary>
    /// Shares the jJZUM field with getJJZUM and setJJZUM, so both styles of access see the same
    /// value.
    /// </summary>
    public string JJZUM 
        {
        get
            { 
            return jJZUM;
            }
        set
            { 
            jJZUM = value;

            }
        }
    
    /// <summary>
    /// Empty because no attributes are declared; decode calls it once after the attribute loop with
    /// null presence flags.
    /// </summary>
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        
    }
    
    /// <summary>
    /// Returns false for every attribute, and decode ignores the result, so extra attributes are
    /// dropped without error.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
        
        return false;
    }
    
    protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        
    }
    
    /// <summary>
    /// Expects exactly one JJZUM child; other or extra elements throw, and XmlException is wrapped
    /// in XBException.
    /// </summary>
    protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        { 
        bool more;
        
        try { 
            if (elementEmpty) {
                more =  false;
                }
            else
                {
                
                // Move to first child element 
                more =  XMLStreamHelper.moveToContentElement( reader );
                }
            
            
            // more is false for a self-closing element or when no child element follows; both
            // cases end in the generic missing-content error.
            if (more)
                { 
                string localNameNext;
                
                localNameNext =  reader.LocalName;
                String nsuriNext;
                
                nsuriNext =  reader.NamespaceURI;
                
                // The repeated more test is always true here, so only the name match chooses
                // between storing JJZUM and reporting an unexpected element.
                if (more  &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsuriNext, localNameNext))
                    { 
                    
                    // Called while the reader is still on the child's start tag, before ReadString
                    // moves past it.
                    xbContext.decodeSchemaLocationAttrs( reader );
                    // ReadString yields the raw text; for example " 2021   2022 " becomes "2021
                    // 2022" after collapsing.
                    string text = reader.ReadString();
                    // Collapsing is the only normalisation applied; the text is not validated any
                    // further.
                    text =  XBSimpleType.whitespaceCollapse(text);
                    
                    
                    jJZUM =  text;
                    
                    // Moves on to the next sibling element, if any; the returned flag drives the
                    // trailing-element check below.
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    }
                else
                    {
                    
                    // Reached with more true when a child exists but has another name or
                    // namespace.
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "jJZUM");
                    }
                
                
                // With decodeAllContent set, a second child after JJZUM is rejected.
                if (decodeAllContent & more)
                    { 
                    // Names the element the reader now sits on, which is the first sibling after
                    // JJZUM.
                    throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                    }
                }
            else
                {
                // An empty or childless element lacks the required JJZUM child.
                throw new XBOccurrencesException(0);
                }
            
            // Tells the caller whether another element follows; decode itself ignores this value.
            return more;
            }
        catch (System.Xml.XmlException e)
            {
            // The message carries the full XmlException text, and the original is kept as the
            // inner exception.
            throw new XBException(e.ToString(), e);
            }
    }
    
    /// <summary>
    /// Always writes exactly one JJZUM start and end pair, keeping the single required child.
    /// </summary>
    protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        { 
        encoder.encodeStartElement("JJZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        
        // Written without validation; a null jJZUM is passed straight to encodeChars.
        string text =  jJZUM;
        
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        }
    
    /// <summary>
    /// hasDefault is never read; isNilled comes from the caller, not from the attributes seen here.
    /// </summary>
    public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        { 
        decodeNamespaces(reader);
        
        
        
        // Must run while the reader is on the start tag, before the attribute loop moves it onto
        // attributes.
        elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode attributes
        for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag; attrMoreFlag = reader.MoveToNextAttribute())
            { 
            
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            
            // Attributes in the XML Schema instance or xmlns namespace, for example xsi:nil, never
            // reach decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
        
        // The null flags are passed to a check that does not read them.
        validateAttrs(null);
        
        // A nilled outer element must be empty, so content decoding is skipped.
        if (isNilled)
            {
            
            // elem declared in xsd has nillable="true" and the xsi:nil="true" attr is present
            XMLStreamHelper.assertEmptyElement( reader );
            
            }
        else
            {
            
            // Passing true makes any element after JJZUM an error.
            decodeContent(reader, xbContext,  true );
            }
        }
    
    public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        { 
        encodeNamespaces(encoder);
        
        
        
        if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType))
            { 
            
            encoder.encodeXsiType(XSD_TYPE);
            }
        
        encodeAttrs(encoder, xbContext);
        
        // With ignoreContent only the nil attribute is added, so no JJZUM child is written.
        if (ignoreContent)
            { 
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
        else
            {
            
            encodeContent(encoder, xbContext);
            }
        }
    }
}
