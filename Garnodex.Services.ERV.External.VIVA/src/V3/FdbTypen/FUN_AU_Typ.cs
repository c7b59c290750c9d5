/*
 * Maps one XML complex type to objects: a required KEY_FUN_Typ under KEY, an optional FUN_AU_Typ_2
 * choice group, and a list of RECHTSTATSACHE_Typ children, read and written in that order. decode
 * handles attributes and xsi:nil, and then decodeContent walks the children and delegates each one
 * to its own type's decode; encode mirrors this through encodeContent. The fields kEY,
 * fUN_AU_Typ_2 and rECHTSTATSACHE are shared by the accessors, the decoder and the encoder.
 */
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/**
   XML Schema type "FUN_AU_Typ"
*/
public class FUN_AU_Typ : XBComplexType
{
    public FUN_AU_Typ ()
    {
    }

    /// <summary>
    /// Throws while kEY is null, which is the state of a new instance until setKEY or a successful
    /// decode; isSetKEY tests the same condition without throwing.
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

    /// <summary>
    /// Throws when no group was set or decoded; decoding content that lacks the group does not
    /// clear a group set earlier, because decodeContent assigns the field only when the group is
    /// accepted.
    /// </summary>
    public FUN_AU_Typ_2 getFUN_AU_Typ_2 ()
    {
	if (fUN_AU_Typ_2 == null) {
	    throw new XBException ("field fUN_AU_Typ_2 not set");
	}
	return fUN_AU_Typ_2;
    }

    public bool isSetFUN_AU_Typ_2 ()
    {
	return fUN_AU_Typ_2 != null;
    }

    public void setFUN_AU_Typ_2 (FUN_AU_Typ_2 value)
    {
	fUN_AU_Typ_2 = value;
    }

    public FUN_AU_Typ_2 FUN_AU_Typ_2
    {
	get {
	    if (fUN_AU_Typ_2 == null) {
		throw new XBException ("field fUN_AU_Typ_2 not set");
	    }
	    return fUN_AU_Typ_2;
	}
	set {
	    fUN_AU_Typ_2 = value;
	}
    }

    /// <summary>
    /// Because the list is created lazily, calling this getter alone makes isSetRECHTSTATSACHE
    /// return true.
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
    /// No attributes are defined, so false is returned for every name and nothing is stored.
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
	    // KEY must come first: the pre-increment turns particleIndex from -1 to 0, and the name is
	    // compared with particleInfo[0].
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
	    // The group is optional: if acceptsElem rejects the current name, decoding continues at
	    // the RECHTSTATSACHE loop with the same element.
	    if (moreContent && FUN_AU_Typ_2.acceptsElem (startNs, startName)) {
		fUN_AU_Typ_2 = new FUN_AU_Typ_2 ();
		fUN_AU_Typ_2.decode (reader, xbContext);
		// FUN_AU_Typ_2.decode already calls moveToContentElement itself, so here only the current
		// position is checked instead of advancing again.
		moreContent = !XMLStreamHelper.isEndContent (reader);
		if (moreContent) {
		    startName = reader.LocalName;
		    startNs = reader.NamespaceURI;
		}
	    }
	    int count1 = 0;
	    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
	    if (moreContent) {
		// Each match decodes one item and advances the reader; for example, children KEY,
		// FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE give one group and a two-item list.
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
	    // Any element still left, such as another KEY after a RECHTSTATSACHE, is an error, because
	    // decode passes decodeAllContent as true.
	    if (decodeAllContent && moreContent) {
		throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	    }
	} else {
	    // Reached for an empty element or one with no child elements: the required KEY is missing.
	    throw new XBOccurrencesException (0);
	}
        return moreContent;
	} catch (XmlException e) {
	    throw new XBException (e.ToString(), e);
	}
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {
	// A missing KEY throws before anything is written, while an unset group or a null or empty
	// list simply adds no elements.
	if (kEY == null) {
	    throw new XBException ("field kEY not set");
	}
	encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	kEY.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement ();
	if (fUN_AU_Typ_2 != null) {
	    fUN_AU_Typ_2.encode (encoder, xbContext);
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
	// Recorded before the reader moves to the attributes, while it is still on the start tag.
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
	for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
	    string value = reader.Value;
	    string attrNs = reader.NamespaceURI;
	    string attrName = reader.LocalName;
	    string attrPrefix = reader.Prefix;
	    if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		// The return value is ignored and validateAttrs below is empty, so unknown attributes pass
		// silently.
		decodeAttr (attrName, attrNs, attrPrefix, value, null, xbContext);
	    }
	}
        validateAttrs (null);
	// For a nilled element the content is not read at all, and the fields keep their earlier
	// values.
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
	
	// An xsi:type is added only when a declared type is given and it is not FUN_AU_Typ.
	if ((elemDeclType != null) && (! XSD_TYPE.equals (elemDeclType))) {
	    encoder.encodeXsiType (XSD_TYPE);
	}
	
	encodeAttrs (encoder, xbContext);
	// The nil branch skips encodeContent, so encoding succeeds here even without a KEY.
	if (ignoreContent) {
	    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	} else {
	    encodeContent (encoder, xbContext);
	}
    }

    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    protected FUN_AU_Typ_2 fUN_AU_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ");
    /// <summary>
    /// Element names used by decodeContent: index 0 is KEY and index 1 is RECHTSTATSACHE; the
    /// group's own names are in FUN_AU_Typ_2.
    /// </summary>
    protected static object [] particleInfo = {
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

}
}
