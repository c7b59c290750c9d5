namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

/// <summary>
/// A function record made of a required KEY, an optional function-data or deletion choice, and zero
/// or more RECHTSTATSACHE entries, in that order.
/// </summary>
public class FUN_BW_Typ : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Typ");

    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    protected FUN_BW_Typ_2 fUN_BW_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    static protected Object[] particleInfo = new Object[] {
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
    };


    public KEY_FUN_Typ getKEY () {
        if (kEY == null) {
            throw new XBException ("field kEY not set");
        }
        return kEY;
    } // getKEY

    public bool isSetKEY () {
        return ((kEY != null));
    } // isSetKEY

    public void setKEY (KEY_FUN_Typ value)
    {
        kEY = value;
    } // setKEY


    public KEY_FUN_Typ KEY
    {
      get {
        if (kEY == null) {
            throw new XBException ("field kEY not set");
        }
        return kEY;
      }
      set {
        kEY = value;
      }
    } // KEY



    public FUN_BW_Typ_2 getFUN_BW_Typ_2 () {
        if (fUN_BW_Typ_2 == null) {
            throw new XBException ("field fUN_BW_Typ_2 not set");
        }
        return fUN_BW_Typ_2;
    } // getFUN_BW_Typ_2

    public bool isSetFUN_BW_Typ_2 () {
        return ((fUN_BW_Typ_2 != null));
    } // isSetFUN_BW_Typ_2

    public void setFUN_BW_Typ_2 (FUN_BW_Typ_2 value)
    {
        fUN_BW_Typ_2 = value;
    } // setFUN_BW_Typ_2


    public FUN_BW_Typ_2 FUN_BW_Typ_2
    {
      get {
        if (fUN_BW_Typ_2 == null) {
            throw new XBException ("field fUN_BW_Typ_2 not set");
        }
        return fUN_BW_Typ_2;
      }
      set {
        fUN_BW_Typ_2 = value;
      }
    } // FUN_BW_Typ_2



    // Zero or more repetitions:
    // <xs:element name="RECHTSTATSACHE" type="RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded" />
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE () {
        // The getter creates an empty list on first use, so afterwards isSetRECHTSTATSACHE returns
        // true even if nothing was added.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
        }
        return rECHTSTATSACHE;
    } // getRECHTSTATSACHE

    public bool isSetRECHTSTATSACHE () {
        return ((rECHTSTATSACHE != null));
    } // isSetRECHTSTATSACHE

    /// <summary>
    /// Resetting to null makes encodeContent skip the list entirely. An empty list has the same
    /// output.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    } // unsetRECHTSTATSACHE



    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
      get {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
        }
        return rECHTSTATSACHE;
      }
    } // RECHTSTATSACHE

    // Complex type attribute decoding.
    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
    {
    } // validateAttrs

    protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    } // decodeAttr

    // Complex type attribute encoding.
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
    {
    } // encodeAttrs

    // Complex type content decoding.
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool readNext;
            // If the element was empty (e.g.  <xxx/> ), there is no content.
            if (elementEmpty)
                readNext = false;
            else
                readNext = XMLStreamHelper.moveToContentElement(reader);
            // readNext is false for an empty element or at end content. Either case means KEY is
            // missing and ends in the occurrence error below.
            if (readNext) {
                String localName = null;
                String ns = null;

                // Read the start element.
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                // KEY must be the first child element. Any other first element is rejected, even
                // if it would be a valid later particle.
                if (readNext && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, localName)) {
                    // Decode field "KEY"
                    kEY = new KEY_FUN_Typ ();
                    // Set the schema location in the reader so we can read any new namespaces.
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // Decode the value using the type-specific decoder.
                    kEY.decode (reader, xbContext, false, false);
                    readNext = XMLStreamHelper.moveToContentElement (reader);
                    if (readNext) {
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    } // if
                } // if
                else {
                    if (readNext) {
                        throw new XBUnexpectedElementException (ns, localName);
                    }
                    else {
                        throw new XBOccurrencesException (0, "kEY");
                    }
                }

                // The choice is optional. If the next element belongs to neither branch,
                // fUN_BW_Typ_2 stays null and decoding moves on to RECHTSTATSACHE.
                if (readNext && FUN_BW_Typ_2.acceptsElem (ns, localName)) {
                    // This is the beginning of a non-nillable singleton element,
                    // which is being inlined in the parent's decoding.
                    fUN_BW_Typ_2 = new FUN_BW_Typ_2 ();
                    // Decode the value a using type-specific decoder.
                    fUN_BW_Typ_2.decode (reader, xbContext);
                    // The call to decode may have moved the reader; check once
                    // whether the content has ended and leave the rest to the next particle.
                    readNext = ! (XMLStreamHelper.isEndContent (reader));
                    if (readNext) {
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } // if
                // Decode elements while the element names match.
                // <xs:element name="RECHTSTATSACHE" type="RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded" />
                int occurrenceCount = 0;
                // The list is replaced on every decode, so entries from an earlier decode into the
                // same instance are discarded. It is empty, not null, when no entries follow.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
                if (readNext) {
                    // The loop stops at the first element that is not RECHTSTATSACHE. Any trailing
                    // element is then caught by the decodeAllContent check.
                    while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, localName)) {
                        // Decode the value a using type-specific decoder.
                        // This is a complex or simple (non-predefined) type.
                        RECHTSTATSACHE_Typ element = new RECHTSTATSACHE_Typ ();
                        // Set the schema location in the reader so we can read any new namespaces.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        element.decode (reader, xbContext, false, false);
                        rECHTSTATSACHE.Add (element); occurrenceCount++;
                        // Move to next element or end content.
                        readNext = XMLStreamHelper.moveToContentElement (reader);
                        if (!readNext)
                            break;
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    } // while
                } // if
                // If we required reading all of the content, but we came to its end without satifying
                // this constraint, then we want to show an error.
                if (decodeAllContent && readNext) {
                        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            } // if
            else {
                // Reached when the element has no child content at all. The required KEY is
                // missing.
                throw new XBOccurrencesException (0);
            }
            // The value of readNext holds whether there's another element to be read.
            return readNext;
        } // try
        catch (XmlException exception) {
          throw new XBException (exception.ToString (), exception);
        } // catch
    } // decodeContent


    // Complex type content encoding.
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {
        // Minimum and maximum occurence constraint check.
        if (kEY == null) {
            throw new XBException ("field kEY not set");
        }
        encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();

        // A null choice writes nothing, which matches the optional choice on decode.
        if (fUN_BW_Typ_2 != null) {
            fUN_BW_Typ_2.encode (encoder, xbContext);
        }


        // Zero or more repetitions:
        // <xs:element name="RECHTSTATSACHE" type="RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded" />
        if (rECHTSTATSACHE != null) {
            foreach( RECHTSTATSACHE_Typ element  in  rECHTSTATSACHE ) {
                encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                element.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
    } // encodeContent

    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        // Set the namespaces because the local member scopes may use them.
        base.decodeNamespaces (reader);
        // This must be checked before the attribute loop moves the reader off the element, because
        // decodeContent relies on it to skip reading into the next sibling.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        for( bool gotAttribute = reader.MoveToFirstAttribute ();
             gotAttribute; gotAttribute = reader.MoveToNextAttribute () )
        {
             String ns = reader.NamespaceURI;
             String localName = reader.LocalName;
             String prefix = reader.Prefix;
             String value = reader.Value;
             // Skip namespace and schemaLocation attributes.
             if (0 != ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance")  &&  0 != ns.CompareTo ("http://www.w3.org/2000/xmlns/")) {
                 // Decode known attributes.
                 decodeAttr (localName, ns, prefix, value, null, xbContext);
             }
        }
        // Perform any pre-processing after attributes have been decoded.
        validateAttrs (null);
        // A nilled element must have no content, so content decoding and the KEY requirement are
        // skipped.
        if (isNilled) {
            // Make sure the element is empty.
            XMLStreamHelper.assertEmptyElement (reader);
            return;
        }
        this.decodeContent (reader, xbContext, true);
    } // decode

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        // Set the namespaces because the local member scopes may use them.
        base.encodeNamespaces (encoder);
        // We also want to output the type information so that the reader
        // knows how to decode the instance document into a derived type.
        if (elemDeclType != null  &&  (!XSD_TYPE.equals (elemDeclType))) {
            encoder.encodeXsiType (XSD_TYPE);
        }
        // Encode the attributes here.
        encodeAttrs (encoder, xbContext);
        // With ignoreContent set, the output has xsi:nil="true" and no children, not even the
        // otherwise required KEY.
        if (ignoreContent) {
            // No need to encode the type-specific content because this
            // instance document will not be decoded, so just tack on the
            // "nil" attribute to indicate there's no type-specific content.
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent (encoder, xbContext);
    } // encode

    public FUN_BW_Typ () {
    }

} // FUN_BW_Typ
} // FdbTypen
