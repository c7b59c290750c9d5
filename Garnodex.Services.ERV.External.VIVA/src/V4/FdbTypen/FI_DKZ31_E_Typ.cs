 /*
  * Binds an XML complex type with one required child element, JJBILANZ, which may itself be
  * nilled. The child is held in an XBNillableElem whose text must pass FBZiffer4's digit and
  * four-character checks. A null wrapper means the field is unset: the getters and encodeContent
  * throw on it, isSetJJBILANZ tests it, and decodeContent creates a fresh wrapper. decode and
  * encode handle namespaces, attributes and the outer nil before passing the child to
  * decodeContent and encodeContent.
  */
 using System; 
using com.objsys.xbinder.runtime; 
using System.Xml; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
public class FI_DKZ31_E_Typ : XBComplexType { 
        public FI_DKZ31_E_Typ() { 
    }
    
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ31_E_Typ");
    
    protected bool elementEmpty;
    
    /// <summary>
    /// Null means unset; a non-null wrapper is either nilled or carries a value.
    /// </summary>
    protected XBNillableElem<string> jJBILANZ ;
    
    protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "JJBILANZ")};
    
    /// <summary>
    /// Throws instead of returning null; call isSetJJBILANZ first when the field may be absent.
    /// </summary>
    public XBNillableElem<string> getJJBILANZ()
        { 
        if (jJBILANZ == null) {
            throw new XBException("field jJBILANZ not set");
            }
        
        return jJBILANZ;
        }
    
    public bool isSetJJBILANZ()
        { 
        return jJBILANZ != null;
        }
    
    public void  setJJBILANZ(XBNillableElem<string> value)
        { 
            jJBILANZ = value;
        }

    /// <summary>
    /// The getter throws like getJJBILANZ when unset; assigning null makes the field unset again.
    /// </summary>
    public XBNillableElem<string> JJBILANZ 
        {
        get
            { 
            if (jJBILANZ == null) {
                throw new XBException("field jJBILANZ not set");
                }
            
            return jJBILANZ;
            }
        set
            { 
            jJBILANZ = value;

            }
        }
    
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        
    }
    
    /// <summary>
    /// No attributes are declared, so every attribute is left unconsumed and decode ignores the
    /// result.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
        
        return false;
    }
    
    protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        
    }
    
    /// <summary>
    /// Reads the JJBILANZ child into a new wrapper and returns whether another element follows; a
    /// missing child throws.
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
                    
                    // A fresh wrapper replaces any earlier value, so a nilled child never keeps an
                    // old elemValue.
                    jJBILANZ = new XBNillableElem<string>();
                    jJBILANZ.isNilled =  XMLStreamHelper.isElementNilled( reader );
                    xbContext.decodeSchemaLocationAttrs( reader );
                    string text = reader.ReadString();
                    // A nilled child may not carry text: <JJBILANZ xsi:nil="true">1</JJBILANZ>
                    // throws, while an empty nilled child leaves elemValue untouched.
                    if (jJBILANZ.isNilled) {
                        if (text.Length != 0) {
                            throw new XBException("nilled element contains content");
                            }
                        }
                    else
                        {
                        
                        // FBZiffer4 checks the pattern and then the length, so "12345" fails on
                        // length and "12a" fails on the pattern.
                        jJBILANZ.elemValue =  FBZiffer4.decode(text, xbContext);
                        }
                    
                    
                    more =  XMLStreamHelper.moveToContentElement( reader );
                    }
                else
                    {
                    
                    // Another element here is named in the error; running out of elements gives
                    // the occurrences error.
                    if (more)
                        {
                        throw new XBUnexpectedElementException(nsuriNext, localNameNext);
                        }
                    
                    throw new XBOccurrencesException(0, "jJBILANZ");
                    }
                
                
                // Any element after JJBILANZ throws when decodeAllContent is true.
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
            // Reader parse errors come back as an XBException wrapping the original.
            throw new XBException(e.ToString(), e);
            }
    }
    
    protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        { 
        // Encoding an unset field throws before any child element is written.
        if (jJBILANZ == null) {
            throw new XBException("field jJBILANZ not set");
            }
        
        encoder.encodeStartElement("JJBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
        // A nilled wrapper gives the child xsi:nil="true" and no text, and elemValue is not read.
        if (jJBILANZ.isNilled)
            { 
            
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
        else
            {
            
            // FBZiffer4.encode checks the length first, then the pattern, and returns the value
            // unchanged.
            string text =  FBZiffer4.encode(jJBILANZ.elemValue, xbContext);
            
            encoder.encodeChars(text);
            }
        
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
            
            // xsi and xmlns attributes are skipped; the element's own nil state comes in as
            // isNilled.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
        
        validateAttrs(null);
        
        // Here the outer element itself is nilled, as distinct from a nilled JJBILANZ child, and
        // jJBILANZ keeps its earlier value.
        if (isNilled)
            {
            
            // elem declared in xsd has nillable="true" and the xsi:nil="true" attr is present
            XMLStreamHelper.assertEmptyElement( reader );
            
            }
        else
            {
            
            // Passing true makes extra trailing elements an error; the returned flag is dropped.
            decodeContent(reader, xbContext,  true );
            }
        }
    
    public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        { 
        encodeNamespaces(encoder);
        
        
        
        // xsi:type is added only when a declared type is given and differs from this type.
        if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType))
            { 
            
            encoder.encodeXsiType(XSD_TYPE);
            }
        
        encodeAttrs(encoder, xbContext);
        
        // ignoreContent nils the outer element and skips encodeContent, so an unset jJBILANZ does
        // not throw in that case.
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
