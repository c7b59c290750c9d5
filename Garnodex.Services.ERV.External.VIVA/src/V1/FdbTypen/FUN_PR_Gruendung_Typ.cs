/*
 * Maps one XML complex type to an object and back: a required KEY element, a required
 * FUN_FUNKTIONSDATEN element, then any number of RECHTSTATSACHE elements, in that order. decode
 * reads the element's attributes, then decodeContent walks the child elements with the reader,
 * building each child object and having it decode itself. encode writes an xsi:type or xsi:nil
 * marker where needed, then encodeContent writes the children in the same order. The private
 * fields are shared by both paths, so any object decoded here can be encoded again unchanged.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_PR_Gruendung_Typ : XBComplexType
    {
	new public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Gruendung_Typ");
	/// <summary>
	/// Qualified names of the child elements, looked up by index in decodeContent: 0 is KEY, 1 is
	/// FUN_FUNKTIONSDATEN, 2 is RECHTSTATSACHE.
	/// </summary>
	protected static object [] particleInfo = new object 
			[] {				
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "KEY"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "FUN_FUNKTIONSDATEN"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "RECHTSTATSACHE"),
		    };
	/// <summary>
	/// Set by decode before decodeContent runs; when true, decodeContent reads no children and
	/// throws an occurrences error.
	/// </summary>
	protected bool elementEmpty;
	protected KEY_FUN_Gruendung_Typ kEY;
	protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
	/// <summary>
	/// Throws instead of returning null, so call isSetKEY first when the field may be missing.
	/// </summary>
	public KEY_FUN_Gruendung_Typ getKEY ()
	{
	    if (kEY == null) {
		throw new XBException("field kEY not set");
	    }
	    return kEY;
	}
 
	public bool isSetKEY ()
	{
	    return kEY != null;
	}
 
	public void setKEY (KEY_FUN_Gruendung_Typ value) 
	{
	    kEY = value;
	}
 
	public KEY_FUN_Gruendung_Typ KEY
	{
	    get 
	    {
 		if (kEY == null) {
			throw new XBException("field kEY not set");
		    }
		return kEY;
	    }
	    set 
	    {
 		kEY = value;
	    }
	}
 
	public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN ()
	{
	    if (fUN_FUNKTIONSDATEN == null) {
		throw new XBException("field fUN_FUNKTIONSDATEN not set");
	    }
	    return fUN_FUNKTIONSDATEN;
	}
 
	public bool isSetFUN_FUNKTIONSDATEN ()
	{
	    return fUN_FUNKTIONSDATEN != null;
	}
 
	public void setFUN_FUNKTIONSDATEN (FU_DKZ10_PR_Typ value) 
	{
	    fUN_FUNKTIONSDATEN = value;
	}
 
	public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN
	{
	    get 
	    {
 		if (fUN_FUNKTIONSDATEN == null) {
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		    }
		return fUN_FUNKTIONSDATEN;
	    }
	    set 
	    {
 		fUN_FUNKTIONSDATEN = value;
	    }
	}
 
	/// <summary>
	/// Creates an empty list on first call, so after this call isSetRECHTSTATSACHE returns true
	/// even if nothing was added.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE ()
	{
	    if (rECHTSTATSACHE == null) {
		rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
	    }
	    return rECHTSTATSACHE;
	}
 
	public bool isSetRECHTSTATSACHE ()
	{
	    return rECHTSTATSACHE != null;
	}
 
	/// <summary>
	/// Clearing to null makes encodeContent write no RECHTSTATSACHE elements at all.
	/// </summary>
	public void unsetRECHTSTATSACHE ()
	{
	    rECHTSTATSACHE = null;
	}
 
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
	{
	    get 
	    {
 		if (rECHTSTATSACHE == null) {
		    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
		}
		return rECHTSTATSACHE;
	    }
	}
 
	protected virtual void validateAttrs (bool [] _attrPresenceFlags)
	{
	}
 
	protected virtual bool decodeAttr (String name, String ns, String prefix, 
			     String text, bool [] _attrPresenceFlags,
			     XBContext xbContext)
	{
	    // Returning false means every attribute passed in is ignored.
	    return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder,
			    XBContext xbContext)
	{
	    
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
					  bool decodeAllContent)
	{
	    try {
		bool Exists;
		if(elementEmpty) {
		    Exists = false;
		}
		else {
		    Exists = XMLStreamHelper.moveToContentElement(reader);
		}
		
		if(Exists) {
		    String localName = null;
		    String namespaceURI = null;
		    localName = reader.LocalName;
		    namespaceURI = reader.NamespaceURI;
		    // Each step checks that the current child has the expected name in this position, so
		    // elements out of order raise XBUnexpectedElementException.
		    if(Exists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0], namespaceURI, localName)) {
			kEY = new KEY_FUN_Gruendung_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			kEY.decode(reader, xbContext, false, false);
			
			// Advances past the decoded child; localName and namespaceURI are refreshed only when
			// another element follows, for the next name check.
			Exists = XMLStreamHelper.moveToContentElement(reader);
			if(Exists) {
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    else {
			if(Exists) {
			    throw new XBUnexpectedElementException(namespaceURI, localName);
			}
			else {
			    throw  new XBOccurrencesException(0, "kEY");
			}
		    }

		    if(Exists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [1], namespaceURI, localName)) {
			fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
			
			Exists = XMLStreamHelper.moveToContentElement(reader);
			if(Exists) {
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    else {
			if(Exists) {
			    throw new XBUnexpectedElementException(namespaceURI, localName);
			}
			else {
			    throw  new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
			}
		    }

		    int ER_rECHTSTATSACHE_count = 0;
		    // A fresh list replaces any earlier one, so decoding twice into one object does not
		    // merge the repetitions.
		    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
		    if (Exists) {
			// Zero matches are allowed here; the loop ends at the first element with another name
			// or when no element follows.
			while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [2], namespaceURI, localName))
			{
			    /* decode a repetition of rECHTSTATSACHE element */
			    /* rECHTSTATSACHE element in sequence*/
			    RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_element = new RECHTSTATSACHE_Gruendung_Typ();
			    xbContext.decodeSchemaLocationAttrs(reader);
			    rECHTSTATSACHE_element.decode(reader, xbContext, false, false);
			    rECHTSTATSACHE.Add(rECHTSTATSACHE_element);

			    /* End decode a repetition of rECHTSTATSACHE elem */
			    
			    ++ER_rECHTSTATSACHE_count;
			    Exists = XMLStreamHelper.moveToContentElement(reader);
			    
			    if (!Exists) {
				break;
			    }
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    // With decodeAllContent set, an element left over after the whole sequence is an error
		    // rather than being left for the caller.
		    if(decodeAllContent & Exists) {
		        throw new XBUnexpectedElementException(reader.NamespaceURI,
		    		reader.LocalName);
		    }
		}
		else {
		    // An empty element, or one with no child elements, fails because KEY is required.
		    throw  new XBOccurrencesException(0);
		}
		return Exists;
	    }
	    catch(XmlException e) {
		// XML parse errors are wrapped so callers only have to catch XBException.
		throw new XBException(e.ToString(), e);
	    }
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{
	    // Both required children are checked here, so encoding an object missing KEY or
	    // FUN_FUNKTIONSDATEN fails before anything wrong is written.
	    if(kEY == null) {
		throw new XBException("field kEY not set");
	    }
	    encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    kEY.encode(encoder, xbContext, null, false);
	    encoder.encodeEndElement();
	    if(fUN_FUNKTIONSDATEN == null) {
		throw new XBException("field fUN_FUNKTIONSDATEN not set");
	    }
	    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
	    encoder.encodeEndElement();
	    if (rECHTSTATSACHE != null) {
		foreach (RECHTSTATSACHE_Gruendung_Typ tempRECHTSTATSACHEElemVar in rECHTSTATSACHE) {    
		    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    tempRECHTSTATSACHEElemVar.encode(encoder, xbContext, null, false);
		    encoder.encodeEndElement();
		}   
	    }
	}

	public virtual void decode (XmlTextReader reader, XBContext xbContext,
				bool isNilled, bool hasDefault)
	{
	    // Namespace declarations are read before elementEmpty is checked and before the reader
	    // moves to the attributes.
	    decodeNamespaces(reader);
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	    for(bool moreAttrs = reader.MoveToFirstAttribute(); 
		moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
		String strAttrValue = reader.Value;
		String attrNamespace = reader.NamespaceURI;
		String attrLocalName = reader.LocalName;
		String attrPrefix = reader.Prefix;
		// Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest go to
		// decodeAttr.
		if(attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
		   && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		{
		    decodeAttr(attrLocalName, attrNamespace, attrPrefix, 
				   strAttrValue, null, xbContext);
		}
	    }
	    
	    validateAttrs(null);
	    // A nilled element must have no content, and its fields are left as they were.
	    if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
		return;
	    }

	    decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		       XBQualifiedName elemDeclType, bool ignoreContent)
	{
	    encodeNamespaces(encoder);
	    // xsi:type is written only when the declared element type is given and differs from this
	    // type.
	    if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	    }
	    encodeAttrs(encoder, xbContext);

	    // With ignoreContent the element is marked xsi:nil="true" and no children are written.
	    if(ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
			   "xsi", "true"); 
		return;
	    }
	    encodeContent(encoder, xbContext);
	}
    }
}
