 /*
  * Binds an XML complex type whose content is two required child elements in fixed order: AKTANZ
  * parsed as a decimal, then AKTART handled by FBString1. The type declares no attributes of its
  * own. decode reads namespaces and the empty flag, steps past attributes, then either checks that
  * a nilled element is empty or lets decodeContent fill both fields. encode mirrors this:
  * namespaces, an optional xsi:type, then either xsi:nil or both children.
  */
 using System; 
using com.objsys.xbinder.runtime; 
using System.Xml; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
public class FI_DKZ21_E_Typ : XBComplexType { 
        public FI_DKZ21_E_Typ() { 
    }
    
    /// <summary>
    /// encode compares this with the caller's declared type, and a mismatch writes this name as
    /// xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ21_E_Typ");
    
    /// <summary>
    /// Set by decode before the attribute loop; when true, decodeContent looks for no children and
    /// throws the occurrences error.
    /// </summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// An unset value stays 0, which encodeContent writes as the literal "0".
    /// </summary>
    protected decimal aKTANZ ;
    
    protected string aKTART ;
    
    /// <summary>
    /// Expected child names in schema order; decodeContent compares index 0 and then index 1
    /// against the reader's current element.
    /// </summary>
    protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AKTANZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AKTART")};
    
    public decimal getAKTANZ()
        { 
        return aKTANZ;
        }
    
    public void  setAKTANZ(decimal value)
        { 
            aKTANZ = value;
        }

    public decimal AKTANZ 
        {
        get
            { 
            return aKTANZ;
            }
        set
            { 
            aKTANZ = value;

            }
        }
    
    public string getAKTART()
        { 
        return aKTART;
        }
    
    public void  setAKTART(string value)
        { 
            aKTART = value;
        }

    public string AKTART 
        {
        get
            { 
            return aKTART;
            }
        set
            { 
            aKTART = value;

            }
        }
    
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        
    }
    
    /// <summary>
    /// Returns false for every attribute because the type declares none; decode ignores the result,
    /// so other attributes raise no error.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
        
        return false;
    }
    
    protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        
    }
    
    protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        { 
        bool more;
        
        try { 
            // An empty element such as <X/> has no children, so both required fields are missing
            // and the final else throws.
            if (elementEmpty) {
                more =  false;
                }
            else
                {
                
                // Move to first child element 
                more =  XMLStreamHelper.moveToContentElement( reader );
                }
            
            
            if (more)
                { 
                string localNameNext;
                
                localNameNext =  reader.LocalName;
                String nsuriNext;
                
                nsuriNext =  reader.NamespaceURI;
                
                if (more  &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsuriNext, localNameNext))
                    { 
                    
                    xbContext.decodeSchemaLocationAttrs( reader );
                    string text = reader.ReadString();
                    // Collapsing whitespace first lets text such as " 12.50 " parse as 12.50.
                    text =  XBSimpleType.whitespaceCollapse(text);
                    
                    
                    aKTANZ =  XBSimpleType.parseDecimal( text );
                    
                    // Advancing and refreshing the name and namespace lets the AKTART check below
                    // test the next sibling rather than AKTANZ again.
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    if (more) {
                        localNameNext =  reader.LocalName;
                        nsuriNext =  reader.NamespaceURI;
                        }
                    }
                else
                    {
                    
                    // A different element in this position is reported by name; reaching the end
                    // with nothing left means AKTANZ is missing.
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "aKTANZ");
                    }
                
                
                if (more  &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsuriNext, localNameNext))
                    { 
                    
                    xbContext.decodeSchemaLocationAttrs( reader );
                    
                    string text = reader.ReadString();
                    
                    
                    // The raw text goes to FBString1.decode without the whitespace collapse that
                    // AKTANZ gets.
                    aKTART =  FBString1.decode(text, xbContext);
                    
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    }
                else
                    {
                    
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "aKTART");
                    }
                
                
                // With decodeAllContent true, any third element after AKTART, such as a repeated
                // AKTART, throws; with false, the caller gets true and can keep reading.
                if (decodeAllContent & more)
                    { 
                    throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                    }
                }
            else
                {
                throw new XBOccurrencesException(0);
                }
            
            return more;
            }
        catch (System.Xml.XmlException e)
            {
            // Parser errors are rewrapped as XBException, with the original kept as the inner
            // exception.
            throw new XBException(e.ToString(), e);
            }
    }
    
    protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        { 
        encoder.encodeStartElement("AKTANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        
        // Zero skips formatDecimal and is written as "0"; other values are formatted, and the
        // result is written unescaped because decimal text holds no markup characters.
        string text =  (aKTANZ != 0 ? XBSimpleType.formatDecimal(aKTANZ, 20, 4, 0, 0, false, false, false) : "0");
        
        encoder.encodeCharsNoEscaping(text);
        
        encoder.encodeEndElement();
        
        encoder.encodeStartElement("AKTART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        
        string text2 =  FBString1.encode(aKTART, xbContext);
        
        encoder.encodeChars(text2);
        encoder.encodeEndElement();
        }
    
    public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        { 
        decodeNamespaces(reader);
        
        
        
        elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode attributes
        for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag; attrMoreFlag = reader.MoveToNextAttribute())
            { 
            
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            
            // Namespace declarations and xsi attributes such as nil and type are skipped here; the
            // nil state reaches this method through isNilled.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
        
        validateAttrs(null);
        
        // A nilled element must have no content, and both fields keep their previous values.
        if (isNilled)
            {
            
            // elem declared in xsd has nillable="true" and the xsi:nil="true" attr is present
            XMLStreamHelper.assertEmptyElement( reader );
            
            }
        else
            {
            
            // Passing true makes leftover child elements an error; the returned flag is discarded.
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
        
        // The nil attribute is written after the other attributes and replaces all child content.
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
