/*
 * Maps the choice between FUN_FUNKTIONSDATEN and FUN_LOESCHUNG, and the complex type FUN_GV_Typ
 * that contains it, to and from XML through the XBinder runtime. FUN_GV_Typ.decode reads
 * namespaces and attributes, then decodeContent walks the child elements in a fixed order: a
 * required KEY, an optional choice group handed to FUN_GV_Typ_2.decode once acceptsElem matches,
 * then any number of RECHTSTATSACHE elements. encode mirrors that order, writing KEY, the selected
 * choice branch if there is one, then each list item. The choice group keeps one selector,
 * _whichField, which decides what its getters and encode act on.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Choice group for field <code>FUN_GV_Typ_2</code>
/// </summary>
public class FUN_GV_Typ_2 {
    /// <summary>
    /// None is the default for a new instance, so a fresh group reports nothing set and encode
    /// writes no element for it.
    /// </summary>
    public enum Choice {
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
    }

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Typ_2");

    /// <summary>
    /// Selector read by every getter, isSet check and encode; each setter updates it, so the last
    /// setter called wins even though the other value field keeps its old contents.
    /// </summary>
    protected FUN_GV_Typ_2.Choice _whichField;
    protected bool elementEmpty;

    /// <summary>
    /// Query whether or not a given element can occurr in this choice group
    /// </summary>
    /// <param name="elemNs">Namespace of element to query</param>
    /// <param name="elemLocalName">Local name of the element to query</param>
    /// <returns>true if valid, false otherwise</returns>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) 
            return true;
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) 
            return true;
        return false;
    }

    /// <summary>
    /// acceptsElem and decode index this table directly, with index 0 for FUN_FUNKTIONSDATEN and
    /// index 1 for FUN_LOESCHUNG, so the order of the entries matters.
    /// </summary>
    protected static Object[] particleInfo = 
        { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN") , 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") 
        };

    protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;

    public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN ()
    {
        // Reading a branch that is not selected throws rather than returning a stale value; for
        // example, after setFUN_LOESCHUNG("x") this getter throws even if a FUN_FUNKTIONSDATEN
        // value was stored earlier.
        if (_whichField != FUN_GV_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }

        return (fUN_FUNKTIONSDATEN);
    }

    public bool isSetFUN_FUNKTIONSDATEN ()
    {
        return (_whichField == FUN_GV_Typ_2.Choice.fUN_FUNKTIONSDATEN);
    }

    public void  setFUN_FUNKTIONSDATEN (FU_DKZ10_GV_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
        _whichField = FUN_GV_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>FUN_FUNKTIONSDATEN</code>
    /// </summary>
    public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN { get { return getFUN_FUNKTIONSDATEN(); } set { setFUN_FUNKTIONSDATEN(value); } }

    protected string fUN_LOESCHUNG;

    public string getFUN_LOESCHUNG ()
    {
        if (_whichField != FUN_GV_Typ_2.Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }

        return (fUN_LOESCHUNG);
    }

    public bool isSetFUN_LOESCHUNG ()
    {
        return (_whichField == FUN_GV_Typ_2.Choice.fUN_LOESCHUNG);
    }

    public void  setFUN_LOESCHUNG (string value)
    {
        fUN_LOESCHUNG = value;
        _whichField = FUN_GV_Typ_2.Choice.fUN_LOESCHUNG;
    }
    
    /// <summary>
    /// The parameterless overload resets the selection to None without touching the stored string,
    /// so afterwards getFUN_LOESCHUNG throws and encode emits nothing for the group.
    /// </summary>
    public void  setFUN_LOESCHUNG ()
    {
        _whichField = FUN_GV_Typ_2.Choice.None;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>FUN_LOESCHUNG</code>
    /// </summary>
    public string FUN_LOESCHUNG { get { return getFUN_LOESCHUNG(); } set { setFUN_LOESCHUNG(value); } }

    /// <summary>
    /// Get the field descriptor of the field that is set in this choice group instance
    /// </summary>
    /// <returns>the descriptor</returns>
    public FUN_GV_Typ_2.Choice getWhichField ()
    {
        return (_whichField);
    }

    /// <summary>
    /// Expects the reader to be on the start of one of the two branch elements, which the enclosing
    /// decoder checks with acceptsElem first; if neither name matches, nothing is read and the
    /// selector stays unchanged.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext)
    {
        try {
            string localName = null;
            string nsUri = null;
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
                        nsUri, localName)) {
                this.fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                this.fUN_FUNKTIONSDATEN
                    .decode (reader, xbContext, false, 
                             false);
                _whichField = FUN_GV_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                
                // Advances past the branch to the next content element, so the enclosing decoder
                // only needs an end-of-content check before testing the following sibling.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch 
                         ((XBQualifiedName)particleInfo[1], 
                          nsUri, localName)) {
                xbContext.decodeSchemaLocationAttrs (reader);
                // The FUN_LOESCHUNG branch is plain text: ReadString collects it and
                // DKZ99_Typ.decode converts it before it is stored.
                String value = reader.ReadString ();
                this.fUN_LOESCHUNG = DKZ99_Typ.decode(value, xbContext);
                _whichField = FUN_GV_Typ_2.Choice.fUN_LOESCHUNG;
                
                XMLStreamHelper.moveToContentElement(reader);
            }
      
        }
        catch (XmlException e)
        {
            // XML parse errors are rewrapped as XBException, keeping the original as the inner
            // exception, so callers handle one exception type.
            throw new XBException (e.ToString (), e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
    {

    // With nothing selected, the group is left out of the output instead of failing.
    if (_whichField != FUN_GV_Typ_2.Choice.None) {
        switch (_whichField) {

        case FUN_GV_Typ_2.Choice.fUN_FUNKTIONSDATEN:
            encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
            break;

        case FUN_GV_Typ_2.Choice.fUN_LOESCHUNG:
            encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The text goes through DKZ99_Typ.encode, the counterpart of the conversion used in
            // decode.
            String valueOfFUN_LOESCHUNG = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars (valueOfFUN_LOESCHUNG);
            encoder.encodeEndElement ();
            break;

        default:
            throw new XBException ("no field set for choice group");
        }

    }
    }
} // End of class FUN_GV_Typ_2
/// <summary>
/// Class for Type FUN_GV_Typ
/// </summary>
public class FUN_GV_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Typ");

    /// <summary>
    /// Set by decode from checkEmptyElement; decodeContent reads it so that it does not look for
    /// children of a self-closing element.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Index 0 names KEY and index 1 names RECHTSTATSACHE; the names of the choice branches are in
    /// FUN_GV_Typ_2's own table.
    /// </summary>
    protected static Object[] particleInfo = 
        { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY") , 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") 
        };

    protected KEY_FUN_Typ kEY;

    public KEY_FUN_Typ getKEY ()
    {
        // The cast to object forces a reference comparison with null, bypassing any equality
        // operator KEY_FUN_Typ may define.
        if ((object)kEY == null) {
            throw new XBException ("field kEY not set");
        }

        return (kEY);
    }

    public bool isSetKEY ()
    {
        return ((object)kEY != null);
    }

    public void  setKEY (KEY_FUN_Typ value)
    {
        kEY = value;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>KEY</code>
    /// </summary>
    public KEY_FUN_Typ KEY { get { return getKEY(); } set { setKEY(value); } }

    protected FUN_GV_Typ_2 fUN_GV_Typ_2;

    public FUN_GV_Typ_2 getFUN_GV_Typ_2 ()
    {
        if (fUN_GV_Typ_2 == null) {
            throw new XBException ("field fUN_GV_Typ_2 not set");
        }

        return (fUN_GV_Typ_2);
    }

    public bool isSetFUN_GV_Typ_2 ()
    {
        return (fUN_GV_Typ_2 != null);
    }

    public void  setFUN_GV_Typ_2 (FUN_GV_Typ_2 value)
    {
        fUN_GV_Typ_2 = value;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>FUN_GV_Typ_2</code>
    /// </summary>
    public FUN_GV_Typ_2 FUN_GV_Typ_2 { get { return getFUN_GV_Typ_2(); } set { setFUN_GV_Typ_2(value); } }

    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Creates the list on first access, so isSetRECHTSTATSACHE reports true after any read, even
    /// when no item was added; for example, reading the RECHTSTATSACHE property on a new instance
    /// makes isSet true with Count 0.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
    {
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE =  new List <RECHTSTATSACHE_Typ> ();
        }

        return (rECHTSTATSACHE);
    }

    public bool isSetRECHTSTATSACHE ()
    {
        return (rECHTSTATSACHE != null);
    }

    /// <summary>
    /// After this, encodeContent skips the list, and the next getter call creates a fresh empty
    /// one.
    /// </summary>
    public void  unsetRECHTSTATSACHE ()
    {
        rECHTSTATSACHE = null;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>RECHTSTATSACHE</code>
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { return getRECHTSTATSACHE(); }}

  
    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// This type declares no attributes, so each attribute passed in is ignored and reported as
    /// unhandled by returning false.
    /// </summary>
    protected virtual bool decodeAttr (string name, string ns, string prefix,
                    string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }


    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {

    }

    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    { 
        try {
    
            bool moreContent;
    
            // A self-closing element has no children; this leads to the occurrence error further
            // down, because KEY is required.
            if (elementEmpty) {
                moreContent = false;
            }
            else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }
    
    
            if (moreContent) {
    
            String localName = null;
            String nsUri = null;
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
            
            /************************************************/
            /* handle KEY */
            /************************************************/
                
            if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                this.kEY =  new KEY_FUN_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                this.kEY.decode (reader, xbContext, false, false);
                moreContent = XMLStreamHelper.moveToContentElement (reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                } 
            }
            else if (moreContent) {
                  throw new XBUnexpectedElementException (nsUri, localName);
            }
            else {
                  throw new XBOccurrencesException (0, "kEY");
            }
            
            /************************************************/
            /* handle Choice-Group FUN_GV_Typ_2 */
            /************************************************/
            
            if (moreContent && FUN_GV_Typ_2.acceptsElem(nsUri, localName)) {
                this.fUN_GV_Typ_2 =  new FUN_GV_Typ_2 ();
                this.fUN_GV_Typ_2.decode (reader, xbContext);
                // The group's decode has already moved on to the next content, so only an end
                // check is needed here.
                moreContent = ! XMLStreamHelper.isEndContent (reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                } 
            }
                    
            /************************************************/
            /* handle RECHTSTATSACHE */
            /************************************************/
            int countOfRECHTSTATSACHE = 0;
            // Each decode starts a new list, so items from an earlier use of this instance are
            // dropped rather than kept alongside the new ones.
            this.rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ> ();
            if (moreContent) {
    
              // Consumes consecutive RECHTSTATSACHE siblings. For example, KEY, then
              // FUN_LOESCHUNG, then two RECHTSTATSACHE elements leave the choice set to
              // FUN_LOESCHUNG and this list with Count 2. The loop stops at the first name that
              // does not match or when the content ends.
              for (		; 
                   XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsUri, localName); 
                   localName = reader.LocalName,
                   nsUri = reader.NamespaceURI) {
                     RECHTSTATSACHE_Typ value = new RECHTSTATSACHE_Typ ();
                     xbContext.decodeSchemaLocationAttrs (reader);
                     value.decode (reader, xbContext, false, false);
                     this.rECHTSTATSACHE.Add (value);
                     countOfRECHTSTATSACHE++;
                     moreContent = XMLStreamHelper.moveToContentElement (reader);
                     if (!moreContent) { 
                        break; 
                     } 
                 }
          
             }
    
            // When asked to decode all content, any element still left after the list is not part
            // of this type and is rejected.
            if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException (
                         reader.NamespaceURI, 
                         reader.LocalName);
            }
    
            }
            else {
                // Reached when the element has no child content at all; it reports that the
                // required KEY occurred zero times.
                throw new XBOccurrencesException (0);
            }
                
            // Tells the caller whether unconsumed content remains, which only matters when
            // decodeAllContent is false.
            return moreContent;
        }
        catch (XmlException e)
        {
            throw new XBException (e.ToString (), e);
        }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

    // KEY is required on output as well as on input, so encoding without it fails before any
    // content is written.
    if ((object)kEY == null) {
        throw new XBException ("field kEY not set");
    }
    encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    kEY.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();

    // An unset choice group is omitted, and a group whose selector is None also writes nothing.
    if (fUN_GV_Typ_2 != null) {
        fUN_GV_Typ_2.encode (encoder, xbContext);
    }
    
        if (rECHTSTATSACHE != null) {
        // Items are written in list order, each in its own RECHTSTATSACHE element; an empty list
        // writes nothing.
        foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE in this.rECHTSTATSACHE) {
            encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            rECHTSTATSACHE.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        } 
        }
    } // encodeContent

    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            String attrText;
            String attrName;
            String attrUri;
            String attrPrefix;
            
            base.decodeNamespaces (reader);
            
            // Recorded before the attribute loop moves the reader off the element node.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    

        bool moreAttrs = reader.MoveToFirstAttribute ();
        while (moreAttrs) {
            attrText = reader.Value;
            attrUri = reader.NamespaceURI;
            attrName = reader.LocalName;
            attrPrefix = reader.Prefix;
            // Attributes in the XML Schema instance namespace and namespace declarations are
            // skipped; only the remaining attributes reach decodeAttr.
            if (attrUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) {
                if (attrUri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr (attrName, attrUri, attrPrefix, attrText, null
                          , xbContext);
                }
            }
            moreAttrs = reader.MoveToNextAttribute ();
        }
        
        validateAttrs(null);
        
        // A nilled element must have no content, so after that is asserted, content decoding is
        // skipped.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
            return;
        }
        
        // Passing true makes decodeContent reject any child elements left over after the list.
        decodeContent (reader, xbContext, true);
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces (encoder);

        // xsi:type is written only when a declared type is passed in and it differs from XSD_TYPE;
        // a null declared type writes none.
        if (elemDeclType != null) {
            if (!XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }
        }

        encodeAttrs (encoder, xbContext);

        // ignoreContent writes the element as xsi:nil="true" after its attributes and skips all
        // child content.
        if (ignoreContent)
        {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        
        encodeContent (encoder, xbContext);
    } // encode

} // End of class FUN_GV_Typ
} // Namespace 
