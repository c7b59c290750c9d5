/*
 * Maps one XML complex type whose content is a run of 1 to 13 TEXT child elements, each a string
 * passed through FBString60 when read and written. Values sit in a backing array with a separate
 * count, so the accessors, decodeContent and encodeContent all use only the first _length_tEXT
 * slots. Reading starts at decode: it reads namespaces, notes whether the element is empty, skips
 * attributes, then calls decodeContent. Writing starts at encode: it writes namespaces and an
 * optional xsi:type, then either xsi:nil or the TEXT elements from encodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{
public class FI_DKZ42_E_Typ :  XBComplexType {
    /// <summary>
    /// encode compares this schema type name with the declared element type to decide whether to
    /// write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ42_E_Typ");
    /// <summary>
    /// decode sets this before decodeContent runs; when true, decodeContent reads no children and
    /// throws an occurrence error, since at least one TEXT is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Holds the one expected child name; decodeContent matches each child's namespace and local
    /// name against entry 0.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
    };

    /// <summary>
    /// Can be longer than the count: after decoding it always has 13 slots, however many were
    /// filled. Null means the field was never set.
    /// </summary>
    protected string[] tEXT;
    /// <summary>
    /// Number of valid leading entries in tEXT; readers and the encoder stop here, not at the array
    /// length.
    /// </summary>
    protected int _length_tEXT;
    public string[] getTEXT() {
        if (tEXT == null) {
            throw new XBException("field tEXT not set");
        }
        // Copies only the counted entries, so a decode of 3 items returns a 3-element array rather
        // than the 13-slot buffer, and the stored array cannot be changed through the result.
        string[] dest = new string[_length_tEXT];
        Array.Copy(tEXT, dest, _length_tEXT);
        return dest;
    }
    
    public string getTEXT(int index) {
        if (tEXT == null) {
            throw new XBException("field tEXT not set");
        }
        // Checked against the count, not the buffer: after decoding 3 items, index 5 throws
        // XBArrayException although slot 5 exists.
        if (index >= _length_tEXT) {
            throw new XBArrayException(index);
        }
        return tEXT[index];
    }
    
    public int getTEXTLength() {
        if (tEXT == null) {
            throw new XBException("field tEXT not set");
        }
        return _length_tEXT;
    }
    
    public bool isSetTEXT() {
        return (tEXT != null);
    }
    
    public void setTEXT(string[] value) {
        // Stores a private copy of the caller's array and takes its full length as the count,
        // which encodeContent later requires to be 1 to 13.
        tEXT = new string[value.Length];
        value.CopyTo(tEXT, 0);
        _length_tEXT = value.Length;
    }

    
    /// <summary>
    /// Needs an existing array from setTEXT(int), setTEXT(string[]) or decoding, and an index below
    /// the current count.
    /// </summary>
    public void setTEXT(int index, string value) {
        if (tEXT == null) {
            throw new XBException("field tEXT not set");
        }
        
        if (index >= _length_tEXT) {
            throw new XBArrayException(index);
        }

        tEXT[index] = value;
    }
    
    /// <summary>
    /// Creates length null slots, meant to be filled one at a time with setTEXT(index, value).
    /// </summary>
    public void setTEXT(int length) {
        _length_tEXT = length;
        tEXT = new string[length];
    }
    public string[] TEXT {
        get {
            if (tEXT == null) {
                throw new XBException("field tEXT not set");
            }
            string[] dest = new string[_length_tEXT];
            Array.Copy(tEXT, dest, _length_tEXT);
            return dest;
        } set {
            tEXT = value;
            tEXT = new string[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
    }
    /// <summary>
    /// The type defines no attributes, so these hooks do nothing, and decode ignores decodeAttr's
    /// false result.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreContent;
            // An empty element leaves moreContent false, which reaches the else branch and throws,
            // because TEXT must occur at least once.
            if (elementEmpty) {
                moreContent = false;
            }
            else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreContent) {
                // -- Decode content in element TEXT as Particle(maxOccurs=13, minOccurs=1)
                
                string expNS = null;
                string expLN = null;
                
                expLN = reader.LocalName;
                expNS = reader.NamespaceURI;
                
                _length_tEXT = 0;
                // Sized to the maximum of 13; the loop stops before a fourteenth write.
                tEXT = new string[13];
                if (moreContent) {
                    // Keeps reading while the current child is TEXT in the expected namespace; the
                    // first child with another name ends the run.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], expNS, expLN)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Takes the element's text and converts it through FBString60 into the
                        // next free slot.
                        string elemStr = reader.ReadString();
                        tEXT[_length_tEXT] = FBString60.decode(elemStr, xbContext);

                        _length_tEXT++;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        // Ends at the end of content or after 13 items; in the second case a
                        // fourteenth child is left for the checks below.
                        if (!moreContent || _length_tEXT >= 13) {
                            break;
                        }
                        
                        expLN = reader.LocalName;
                        expNS = reader.NamespaceURI;
                    } // while loop
                } // if (moreContent)
                // If we reached minOccurs without seeing EOF, ok
                
                if (_length_tEXT < 1 && !moreContent) {
                    throw new XBOccurrencesException(_length_tEXT, "tEXT");
                }

                // Reached when the first child is not TEXT: nothing was read but content remains,
                // so the error names the element captured before the loop.
                if (_length_tEXT == 0 & moreContent) {
                    throw new XBUnexpectedElementException(expNS, expLN);
                }

                // decode passes true, so anything left after the TEXT run, such as a fourteenth
                // TEXT or another element, is rejected by its name.
                if (decodeAllContent & moreContent) {
                
                    // There still is more content, but we ought to read until
                    // the end of the current element.
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } 
            else {
                throw new XBOccurrencesException(0);
                // There really should have been some more content!
            }
            return moreContent;
        }
        catch (XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }
    }
    
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        
        // Encode TEXT of the FI_DKZ42_E.Typ type
        
        if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
            // Enforces 1 to 13 occurrences before writing; for example, after setTEXT(new
            // string[0]) this throws with count 0, and an unset field also reports 0.
            throw new XBOccurrencesException((tEXT == null) ? 0 : _length_tEXT);
        }
        if (tEXT != null) {
            for (int i0 = 0; i0 < _length_tEXT; ++i0) {
                // Writes one TEXT element per counted entry in order, each value run through
                // FBString60.encode.
                encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string temp = FBString60.encode(tEXT[i0], xbContext);
                encoder.encodeChars(temp);
                encoder.encodeEndElement();
            }
        }
        // End of TEXT attribute encoding
    }
    
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        // isNilled should be ignored for elements of simple or non-element-only complex type
        // hasDefault will be False as this element cannot have default value
        
        // Process namespace attributes for complex type
        base.decodeNamespaces(reader);

        // Checked before the attribute loop moves the reader onto attribute nodes, and kept for
        // decodeContent.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode element attributes.
        
        bool moreAttr = reader.MoveToFirstAttribute();
        while (moreAttr) {
            string attrValue = reader.Value;
            string attrNS = reader.NamespaceURI;
            string attrLName = reader.LocalName;
            string attrPrefix = reader.Prefix;

            // Attributes in the XML Schema instance and xmlns namespaces are skipped; others go to
            // decodeAttr with no presence flags.
            if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {

                decodeAttr (attrLName, attrNS, attrPrefix, attrValue, 
                            null, xbContext);
            }
            moreAttr = reader.MoveToNextAttribute();
        } // while (moreAttr)
        validateAttrs(null);
        
        // For a nilled element, verify that content is empty and exit
        
        if (isNilled) {
            // A nilled element must be empty; the method returns without touching tEXT, so any
            // earlier values and count stay.
            XMLStreamHelper.assertEmptyElement(reader);
            return; // RETURN
        }
        
        // Decode Necessary Content 
        
        decodeContent(reader, xbContext, true);
        
    }
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            
            
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals ( elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
            }
            
            // Encode element attributes.
            encodeAttrs(encoder, xbContext);
            
             
            
            // With ignoreContent the element becomes xsi:nil="true" and encodeContent is skipped,
            // so the 1 to 13 check is not applied.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return; // RETURN
            }
            
            // Encode element content.

            encodeContent(encoder, xbContext);
    }
}
}
