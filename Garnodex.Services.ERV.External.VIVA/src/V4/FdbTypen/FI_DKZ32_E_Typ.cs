 /*
  * Maps an element with one required KOZUM child to and from the kOZUM string. Decoding goes
  * through decode. It notes whether the start tag is self-closing and offers ordinary attributes
  * to decodeAttr. Unless the caller reports the element as nilled, it then passes control to
  * decodeContent. decodeContent reads elementEmpty, so it relies on decode having set that flag
  * beforehand; a new instance starts with false. Encoding goes through encode, which writes
  * namespaces, any xsi:type and attributes before choosing between xsi:nil and encodeContent,
  * which emits the KOZUM child.
  */
 using System; 
using com.objsys.xbinder.runtime; 
using System.Xml; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
/// <summary>
/// Holds a single required KOZUM element, kept as plain text.
/// </summary>
public class FI_DKZ32_E_Typ : XBComplexType { 
        public FI_DKZ32_E_Typ() { 
    }
    
    /// <summary>
    /// The qualified name encode emits as xsi:type when the caller's declared type differs.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ32_E_Typ");
    
    /// <summary>
    /// Written by decode before decodeContent runs; true makes decodeContent skip straight to the
    /// missing-content error.
    /// </summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// Stored without format validation; only whitespace collapsing applies on decode.
    /// </summary>
    protected string kOZUM ;
    
    /// <summary>
    /// Single-entry table of expected children; decodeContent checks the first child against index
    /// 0 only.
    /// </summary>
    protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KOZUM")};
    
    public string getKOZUM()
        { 
        return kOZUM;
        }
    
    public void  setKOZUM(string value)
        { 
            kOZUM = value;
        }

    /// <summary>
    /// Reads and writes the same kOZUM field as the get and set methods.
    /// </summary>
    public string KOZUM 
        {
        get
            { 
            return kOZUM;
            }
        set
            { 
            kOZUM = value;

            }
        }
    
    /// <summary>
    /// No attributes are declared, so there is nothing to validate; decode passes null flags.
    /// </summary>
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        
    }
    
    /// <summary>
    /// Accepts no attribute; because decode discards the return value, unknown attributes are not
    /// reported.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
        
        return false;
    }
    
    protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        
    }
    
    /// <summary>
    /// Expects exactly one KOZUM child; other or extra elements throw, and XmlException is wrapped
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
            
            
            // false here covers both a self-closing element and one with no child element.
            if (more)
                { 
                string localNameNext;
                
                localNameNext =  reader.LocalName;
                String nsuriNext;
                
                nsuriNext =  reader.NamespaceURI;
                
                // more is already known to be true, so the name match alone decides the branch.
                if (more  &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsuriNext, localNameNext))
                    { 
                    
                    // Must precede ReadString, which moves the reader off the KOZUM start tag.
                    xbContext.decodeSchemaLocationAttrs( reader );
                    // For example, text "\n  A  B\n" is stored as "A B".
                    string text = reader.ReadString();
                    // Collapsing strips leading and trailing whitespace and folds internal runs
                    // into one space before the value is stored.
                    text =  XBSimpleType.whitespaceCollapse(text);
                    
                    
                    kOZUM =  text;
                    
                    // After this call the reader sits on any following sibling, which the trailing
                    // check below inspects.
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    }
                else
                    {
                    
                    // A child is present but does not match KOZUM's name and namespace.
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "kOZUM");
                    }
                
                
                // With decodeAllContent set, anything after KOZUM is rejected.
                if (decodeAllContent & more)
                    { 
                    // Names the first element found after KOZUM.
                    throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                    }
                }
            else
                {
                // No child element was found, so the required KOZUM is missing.
                throw new XBOccurrencesException(0);
                }
            
            // The result says whether more elements follow; decode does not use it.
            return more;
            }
        catch (System.Xml.XmlException e)
            {
            // Wraps reader failures so callers see an XBException with the XmlException as its
            // inner exception.
            throw new XBException(e.ToString(), e);
            }
    }
    
    /// <summary>
    /// Emits KOZUM unconditionally, so the required child is present whenever content is encoded.
    /// </summary>
    protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        { 
        encoder.encodeStartElement("KOZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        
        // Written as stored; a null kOZUM is passed unchecked to encodeChars.
        string text =  kOZUM;
        
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        }
    
    /// <summary>
    /// hasDefault goes unused; the nil state is taken from the isNilled argument.
    /// </summary>
    public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        { 
        decodeNamespaces(reader);
        
        
        
        // Checked on the start tag before the attribute loop repositions the reader.
        elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode attributes
        for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag; attrMoreFlag = reader.MoveToNextAttribute())
            { 
            
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            
            // Namespace declarations and XML Schema instance attributes such as xsi:type bypass
            // decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
        
        // Runs once every attribute has been offered.
        validateAttrs(null);
        
        if (isNilled)
            {
            
            // elem declared in xsd has nillable="true" and the xsi:nil="true" attr is present
            XMLStreamHelper.assertEmptyElement( reader );
            
            }
        else
            {
            
            // true rejects any sibling after KOZUM.
            decodeContent(reader, xbContext,  true );
            }
        }
    
    public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        { 
        // Namespaces are written first, ahead of xsi:type and any other attribute.
        encodeNamespaces(encoder);
        
        
        
        // xsi:type is written only when a declared type is given and it differs from this type.
        if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType))
            { 
            
            encoder.encodeXsiType(XSD_TYPE);
            }
        
        encodeAttrs(encoder, xbContext);
        
        // ignoreContent writes xsi:nil="true" in place of the KOZUM child.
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
