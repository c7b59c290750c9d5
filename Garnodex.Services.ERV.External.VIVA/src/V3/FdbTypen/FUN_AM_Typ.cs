/*
 * Converts one XML complex type to objects and back: a required KEY child, an optional
 * FUN_AM_Typ_2 part, and zero or more RECHTSTATSACHE children, in that order. decode reads the
 * element's attributes and hands the reader to decodeContent, which walks the children in schema
 * order and passes each one to its own type's decoder. encode writes namespaces, an optional
 * xsi:type, and then either xsi:nil or encodeContent's children in the same order decode expects.
 * The three protected fields hold all instance data and are shared by the accessors, the decoder
 * and the encoder.
 */
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/**
   XML Schema type "FUN_AM_Typ"
*/
public class FUN_AM_Typ : XBComplexType
{
    public FUN_AM_Typ ()
    {
    }

    /// <summary>
    /// Throws XBException instead of returning null when KEY was never set or decoded, so call
    /// isSetKEY first when the value may be absent; the KEY property behaves the same way.
    /// </summary>
    public KEY_FUN_Typ getKEY ()
    {
	if (kEY == null) {
	    throw new XBException ("field kEY not set");
	}
	return kEY;
    }

    public bool isSetKEY ()
    {
	return kEY != null;
    }

    public void setKEY (KEY_FUN_Typ value)
    {
	kEY = value;
    }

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
    }

    public FUN_AM_Typ_2 getFUN_AM_Typ_2 ()
    {
	if (fUN_AM_Typ_2 == null) {
	    throw new XBException ("field fUN_AM_Typ_2 not set");
	}
	return fUN_AM_Typ_2;
    }

    public bool isSetFUN_AM_Typ_2 ()
    {
	return fUN_AM_Typ_2 != null;
    }

    public void setFUN_AM_Typ_2 (FUN_AM_Typ_2 value)
    {
	fUN_AM_Typ_2 = value;
    }

    public FUN_AM_Typ_2 FUN_AM_Typ_2
    {
	get {
	    if (fUN_AM_Typ_2 == null) {
		throw new XBException ("field fUN_AM_Typ_2 not set");
	    }
	    return fUN_AM_Typ_2;
	}
	set {
	    fUN_AM_Typ_2 = value;
	}
    }

    /// <summary>
    /// Creates and stores an empty list on first access, so after this call isSetRECHTSTATSACHE
    /// returns true even when nothing was added; add items to the returned list directly.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
    {
	if (rECHTSTATSACHE == null) {
	    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
	}
	return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE ()
    {
	return rECHTSTATSACHE != null;
    }

    public void unsetRECHTSTATSACHE ()
    {
	rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
	get {
	    if (rECHTSTATSACHE == null) {
		rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
	    }
	    return rECHTSTATSACHE;
	}
    }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Returns false for every attribute, so any attribute that decode passes here is ignored
    /// without error.
    /// </summary>
    protected virtual bool decodeAttr
	(string name, string ns, string prefix, string text,
	 bool[] _attrPresenceFlags, XBContext xbContext)
    {
	return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
	try {
	bool moreContent;

	// elementEmpty was recorded by decode from the start tag; an empty element has no children and
	// so reaches the occurrence error below, because KEY is required.
	if (elementEmpty) {
	    moreContent = false;
	} else {
	    moreContent = XMLStreamHelper.moveToContentElement (reader);
	}
	if (moreContent) {
	    string startName = null;
	    string startNs = null;
	    int particleIndex = -1;
	    startName = reader.LocalName;
	    startNs = reader.NamespaceURI;
	    // particleIndex starts at -1, so the pre-increment checks particleInfo[0], the KEY name;
	    // KEY must be the first child.
	    if (moreContent &&
		XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [++particleIndex], startNs, startName)) {
		kEY = new KEY_FUN_Typ();
		xbContext.decodeSchemaLocationAttrs (reader);
		kEY.decode (reader, xbContext, false, false);
		moreContent = XMLStreamHelper.moveToContentElement (reader);
		if (moreContent) {
		    startName = reader.LocalName;
		    startNs = reader.NamespaceURI;
		}
	    } else if (moreContent) {
		throw new XBUnexpectedElementException (startNs, startName);
	    } else {
		throw new XBOccurrencesException (0, "kEY");
	    }
	    // The optional part is decoded only when its acceptsElem recognises the current element;
	    // otherwise the reader stays put and the same element is tried as a RECHTSTATSACHE below.
	    if (moreContent && FUN_AM_Typ_2.acceptsElem (startNs, startName)) {
		fUN_AM_Typ_2 = new FUN_AM_Typ_2 ();
		fUN_AM_Typ_2.decode (reader, xbContext);
		moreContent = !XMLStreamHelper.isEndContent (reader);
		if (moreContent) {
		    startName = reader.LocalName;
		    startNs = reader.NamespaceURI;
		}
	    }
	    int count1 = 0;
	    // The list is replaced on every decode, so isSetRECHTSTATSACHE is true afterwards even
	    // with zero items, and items from an earlier decode are dropped.
	    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
	    if (moreContent) {
		// Consumes consecutive RECHTSTATSACHE children and stops at the first other name or at the
		// end of content; for example, KEY, RECHTSTATSACHE, RECHTSTATSACHE gives a list of two.
		while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], startNs, startName)) {
		    RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
		    xbContext.decodeSchemaLocationAttrs (reader);
		    item.decode (reader, xbContext, false, false);
		    rECHTSTATSACHE.Add (item);
		    count1++;
		    moreContent = XMLStreamHelper.moveToContentElement (reader);
		    if (! moreContent) break;
		    startName = reader.LocalName;
		    startNs = reader.NamespaceURI;
		}
	    }
	    // decode always passes decodeAllContent as true, so any child left after the last
	    // RECHTSTATSACHE, such as a second KEY, raises an unexpected-element error.
	    if (decodeAllContent && moreContent) {
		throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	    }
	} else {
	    throw new XBOccurrencesException (0);
	}
        return moreContent;
	} catch (XmlException e) {
	    throw new XBException (e.ToString(), e);
	}
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {
	// Output follows the order that decode requires; a missing KEY stops encoding with an
	// exception, while an unset part or an empty list adds nothing.
	if (kEY == null) {
	    throw new XBException ("field kEY not set");
	}
	encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	kEY.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement ();
	if (fUN_AM_Typ_2 != null) {
	    fUN_AM_Typ_2.encode (encoder, xbContext);
	}
	if (rECHTSTATSACHE != null) {
	    foreach (RECHTSTATSACHE_Typ value in rECHTSTATSACHE) {
		encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		value.encode (encoder, xbContext, null, false);
		encoder.encodeEndElement ();
	    }
	}
    }
    
    public virtual void decode
	(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
	decodeNamespaces (reader);
	// Recorded while the reader is still on the start tag, before the attribute loop moves it onto
	// the attributes.
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
	for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
	    string value = reader.Value;
	    string attrNs = reader.NamespaceURI;
	    string attrName = reader.LocalName;
	    string attrPrefix = reader.Prefix;
	    // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil, and
	    // namespace declarations are skipped; all other attributes go to decodeAttr.
	    if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		decodeAttr (attrName, attrNs, attrPrefix, value, null, xbContext);
	    }
	}
        validateAttrs (null);
	// A nilled element must be empty; the method returns without touching the fields, so they keep
	// their earlier values.
	if (isNilled) {
	    XMLStreamHelper.assertEmptyElement (reader);
	    return;
	} else {
	    decodeContent (reader, xbContext, true);
	}
    }

    public virtual void encode
	(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
	encodeNamespaces (encoder);
	
	if ((elemDeclType != null) && (! XSD_TYPE.equals (elemDeclType))) {
	    encoder.encodeXsiType (XSD_TYPE);
	}
	
	encodeAttrs (encoder, xbContext);
	// With ignoreContent set, the element is marked xsi:nil="true" after any attributes and no
	// children are written, so no KEY is needed in that case.
	if (ignoreContent) {
	    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	} else {
	    encodeContent (encoder, xbContext);
	}
    }

    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    protected FUN_AM_Typ_2 fUN_AM_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Typ");
    protected static object [] particleInfo = {
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

}
}
