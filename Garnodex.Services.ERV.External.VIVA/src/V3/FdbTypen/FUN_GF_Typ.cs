using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary> Class <code>FUN_GF_Typ</code> implements XML schema type
/// <code>FUN_GF_Typ</code>.
/// <p>Namespace: <code>ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen</code></p>
/// </summary>
public class FUN_GF_Typ : XBComplexType {

    /// <summary>
    /// Qualified schema type name; encode writes it as xsi:type only when the declared element type
    /// differs.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Typ");

    // Information about child elements of this group
    static protected Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Mandatory first child; decodeContent fails when it is missing and encodeContent refuses to
    /// write without it.
    /// </summary>
    protected KEY_FUN_Typ kEY;

    /// <summary>
    /// Optional choice group that sits between KEY and the RECHTSTATSACHE entries; null means it is
    /// left out.
    /// </summary>
    protected FUN_GF_Typ_2 fUN_GF_Typ_2;

    /// <summary>
    /// Null and an empty list both encode to no elements; decode always replaces it with a new
    /// list, empty when no entries follow.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>  Gets mandatory field KEY. </summary>
    public KEY_FUN_Typ getKEY() {
        if ((object)kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }

    /// <summary>  Tests if field KEY has been set. </summary>
    public bool isSetKEY() {
        return (object)kEY != null;
    }

    /// <summary>  Sets value of field KEY. </summary>
    public void setKEY(KEY_FUN_Typ value) {
        kEY = value;
    }

    /// <summary> <p>Gets mandatory field KEY.</p> </summary>
    public KEY_FUN_Typ KEY {
        get
        {
            if ((object)kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        set
        {
            kEY = value;
        }
    }

    /// <summary>  Gets group of fields FUN_GF_Typ_2. </summary>
    public FUN_GF_Typ_2 getFUN_GF_Typ_2() {
        if (fUN_GF_Typ_2 == null) {
            throw new XBException("field fUN_GF_Typ_2 not set");
        }
        return fUN_GF_Typ_2;
    }

    /// <summary>  Tests if group of fields FUN_GF_Typ_2 has been set. </summary>
    public bool isSetFUN_GF_Typ_2() {
        return fUN_GF_Typ_2 != null;
    }

    /// <summary>  Sets value of group of fields FUN_GF_Typ_2. </summary>
    public void setFUN_GF_Typ_2(FUN_GF_Typ_2 value) {
        fUN_GF_Typ_2 = value;
    }

    /// <summary> <p>Gets group of fields FUN_GF_Typ_2.</p> </summary>
    public FUN_GF_Typ_2 FUN_GF_Typ_2 {
        get
        {
            if (fUN_GF_Typ_2 == null) {
                throw new XBException("field fUN_GF_Typ_2 not set");
            }
            return fUN_GF_Typ_2;
        }
        set
        {
            fUN_GF_Typ_2 = value;
        }
    }

    /// <summary>  Gets optional repeating field RECHTSTATSACHE. </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
        // Creates the list the first time it is read, so isSetRECHTSTATSACHE is true after any
        // read, even if nothing is added.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    }

    /// <summary>  Tests if optional field RECHTSTATSACHE has been set. </summary>
    public bool isSetRECHTSTATSACHE() {
        return rECHTSTATSACHE != null;
    }

    /// <summary>  Unsets optional repeating field RECHTSTATSACHE. </summary>
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    }



    /// <summary> <p>Gets optional repeating field RECHTSTATSACHE.</p> </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        // There is no setter; callers fill the list returned here, and it is created on first
        // access.
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

    // 
    // Method: validateAttrs - validates the decoded element attributes
    //
    /// <summary> Validates the element attributes of an instance of
    /// <code>FUN_GF_Typ</code>.
    /// 
    /// </summary>
    protected virtual void validateAttrs(
            bool[] _attrPresenceFlags) {

    }

    //
    // Method: decodeAttr - decode a single attribute
    //
    /// <summary> Decodes a single element attribute of an instance of
    /// <code>FUN_GF_Typ</code>.
    /// 
    /// </summary>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    protected virtual bool decodeAttr(
            String name, String ns, String prefix, String text,
            bool[] _attrPresenceFlags, XBContext xbContext) {
        // The schema type has no attributes of its own, so every normal attribute is skipped
        // without error.
        return false;
    }

    // 
    // Method: encodeAttrs - encodes element attributes into the given stream
    //
    /// <summary> Encodes the element attributes of an instance of
    /// <code>FUN_GF_Typ</code> into the given stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    protected virtual void encodeAttrs(
            XBXmlEncoder encoder, XBContext xbContext) {

    }

    // 
    // Method: decodeContent - decodes the element content from the given stream
    //
    /// <summary> Decodes the content of an instance of <code>FUN_GF_Typ</code>
    /// from the given stream. <p>The <code>reader</code> must be positioned at the
    /// start of the element content.</p>
    /// 
    /// </summary>
    /// <param name="reader"> input stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// </param>
    /// <param name="decodeAllContent"> flag that forces complete decoding of the content
    /// 
    /// </param>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreData;
            // A self-closing element has no content to read, so the missing-KEY check below fails
            // at once.
            if (elementEmpty) {
                moreData = false;
            }
            else {
                moreData = XMLStreamHelper.moveToContentElement(reader);
            }
            // Decode group 'See schema for contents.'
            if (moreData) {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;

                // Particle kEY
                if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                    kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    moreData = XMLStreamHelper.moveToContentElement(reader);
                    if (moreData) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }

                }
                else {
                    if (moreData) {
                        // Another element in KEY's place is reported by its own name; end of
                        // content is reported as zero occurrences of KEY.
                        throw new XBUnexpectedElementException(ns, name);
                    }
                    else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
              
                // Particle fUN_GF_Typ_2#
                if (moreData && FUN_GF_Typ_2.acceptsElem(ns, name)) {
                    fUN_GF_Typ_2 = new FUN_GF_Typ_2();
                    fUN_GF_Typ_2.decode(reader, xbContext);
                    // The group's decode already moved on to the next content, so this only checks
                    // for the end tag instead of advancing again.
                    moreData = !XMLStreamHelper.isEndContent(reader);
                    if (moreData) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                // Particle rECHTSTATSACHE*
                int rECHTSTATSACHECount = 0;
                // Replaces any entries already in the list, so decoding into an existing instance
                // does not append to old data.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (moreData)
                {
                    // Reads consecutive RECHTSTATSACHE elements until another name or the end of
                    // content; zero matches are allowed.
                    while (XBQualifiedName.namesMatch(
                            (XBQualifiedName)particleInfo[1],
                            ns, name)) {
                        RECHTSTATSACHE_Typ rECHTSTATSACHE0 = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rECHTSTATSACHE0.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(rECHTSTATSACHE0);
                        rECHTSTATSACHECount++;
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreData) {
                            break;
                        }
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }

                // When the caller asks for full decoding, anything left after the last known
                // particle is an error rather than being silently dropped.
                if (moreData && decodeAllContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // Content that is empty from the start means KEY is missing.
                throw new XBOccurrencesException(0);
            }
            return moreData;

        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }

    //
    // Method: encodeContent - encode the type content as XML
    //
    /// <summary> Encodes the element contents of an instance of
    /// <code>FUN_GF_Typ</code> into the given stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

        // Encode mandatory field kEY
        if ((object)kEY == null) {
            throw new XBException(
                "field kEY not set");
        }
        // Writes children in the same order decodeContent expects them: KEY, then the optional
        // group, then each RECHTSTATSACHE.
        encoder.encodeStartElement(
            "KEY", _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
        kEY.encode(
            encoder, xbContext,
            null, false);
        encoder.encodeEndElement();

        // Encode group FUN_GF_Typ_2 '#'
        if (fUN_GF_Typ_2 != null) {
            fUN_GF_Typ_2.encode(encoder, xbContext);
        }
        // Encode optional repeating element rECHTSTATSACHE
        if (rECHTSTATSACHE != null) {
            foreach(RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
                encoder.encodeStartElement(
                    "RECHTSTATSACHE", _FdbTypen.NS_URI,
                    _FdbTypen.NS_PREFIX);
                item.encode(
                    encoder, xbContext,
                    null, false);
                encoder.encodeEndElement();
            }
        }
    }

    //
    // Method: decode - decode the type from the given stream
    //
    /// <summary> Decodes an instance of <code>FUN_GF_Typ</code> from the
    /// given stream. <p>The <code>reader</code> must be positioned at the start of
    /// the element content.</p>
    /// 
    /// </summary>
    /// <param name="reader"> input stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// </param>
    /// <param name="isNilled"> true if element marked with xsi:nil
    /// 
    /// </param>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        // Must be checked before the attribute loop moves the reader off the element.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        // Decode element attributes
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;

            // xsi: and xmlns attributes are handled elsewhere, so only the remaining attributes
            // are passed to decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                // Normal attribute
                decodeAttr(name, ns, prefix, text,
                    null, xbContext);
            }
        }

        validateAttrs(null);
        // A nilled element must have no content; the content, including the required KEY, is not
        // decoded.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Decode element content
            decodeContent(reader, xbContext, true);
        }            
    }

    //
    // Method: encode - encode the type into the given stream
    //
    /// <summary> Encodes an instance of <code>FUN_GF_Typ</code> into the
    /// given stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext">             current marshaller runtime context
    /// </param>
    /// <param name="elemDeclType">          xsi:type of elem declaration, null to omit
    /// </param>
    /// <param name="ignoreContent">         if <code>true</code>, omit element contents when
    /// encoding, for nils and enums where value goes in attr
    /// 
    /// </param>
    public virtual void encode(
            XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {

        encodeNamespaces(encoder);
        // The xsi:type attribute is needed only when the declared element type is a different
        // schema type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            // Element has a different type in the XML Schema, so we must use xsi:type
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent set, the element is written as xsi:nil and the required KEY is not
        // checked.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

}   // End of class
}  
