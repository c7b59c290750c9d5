 /*
  * Binds an XML complex type whose content is one required child element, BOERSE, a string passed
  * through FBString1, with no attributes of its own. decode handles namespaces and the empty flag,
  * steps past attributes, then either checks that a nilled element is empty or lets decodeContent
  * read BOERSE. encode writes namespaces, an xsi:type when the declared type differs, then either
  * xsi:nil or the BOERSE child.
  */
 using System; 
using com.objsys.xbinder.runtime; 
using System.Xml; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
public class FI_DKZ22_E_Typ : XBComplexType { 
        public FI_DKZ22_E_Typ() { 
    }
    
    /// <summary>
    /// encode compares this with the element's declared type to decide whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ22_E_Typ");
    
    /// <summary>
    /// Recorded by decode; when true, decodeContent skips looking for BOERSE.
    /// </summary>
    protected bool elementEmpty;
    
    protected string bOERSE ;
    
    /// <summary>
    /// Holds the single expected child name, matched against the reader's position in
    /// decodeContent.
    /// </summary>
    protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BOERSE")};
    
    public string getBOERSE()
        { 
        return bOERSE;
        }
    
    public void  setBOERSE(string value)
        { 
            bOERSE = value;
        }

    public string BOERSE 
        {
        get
            { 
            return bOERSE;
            }
        set
            { 
            bOERSE = value;

            }
        }
    
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        
    }
    
    /// <summary>
    /// No attributes are declared, so this consumes none; decode discards the result and continues.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
        
        return false;
    }
    
    protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        
    }
    
    /// <summary>
    /// Returns whether the reader still sits on an element after BOERSE; every path that lacks
    /// BOERSE ends in an exception.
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
                    
                    
                    bOERSE =  FBString1.decode(text, xbContext);
                    
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    }
                else
                    {
                    
                    // Another element in BOERSE's place is named in the error; no element at all
                    // gives the occurrences error instead.
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "bOERSE");
                    }
                
                
                // Example: for <BOERSE>x</BOERSE><BOERSE>y</BOERSE>, the second BOERSE throws here
                // when decodeAllContent is true.
                if (decodeAllContent & more)
                    { 
                    throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                    }
                }
            else
                {
                // Reached for an empty element, since the required BOERSE is then absent.
                throw new XBOccurrencesException(0);
                }
            
            return more;
            }
        catch (System.Xml.XmlException e)
            {
            // An XmlException from the reader surfaces as an XBException carrying the original.
            throw new XBException(e.ToString(), e);
            }
    }
    
    protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        { 
        encoder.encodeStartElement("BOERSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        
        
        // FBString1 turns the field into text, which is written with encodeChars rather than the
        // unescaped variant.
        string text =  FBString1.encode(bOERSE, xbContext);
        
        encoder.encodeChars(text);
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
            
            // Only attributes outside the xsi and xmlns namespaces reach decodeAttr; xsi:nil
            // arrives through isNilled instead.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
        
        validateAttrs(null);
        
        // For a nilled element the content must be empty, and bOERSE keeps whatever it held
        // before.
        if (isNilled)
            {
            
            // elem declared in xsd has nillable="true" and the xsi:nil="true" attr is present
            XMLStreamHelper.assertEmptyElement( reader );
            
            }
        else
            {
            
            // Passing true makes any element after BOERSE an error; the return value is not used.
            decodeContent(reader, xbContext,  true );
            }
        }
    
    public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        { 
        encodeNamespaces(encoder);
        
        
        
        // No xsi:type is written when the caller passes no declared type or the same type.
        if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType))
            { 
            
            encoder.encodeXsiType(XSD_TYPE);
            }
        
        encodeAttrs(encoder, xbContext);
        
        // ignoreContent writes xsi:nil="true" in place of the BOERSE child.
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
