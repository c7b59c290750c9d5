/*
 * Maps an XML result document whose root is FBErgebnis to objects and back. FBErgebnis_CC reads or
 * writes the root, FBErgebnis_ELEM holds an optional boolean Ok and a list of Meldung entries, and
 * each FBErgebnis_ELEM_Meldung holds three required text elements: Kategorie, Id and Text.
 * Decoding runs downward: decodeDocument prepares the reader, the root decode creates an
 * FBErgebnis_ELEM and calls its decode, which reads attributes and then calls decodeContent, which
 * creates and decodes one Meldung object for each matching child. Each decodeContent matches
 * children against its static particleInfo names strictly in array order, and it throws on
 * misplaced or trailing elements. Encoding runs the same path in reverse and writes every element
 * with the namespace URI and prefix held in _ErvFdbErgebnis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using System.Numerics;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis
{
/// <summary>
/// Message entry whose content is a fixed sequence of three required text elements; decoded text is
/// stored as read, with no whitespace collapsing.
/// </summary>
public class FBErgebnis_ELEM_Meldung : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// Set by decode before decodeContent runs; true means the element was written empty, so there
    /// is no child to read.
    /// </summary>
    protected bool elementEmpty;
    protected string kategorie;
    protected string id;
    protected string text;
    public string getKategorie()
    {
        return kategorie;
    }
    public void setKategorie(string value)
    {
        kategorie=value;
    }
    public string Kategorie { get { return kategorie; } set { kategorie=value; } }
    public string getId()
    {
        return id;
    }
    public void setId(string value)
    {
        id=value;
    }
    public string Id { get { return id; } set { id=value; } }
    public string getText()
    {
        return text;
    }
    public void setText(string value)
    {
        text=value;
    }
    public string Text { get { return text; } set { text=value; } }
    /// <summary>
    /// No attributes are declared, so nothing is checked here; decode passes null flags.
    /// </summary>
    protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Returns false and stores nothing, so decode reads past and drops every attribute outside the
    /// schema-instance and xmlns namespaces.
    /// </summary>
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
    {

        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the children in the order of particleInfo and returns whether the reader still stands
    /// on a further element; decode passes decodeAllContent as true, so that case throws instead.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        bool bContinue = true;

        try
        {
            // An empty element has no children, so control reaches the final else below and
            // throws, because all three children are required.
            if (elementEmpty) 
            {
                bContinue = false;
            }
            else
            {
                bContinue = XMLStreamHelper.moveToContentElement(reader);
            }
            if (bContinue)
            {
                String startEltLocalName = null;
                String startEltNSURI = null;
                startEltLocalName = reader.LocalName;
                startEltNSURI = reader.NamespaceURI;
                // Each block checks one particleInfo slot in turn; for example, Kategorie followed
                // by Text makes the Id check see Text and throw XBUnexpectedElementException,
                // while Kategorie alone ends the content, so the Id check throws
                // XBOccurrencesException naming id.
                if (bContinue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startEltNSURI, startEltLocalName))
                {
    xbContext.decodeSchemaLocationAttrs(reader);
				    // The element text is kept unchanged, without trimming or collapsing, unlike
				    // Ok in FBErgebnis_ELEM.
				    String _xbTmp = reader.ReadString();
				    this.kategorie = _xbTmp;

				    // Moves to the next child element; false means the content has ended, so the
				    // next required check reports a missing element.
				    bContinue = XMLStreamHelper.moveToContentElement(reader);
                    if (bContinue)
                    {
                        startEltLocalName = reader.LocalName;
                        startEltNSURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (bContinue)
                    {
                        // Never seen before element
                        throw new XBUnexpectedElementException(startEltNSURI, startEltLocalName);
                    }
                    else 
                    {
                        // missing but required element
                        throw new XBOccurrencesException( 0 , "kategorie");
                    }
                }
                if (bContinue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], startEltNSURI, startEltLocalName))
                {
    xbContext.decodeSchemaLocationAttrs(reader);
				    String _xbTmp = reader.ReadString();
				    this.id = _xbTmp;

				    bContinue = XMLStreamHelper.moveToContentElement(reader);
                    if (bContinue)
                    {
                        startEltLocalName = reader.LocalName;
                        startEltNSURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (bContinue)
                    {
                        // Never seen before element
                        throw new XBUnexpectedElementException(startEltNSURI, startEltLocalName);
                    }
                    else 
                    {
                        // missing but required element
                        throw new XBOccurrencesException( 0 , "id");
                    }
                }
                if (bContinue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], startEltNSURI, startEltLocalName))
                {
    xbContext.decodeSchemaLocationAttrs(reader);
				    String _xbTmp = reader.ReadString();
				    this.text = _xbTmp;

				    bContinue = XMLStreamHelper.moveToContentElement(reader);
                    if (bContinue)
                    {
                        startEltLocalName = reader.LocalName;
                        startEltNSURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (bContinue)
                    {
                        // Never seen before element
                        throw new XBUnexpectedElementException(startEltNSURI, startEltLocalName);
                    }
                    else 
                    {
                        // missing but required element
                        throw new XBOccurrencesException( 0 , "text");
                    }
                }
                // Any element after Text is rejected when all content must be consumed.
                if (decodeAllContent && bContinue)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // We are done so throw an exception if expecting more
                throw new XBOccurrencesException( 0 );
            }


        }
        catch (System.Xml.XmlException e)
        {
            // Only XML parse errors are wrapped, with the original as inner exception; the XB
            // exceptions thrown above pass out unchanged.
            throw new XBException(e.ToString(),e);
        }
        return bContinue;
    }

    /// <summary>
    /// Writes all three children in schema order, whatever their values; no presence check is made
    /// here.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)

    {

        encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	String val00 = this.kategorie;
	encoder.encodeChars(val00);
	encoder.encodeEndElement();

        encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	String val01 = this.id;
	encoder.encodeChars(val01);
	encoder.encodeEndElement();

        encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	String val02 = this.text;
	encoder.encodeChars(val02);
	encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
    {

        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool bAttr = reader.MoveToFirstAttribute(); bAttr; bAttr = reader.MoveToNextAttribute())
        {
            String val = reader.Value;
            String URI = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;

            // Skips schema-instance and namespace-declaration attributes; the nil state comes in
            // through the isNilled argument instead.
            if ((URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
            {

                decodeAttr(name, URI, prefix, val, null, xbContext);
            }
        }

        validateAttrs(null);
        // A nilled element must have no content, so it is checked for emptiness rather than
        // decoded.
        if (!isNilled)
        {
            decodeContent(reader, xbContext, true);
        }
        else
        {
		    XMLStreamHelper.assertEmptyElement(reader);
        }
    }

    /// <summary>
    /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil="true" or
    /// the child elements; the caller writes the surrounding start and end tags.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent)

    {

        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from XSD_TYPE; the
        // callers in this file pass null, so none is written.
        if (((object) elemDeclType) != null)
        {
            if (!XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);

            }
        }

        encodeAttrs(encoder, xbContext);

        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }

    }

    public FBErgebnis_ELEM_Meldung()
    { }


    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" ,"FBErgebnis_ELEM_Meldung");


    /// <summary>
    /// The order of this array is the order in which decodeContent requires the children.
    /// </summary>
    protected static Object[] particleInfo =
    {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "Kategorie"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "Id"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "Text")
    };

}


/// <summary>
/// Result body: an optional boolean Ok followed by any number of Meldung entries, including none.
/// </summary>
public class FBErgebnis_ELEM : com.objsys.xbinder.runtime.XBComplexType
{
    protected bool elementEmpty;
    protected bool ok;
    /// <summary>
    /// Presence flag for ok, because a bool cannot hold an absent state; getOk and Ok throw while
    /// it is false, and encodeContent leaves out the Ok element.
    /// </summary>
    protected bool _set_ok = false;
    protected System.Collections.Generic.IList<FBErgebnis_ELEM_Meldung> meldung;
    public bool getOk()
    {
        if(!_set_ok) 
        {
            throw new XBException("field ok not set");
        }
        return ok;
    }

    public bool isSetOk()
    {
        return _set_ok;
    }

    public void setOk(bool value)
    {
        ok=value;
        _set_ok=true;
    }
    /// <summary>
    /// This overload takes no value and only clears the presence flag, so the next encode leaves
    /// out Ok; the stored bool is kept.
    /// </summary>
    public void setOk()
    {
        _set_ok=false;
    }
    public bool Ok { get { if(!_set_ok) { throw new XBException("field ok not set");} return ok; } set { ok=value; _set_ok=true; } }

    /// <summary>
    /// Creates an empty list on the first call, so after this call isSetMeldung returns true even
    /// with no entries.
    /// </summary>
    public System.Collections.Generic.IList<FBErgebnis_ELEM_Meldung> getMeldung()
    {
        if (meldung == null)
        {
            meldung = new List<FBErgebnis_ELEM_Meldung>();
        }
        return meldung;
    }
    public bool isSetMeldung()
    {
        return meldung != null;
    }

    /// <summary>
    /// With meldung null, isSetMeldung returns false and encodeContent writes no Meldung elements.
    /// </summary>
    public void unsetMeldung()
    {
        this.meldung = null;
    }

    /// <summary>
    /// Creates the list lazily as getMeldung does; there is no setter, so only decode and
    /// unsetMeldung replace the list.
    /// </summary>
    public System.Collections.Generic.IList<FBErgebnis_ELEM_Meldung> Meldung { get { if (meldung == null) { meldung = new List<FBErgebnis_ELEM_Meldung>(); } return meldung; } }

    protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
    {

        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        bool bContinue = true;

        try
        {
            // Unlike in Meldung, an empty element is accepted: nothing is read, nothing is thrown,
            // and meldung keeps its prior value, which is null on a fresh object.
            if (elementEmpty) 
            {
                bContinue = false;
            }
            else
            {
                bContinue = XMLStreamHelper.moveToContentElement(reader);
            }
            if (bContinue)
            {
                String startEltLocalName = null;
                String startEltNSURI = null;
                startEltLocalName = reader.LocalName;
                startEltNSURI = reader.NamespaceURI;
                // Ok is optional; if the first child is not Ok, nothing is thrown and the same
                // element is tested as Meldung below.
                if (bContinue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startEltNSURI, startEltLocalName))
                {
    xbContext.decodeSchemaLocationAttrs(reader);
				    String _xbTmp = reader.ReadString();
				    // Example: text " true " collapses to "true" and parses to true; the value and
				    // its presence flag are then set together.
				    _xbTmp = XBSimpleType.whitespaceCollapse(_xbTmp);bool _xbParsedVal;
				    _xbParsedVal = XBSimpleType.parseBoolean(_xbTmp);
				    ok = _xbParsedVal;
				    _set_ok=true;

				    bContinue = XMLStreamHelper.moveToContentElement(reader);
                    if (bContinue)
                    {
                        startEltLocalName = reader.LocalName;
                        startEltNSURI = reader.NamespaceURI;
                    }
                }

                long particleCount = 0;

                // A new list is made on every non-empty decode, so isSetMeldung is true afterwards
                // even when no Meldung element follows.
                this.meldung = new List<FBErgebnis_ELEM_Meldung>();

                if (bContinue)
                {
                    // Takes Meldung elements until another name appears or the content ends;
                    // particleCount counts them, but no bound is checked.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], startEltNSURI, startEltLocalName))
                    {
                        FBErgebnis_ELEM_Meldung _xbTmp = new FBErgebnis_ELEM_Meldung();
    xbContext.decodeSchemaLocationAttrs(reader);
                        // The child decodes its own namespaces, attributes and content and is
                        // always treated as not nilled.
                        _xbTmp.decode(reader, xbContext, false, false);
                        this.meldung.Add(_xbTmp);
                        particleCount++;

                        bContinue = XMLStreamHelper.moveToContentElement(reader);
                        if (!bContinue)
                        {
                            break;
                        }
                        startEltLocalName = reader.LocalName;
                        startEltNSURI = reader.NamespaceURI;
                    }
                }
                
                // Catches any element left out of place, for example an Ok that comes after a
                // Meldung.
                if (decodeAllContent && bContinue)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }


        }
        catch (System.Xml.XmlException e)
        {
            throw new XBException(e.ToString(),e);
        }
        return bContinue;
    }

    /// <summary>
    /// Example: ok false gives "False" from ToString, lowered to "false", the form that
    /// parseBoolean reads back; only "true" or "false" can occur, so no escaping is applied.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)

    {
    if(this._set_ok)
    {

        encoder.encodeStartElement("Ok", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        String _xbVal;
	    _xbVal = this.ok.ToString().ToLower();
	    encoder.encodeCharsNoEscaping(_xbVal);
	encoder.encodeEndElement();
    }

        // A null list and an empty list both produce no Meldung elements.
        if (this.meldung != null) {
        foreach (FBErgebnis_ELEM_Meldung elem in meldung)
        {
        encoder.encodeStartElement("Meldung", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	// The wrapper tags are written here; the child writes only its content, and the null type
	// means no xsi:type.
	elem.encode(encoder,xbContext,null,false);
	encoder.encodeEndElement();
        }
        }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
    {

        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool bAttr = reader.MoveToFirstAttribute(); bAttr; bAttr = reader.MoveToNextAttribute())
        {
            String val = reader.Value;
            String URI = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;

            if ((URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
            {

                decodeAttr(name, URI, prefix, val, null, xbContext);
            }
        }

        validateAttrs(null);
        if (!isNilled)
        {
            decodeContent(reader, xbContext, true);
        }
        else
        {
		    XMLStreamHelper.assertEmptyElement(reader);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent)

    {

        encodeNamespaces(encoder);
        if (((object) elemDeclType) != null)
        {
            if (!XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);

            }
        }

        encodeAttrs(encoder, xbContext);

        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }

    }

    public FBErgebnis_ELEM()
    { }


    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" ,"FBErgebnis_ELEM");


    protected static Object[] particleInfo =
    {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "Ok"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "Meldung")
    };

}

/// <summary>
/// Document-level codec for the single root FBErgebnis element; the public _xbContext is shared by
/// decodeDocument and encodeDocument calls on the same instance.
/// </summary>
public class FBErgebnis_CC : com.objsys.xbinder.runtime.XBDocumentCodec 
{
    protected bool elementEmpty;
    /// <summary>
    /// Null until it is set or decoded; the getter and the property throw while it is null instead
    /// of returning null.
    /// </summary>
    protected FBErgebnis_ELEM fBErgebnis = null;
    public FBErgebnis_ELEM getFBErgebnis()
    {
        if(((object) fBErgebnis) == null) 
        {
            throw new XBException("field fBErgebnis not set");
        }
        return fBErgebnis;
    }

    public bool isSetFBErgebnis()
    {
        return ((object) fBErgebnis) != null;
    }

    public void setFBErgebnis(FBErgebnis_ELEM value)
    {
        fBErgebnis=value;
    }
    public FBErgebnis_ELEM FBErgebnis { get { if(((object) fBErgebnis) == null) { throw new XBException("field fBErgebnis not set");} return fBErgebnis; } set { fBErgebnis=value; } }
    public XBContext _xbContext = new XBContext();


    /// <summary>
    /// decode reads the current node's name directly, so the reader must first go through
    /// beginDocumentDecode; calling decode alone skips that step.
    /// </summary>
    public void decodeDocument(System.Xml.XmlTextReader reader)
    {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    /// <summary>
    /// The document start is written before encode checks fBErgebnis, so an unset root throws after
    /// that start is already written.
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder)
    {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }


    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
    {
        // Clears the schema-location attributes the context holds before this root is read.
        xbContext.clearSchemaLocationAttrs();
        bool bContinue = true;

        try
        {
            String startEltLocalName = null;
            String startEltNSURI = null;
            startEltLocalName = reader.LocalName;
            startEltNSURI = reader.NamespaceURI;
            // The root must be FBErgebnis; any other root throws XBUnexpectedElementException.
            if (bContinue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startEltNSURI, startEltLocalName))
            {
                this.fBErgebnis = new FBErgebnis_ELEM();
    xbContext.decodeSchemaLocationAttrs(reader);
                // Replaces any earlier root object with a freshly decoded one.
                this.fBErgebnis.decode(reader, xbContext,false, false);
                bContinue = XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if (bContinue)
                {
                    // Never seen before element
                    throw new XBUnexpectedElementException(startEltNSURI, startEltLocalName);
                }
                else 
                {
                    // missing but required element
                    throw new XBOccurrencesException( 0 , "fBErgebnis");
                }
            }
            // A further element after the root is rejected.
            if (bContinue)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }


        }
        catch (System.Xml.XmlException e)
        {
            throw new XBException(e.ToString(),e);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)

    {

        // Checked before the root start tag, so a missing body throws before any FBErgebnis
        // element is written.
        if(((object) fBErgebnis) == null) { throw new XBException("field fBErgebnis not set"); }
        encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	// Schema-location attributes from the context are written on the root start tag; nested
	// encodes in this file do not write them.
	xbContext.encodeSchemaLocationAttrs(encoder);
	this.fBErgebnis.encode(encoder,xbContext,null,false);
	encoder.encodeEndElement();

    }
    public FBErgebnis_CC()
    { }


    protected static Object[] particleInfo =
    {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0" , "FBErgebnis")
    };
}

/// <summary>
/// Holds the namespace constants that every encode method in this file passes with its element
/// names.
/// </summary>
public class _ErvFdbErgebnis
{
    public _ErvFdbErgebnis()
    { }


    /// <summary>
    /// Fixed list of prefix and namespace pairs; one entry pairs NS_URI with the same prefix as
    /// NS_PREFIX.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("fb" , "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), new XBXmlNamespace("fbAuszug" , "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), new XBXmlNamespace("" , "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"), new XBXmlNamespace("fbTypen" , "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"), new XBXmlNamespace("ns" , "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"), new XBXmlNamespace("ns1" , "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"), new XBXmlNamespace("ns2" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"), new XBXmlNamespace("ns3" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"), new XBXmlNamespace("ns4" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"), new XBXmlNamespace("ns5" , "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"), new XBXmlNamespace("ns6" , "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"), new XBXmlNamespace("ns7" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"), new XBXmlNamespace("ns8" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"), new XBXmlNamespace("ns9" , "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns10" , "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"), new XBXmlNamespace("ns11" , "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")};
    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
    public static readonly string NS_PREFIX = "";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}

}
