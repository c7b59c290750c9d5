/*
 * Binds one XML element of the auszugResponse_v2 namespace whose content is a choice: either the
 * group decoded by PE_NAME_A_Typ_1, or one or more BEZEICHNUNG text elements. The _whichField
 * marker records which alternative is active. Setters and getBEZEICHNUNG switch it, and the
 * getters throw XBException when asked for an alternative that is not active. decode reads
 * namespaces and attributes, then hands the children to decodeContent. encode may write xsi:type
 * and then calls encodeContent, which writes only the active alternative. createObject lets a
 * parent pick this type or its PE_DKZ02_A_Typ subtype from a type name before calling decode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
public class PE_NAME_A_Typ : XBComplexType {
    /// <summary>
    /// Starts at None, so a fresh object encodes empty content. Only the setters, getBEZEICHNUNG,
    /// unsetBEZEICHNUNG and decodeContent change it.
    /// </summary>
    protected Choice _whichField = PE_NAME_A_Typ.Choice.None;
    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent reads no children at all.
    /// </summary>
    protected bool elementEmpty;
    protected PE_NAME_A_Typ_1 pE_NAME_A_Typ_1;
    /// <summary>
    /// Counts only while _whichField is bEZEICHNUNG; encodeContent then requires at least one
    /// entry.
    /// </summary>
    protected System.Collections.Generic.IList<string> bEZEICHNUNG;
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_NAME_A_Typ");

    /// <summary>
    /// Index 0 is the BEZEICHNUNG name that decodeContent matches children against.
    /// </summary>
    protected static object[] particleInfo = new object [] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BEZEICHNUNG"),
    };

    public enum Choice {
        None,
        pE_NAME_A_Typ_1,
        bEZEICHNUNG,
    };

    /// <summary>
    /// A null type (no type name given) or this type's own name yields a plain PE_NAME_A_Typ, and
    /// the PE_DKZ02_A_Typ name yields that subtype. Any other name throws XBValidationException
    /// before anything is decoded.
    /// </summary>
    public static PE_NAME_A_Typ createObject(XBQualifiedName type) {
        if (type == null || type.equals(XSD_TYPE))
        {
            return new PE_NAME_A_Typ();
        }
        else if (type.equals(PE_DKZ02_A_Typ.XSD_TYPE))
        {
            return new PE_DKZ02_A_Typ();
        }

        throw new XBValidationException("unknown type:" + type);
        
    }
    public PE_NAME_A_Typ() { }
    
    /// <summary>
    /// Throws rather than returning null when the other alternative, or none, is active.
    /// </summary>
    public PE_NAME_A_Typ_1 getPE_NAME_A_Typ_1() {
        if (_whichField != PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1) 
            throw new XBException("field pE_NAME_A_Typ_1 not set");
        return pE_NAME_A_Typ_1;
    }
    
    public bool isSetPE_NAME_A_Typ_1() {
        return _whichField == PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
    }

    /// <summary>
    /// Selecting this alternative leaves any earlier BEZEICHNUNG list in its field, but that list
    /// is no longer returned or encoded.
    /// </summary>
    public void setPE_NAME_A_Typ_1(PE_NAME_A_Typ_1 value) {
        pE_NAME_A_Typ_1 = value;
        _whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
    }
    
    public PE_NAME_A_Typ_1 PE_NAME_A_Typ_1 {
        get {
            if (_whichField != PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1) 
                throw new XBException("field pE_NAME_A_Typ_1 not set");
            return pE_NAME_A_Typ_1;
        }
        set {
            pE_NAME_A_Typ_1 = value;
            _whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
        }
    }
    /// <summary>
    /// When BEZEICHNUNG is not already active, creates a fresh empty list and switches the choice
    /// to it, so calling this on an object holding PE_NAME_A_Typ_1 drops that selection. Later
    /// calls return the same list for the caller to fill.
    /// </summary>
    public System.Collections.Generic.IList<string> getBEZEICHNUNG() {
        if (_whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG) {
            bEZEICHNUNG = new System.Collections.Generic.List<string>();
            _whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
        }
        return bEZEICHNUNG;
    }
    
    public bool isSetBEZEICHNUNG() {
        return _whichField == PE_NAME_A_Typ.Choice.bEZEICHNUNG;
    }
    
    /// <summary>
    /// Resets the choice to None whichever alternative was active.
    /// </summary>
    public void unsetBEZEICHNUNG() {
        bEZEICHNUNG = null;
        _whichField = PE_NAME_A_Typ.Choice.None;
    }

    /// <summary>
    /// Unlike getBEZEICHNUNG, this property throws when BEZEICHNUNG is not active, so it cannot be
    /// used to start a new list.
    /// </summary>
    public System.Collections.Generic.IList<string> BEZEICHNUNG {
        get {
            if (_whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG) 
                throw new XBException("field bEZEICHNUNG not set");
            if (_whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG) {
                bEZEICHNUNG = new System.Collections.Generic.List<string>();
                _whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
            }
            return bEZEICHNUNG;
        }
    }
    public Choice getWhichField () {
        return _whichField;
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
        
    }
    
    /// <summary>
    /// Returns false for every attribute. With decode passing a null flag array, attributes outside
    /// the xsi and xmlns namespaces are read and then ignored.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        
    }
    
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
        bool decodeAllContent)
    {
        try
        {
            // An element written as empty has no children to read; otherwise the helper's result
            // says whether a child element is current.
            bool have2Read = (this.elementEmpty == true) ? false : XMLStreamHelper.moveToContentElement(reader);
            if(have2Read) {
                String firstToken = null;
                string ns;
                
                
                firstToken = reader.LocalName;
                ns = reader.NamespaceURI;
                // The PE_NAME_A_Typ_1 group is tried first; BEZEICHNUNG is considered only if the
                // group does not accept the first child.
                if (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.PE_NAME_A_Typ_1.acceptsElem(ns, firstToken)) {
                    pE_NAME_A_Typ_1 = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.PE_NAME_A_Typ_1();
                    pE_NAME_A_Typ_1.decode(reader, xbContext);
                    _whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
                    // True here means more content follows the group inside this element, which
                    // the check below treats as unexpected.
                    have2Read = !XMLStreamHelper.isEndContent(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, firstToken)) {
                    // Collects consecutive BEZEICHNUNG children in document order; for example,
                    // two elements with texts A and B give the list [A, B]. The loop stops at the
                    // first child with another name or at the end of content.
                    int rep0 = 0;
                    bEZEICHNUNG = new System.Collections.Generic.List<string>();
                    do {
                        
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        string text;
                        text = reader.ReadString();
                        
                        bEZEICHNUNG.Add(text);
                        _whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
                        

                        rep0++;
                        have2Read = XMLStreamHelper.moveToContentElement(reader);
                        if(!have2Read) break;

                        firstToken = reader.LocalName;
                        ns = reader.NamespaceURI;
                        

                    } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, firstToken));

                }
                

                // If the first child matched neither alternative, have2Read is still true here, so
                // a full decode fails on that child.
                if (decodeAllContent & have2Read) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return have2Read;
        }
        catch(System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (_whichField != Choice.None)
        {
            switch (_whichField) {
            
                case PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1:
                    pE_NAME_A_Typ_1.encode( encoder, xbContext);
                    break;
                case PE_NAME_A_Typ.Choice.bEZEICHNUNG:
                    // An active but empty list, for example after getBEZEICHNUNG() with no Add,
                    // throws XBOccurrencesException with count 0 instead of writing nothing.
                    if (bEZEICHNUNG == null || bEZEICHNUNG.Count < 1) 
                        throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : bEZEICHNUNG.Count);
                    if (bEZEICHNUNG != null)
                    foreach (string temp in bEZEICHNUNG) {
                        encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        string temp1 = temp;
                        encoder.encodeChars(temp1);
                        encoder.encodeEndElement();
                    }
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }
    
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader); //decode namespace declarations, if any

        this.elementEmpty  = XMLStreamHelper.checkEmptyElement(reader);
        
        bool more = reader.MoveToFirstAttribute();
        while(more) {
            string attrValue = reader.Value;
            string attrNS = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;
            

            // Attributes in the schema-instance namespace (such as xsi:type) and namespace
            // declarations are skipped; only other attributes reach decodeAttr.
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
            }
            more = reader.MoveToNextAttribute();
        }
    
        
        validateAttrs(null);
        
        // A nilled element must be empty. Otherwise all content is decoded with decodeAllContent
        // true, so any leftover child raises an error.
        if(isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            this.decodeContent(reader, xbContext, true);
        }
    }

    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
        bool ignoreContent) {
        base.encodeNamespaces(encoder); //encode namespace declarations, if any
        
        // xsi:type is written only when the caller's declared type differs from this one; passing
        // PE_NAME_A_Typ.XSD_TYPE writes none.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	        encoder.encodeXsiType(XSD_TYPE);
        }
    
        
        encodeAttrs(encoder, xbContext);
        
        // ignoreContent marks the element xsi:nil="true" and skips its content.
        if(ignoreContent) {
	        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
	        this.encodeContent(encoder, xbContext);
        }
    }
}
}
