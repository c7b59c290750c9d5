/*
 * Maps one XML complex type between objects and XML. decode reads the start element's attributes
 * and then its children, in the fixed order KEY, FUN_FUNKTIONSDATEN and any number of
 * RECHTSTATSACHE, into the three fields, and encode writes those fields back in the same order.
 * The content of each child is handed to that child type's own decode and encode, so this class
 * only checks names, order and presence. The getters for the two required children throw when
 * those children are unset, while the list is created on demand.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {

public class FUN_KP_Gruendung_Typ : XBComplexType {
	/// <summary>
	/// Qualified schema name of this type; encode compares it with the declared element type to
	/// decide whether to write xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
		"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
		"FUN_KP_Gruendung_Typ");

	/// <summary>
	/// Set by decode when the start element is empty; decodeContent then reads no children and
	/// throws, because KEY is required.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Expected child names in schema order: decodeContent matches slot 0 for KEY, slot 1 for
	/// FUN_FUNKTIONSDATEN and slot 2 for RECHTSTATSACHE.
	/// </summary>
	protected static Object [] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

	protected KEY_FUN_Gruendung_Typ kEY;
	protected FU_DKZ10_KP_Typ fUN_FUNKTIONSDATEN;
	/// <summary>
	/// Null until the list is first read or decoded; decodeContent always replaces it with a fresh
	/// list, and encodeContent writes nothing for a null or empty list.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;  // list (min:0, max:unbounded)

	/// <summary>
	/// Throws XBException instead of returning null, so call isSetKEY first when KEY may be
	/// missing.
	/// </summary>
	public KEY_FUN_Gruendung_Typ getKEY()
	{
		if (this.kEY == null) {
			throw new XBException("field kEY not set");
		}
		return this.kEY;
	}

	public Boolean isSetKEY()
	{ return this.kEY != null; }

	public void setKEY(KEY_FUN_Gruendung_Typ value)
	{
		this.kEY = value;
	}


	public KEY_FUN_Gruendung_Typ KEY
	{
		get { return getKEY(); }
		set { setKEY(value); }
	}

	public FU_DKZ10_KP_Typ getFUN_FUNKTIONSDATEN()
	{
		if (this.fUN_FUNKTIONSDATEN == null)
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		return this.fUN_FUNKTIONSDATEN;
	}

	public Boolean isSetFUN_FUNKTIONSDATEN()
	{ return this.fUN_FUNKTIONSDATEN != null; }

	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KP_Typ value)
	{
		this.fUN_FUNKTIONSDATEN = value;
	}

	public FU_DKZ10_KP_Typ FUN_FUNKTIONSDATEN {
		get { return  getFUN_FUNKTIONSDATEN (); }
		set { setFUN_FUNKTIONSDATEN (value); }
	}

	/// <summary>
	/// Creates an empty list on the first call, so afterwards isSetRECHTSTATSACHE reports true even
	/// when no item was added.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
	{
		if (rECHTSTATSACHE == null) {
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
		}
		return rECHTSTATSACHE;
	}

	public Boolean isSetRECHTSTATSACHE()
	{ return this.rECHTSTATSACHE != null; }

	/// <summary>
	/// A null list makes encodeContent write no RECHTSTATSACHE elements, which is the same output
	/// as an empty list.
	/// </summary>
	public void unsetRECHTSTATSACHE()
	{ this.rECHTSTATSACHE = null; }

	/// <summary>
	/// Has no setter, so callers add or remove items on the returned list in place.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
	{
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}
	}
 
	/// <summary>
	/// This type declares no attributes, so these hooks do nothing; decodeAttr reports every name
	/// as unknown, and decode ignores that result.
	/// </summary>
	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
	}

	protected virtual Boolean decodeAttr(System.String name, System.String ns, System.String prefix, 
		System.String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
		return false;   // unknown attribute
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
 
	/// <summary>
	/// Returns whether another element follows the children; with decodeAllContent true, any
	/// leftover element throws instead. For example, the content KEY, FUN_FUNKTIONSDATEN,
	/// RECHTSTATSACHE, RECHTSTATSACHE yields two list items and returns false.
	/// </summary>
	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
		try {
			Boolean element_present;
			if (this.elementEmpty == true)
				element_present = false;
			else
				element_present = XMLStreamHelper.moveToContentElement(reader);

			if (element_present == true) {
				System.String current_element_name = null;
				System.String current_element_ns = null;
				current_element_name = reader.LocalName;
				current_element_ns = reader.NamespaceURI;
				// KEY must come first; any other element name at this point throws
				// XBUnexpectedElementException.
				if (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], current_element_ns, current_element_name)) {
					kEY = new KEY_FUN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.kEY.decode(reader, xbContext, false, false);
					// Moves to the next child and refreshes the name and namespace that the next
					// match tests.
					element_present = XMLStreamHelper.moveToContentElement(reader);
					if (element_present == true) {
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				} else {
					if (element_present == true) throw new XBUnexpectedElementException(current_element_ns, current_element_name);
					else throw new XBOccurrencesException(0, "kEY");
				}

				if (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], current_element_ns, current_element_name)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KP_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					element_present = XMLStreamHelper.moveToContentElement(reader);
					if (element_present == true) {
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				} else {
					if (element_present == true) throw new XBUnexpectedElementException(current_element_ns, current_element_name);
					else throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
				}

				Int32 rECHTSTATSACHE_Count = 0;
				// Discards any earlier items, so decoding into a reused object does not append to
				// its old list.
				this.rECHTSTATSACHE=new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (element_present) {
					while (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], current_element_ns, current_element_name)) {
						RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						_RECHTSTATSACHE.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(_RECHTSTATSACHE);
						rECHTSTATSACHE_Count += 1;
						element_present = XMLStreamHelper.moveToContentElement(reader);
						if (!element_present) {
							// Leaving the loop here avoids reading a name from the closing tag.
							break;		// okay, we're at the END of this repetition
						}
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				}
				// An element of another name after the list, such as a second KEY, ends the loop
				// and is rejected here.
				if (decodeAllContent == true && element_present)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				// Reached for an empty or childless element, since KEY must occur exactly once.
				throw new XBOccurrencesException(0);
			}
			return element_present;
		} catch (XmlException xe) {
			throw new XBException(xe.ToString(), xe);
		}
	}

	/// <summary>
	/// Writes the children in the order decodeContent expects. If FUN_FUNKTIONSDATEN is missing,
	/// the exception comes after KEY has already been written to the encoder.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (this.kEY == null)
			throw new XBException("field kEY not set");
		encoder.encodeStartElement(
			"KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		this.kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();

		if (this.fUN_FUNKTIONSDATEN == null)
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		encoder.encodeStartElement(
			"FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();

		if (this.rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE  in this.rECHTSTATSACHE ) {
				encoder.encodeStartElement(
					"RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				_RECHTSTATSACHE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// Reads namespaces and emptiness, skips xsi and xmlns attributes, then decodes the content; a
	/// nilled element must instead be empty.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
		decodeNamespaces(reader);
		// Recorded before the attribute loop moves the reader onto the attributes, where
		// XmlTextReader reports IsEmptyElement as false.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (Boolean have_attr = reader.MoveToFirstAttribute(); have_attr == true; have_attr = reader.MoveToNextAttribute()) {   // read the attributes
			System.String attrValue = reader.Value;
			System.String attrNS = reader.NamespaceURI;
			System.String attrName = reader.LocalName;
			System.String attrPrefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
			{ }    // attribute is OK but do not decode, it belongs to xsi or xmlns
			else 
				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
		}
		validateAttrs(null);

		if (isNilled == true)
			XMLStreamHelper.assertEmptyElement(reader);
		else
			decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. ignoreContent
	/// writes xsi:nil="true" and skips all children, including the required ones.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent == true) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}

	public FUN_KP_Gruendung_Typ() {
	}

}    // FUN_KP_Gruendung_Typ
}
