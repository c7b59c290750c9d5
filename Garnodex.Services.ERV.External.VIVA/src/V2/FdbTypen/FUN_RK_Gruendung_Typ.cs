/*
 * Binds one XML complex type to an object with a required KEY child, a required FUN_FUNKTIONSDATEN
 * child and any number of RECHTSTATSACHE children, always in that order. decode reads the start
 * tag and hands the children to decodeContent. decodeContent matches each child against
 * particleInfo by position and lets the child type decode itself. encodeContent writes the same
 * sequence back. The two required children throw XBException from their getters and from
 * encodeContent when unset, while the list is created on first access.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{


public class FUN_RK_Gruendung_Typ : XBComplexType {
	/// <summary>
	/// Set by decode from the start tag. When true, decodeContent reads nothing and throws
	/// XBOccurrencesException(0), because KEY is required.
	/// </summary>
	protected bool elementEmpty;
	protected KEY_FUN_Gruendung_Typ kEY;
	protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
	/// <summary>
	/// Null means unset, which differs from an empty list. Both encode to no RECHTSTATSACHE
	/// elements.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

	/// <summary>
	/// Throws rather than returning null, so callers that may meet an unset KEY should test
	/// isSetKEY first.
	/// </summary>
	public KEY_FUN_Gruendung_Typ getKEY() {
		if (kEY == null) { throw new XBException("field kEY not set");}
		return kEY;
	}
	public bool isSetKEY() {
		return kEY != null;
	}
	public void setKEY(KEY_FUN_Gruendung_Typ value) {
		kEY = value;
	}
	public KEY_FUN_Gruendung_Typ KEY {
		get { 
			if (kEY == null) { throw new XBException("field kEY not set");}
			return kEY; }
		set { kEY = value; }
	}
	public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN() {
		if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set");}
		return fUN_FUNKTIONSDATEN;
	}
	public bool isSetFUN_FUNKTIONSDATEN() {
		return fUN_FUNKTIONSDATEN != null;
	}
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_RK_Typ value) {
		fUN_FUNKTIONSDATEN = value;
	}
	public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN {
		get { 
			if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set");}
			return fUN_FUNKTIONSDATEN; }
		set { fUN_FUNKTIONSDATEN = value; }
	}
	/// <summary>
	/// Creates an empty list on first call, so after any call isSetRECHTSTATSACHE returns true even
	/// if nothing was added.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null) {rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();}
		return rECHTSTATSACHE;
	}
	public bool isSetRECHTSTATSACHE() {
		return rECHTSTATSACHE != null;
	}
	/// <summary>
	/// Reverting to null makes encodeContent skip the list entirely.
	/// </summary>
	public void unsetRECHTSTATSACHE() {
		rECHTSTATSACHE = null;
	}
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
		get { 
		if (rECHTSTATSACHE == null) {rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();}
		return rECHTSTATSACHE; }
	}
	/// <summary>
	/// The type declares no attributes, so this hook is empty and decodeAttr reports every
	/// attribute as not handled.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}
	protected virtual bool decodeAttr(string name, string ns, string prefix,
		string text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}
	protected virtual void encodeAttrs(XBXmlEncoder encoder,
		XBContext xbContext) {
	}
	/// <summary>
	/// Walks the children with the reader, refreshing the current local name and namespace after
	/// each moveToContentElement call. Returns whether content remains after the last child it
	/// consumed.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
		bool decodeAllContent) {
		try {
			bool more;
			if (elementEmpty) {
				more = false;
			} else {
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			if (more) {
				string elemLocalName = null;
				string elemNamespaceURI = null;
				elemLocalName = reader.LocalName;
				elemNamespaceURI = reader.NamespaceURI;
				// The first child must be KEY. Any other element name is rejected at once.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
					kEY = new KEY_FUN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext, false, false);
					more=XMLStreamHelper.moveToContentElement(reader);
					if ( more ) {
						elemLocalName = reader.LocalName;
						elemNamespaceURI = reader.NamespaceURI;
					}
				}
				else {
					if ( more ) {
						throw new XBUnexpectedElementException(elemNamespaceURI,elemLocalName);
					}
					else{
						throw new XBOccurrencesException(0,"kEY");
					}
				}
				// FUN_FUNKTIONSDATEN must come directly after KEY. A missing element or a
				// different element here throws.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespaceURI, elemLocalName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					more=XMLStreamHelper.moveToContentElement(reader);
					if ( more ) {
						elemLocalName = reader.LocalName;
						elemNamespaceURI = reader.NamespaceURI;
					}
				}
				else {
					if ( more ) {
						throw new XBUnexpectedElementException(elemNamespaceURI,elemLocalName);
					}
					else{
						throw new XBOccurrencesException(0,"fUN_FUNKTIONSDATEN");
					}
				}
				// A fresh list replaces any earlier one on every decode. With zero matching
				// elements, the result is an empty list that still counts as set.
				int _counter_RECHTSTATSACHE = 0;
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (more) {
					// Loops while the current element is RECHTSTATSACHE. The increment clause
					// reloads the name after each item, so the loop ends at the first other
					// element or at the end of the content.
					for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespaceURI, elemLocalName); elemLocalName = reader.LocalName, elemNamespaceURI = reader.NamespaceURI) {
						RECHTSTATSACHE_Gruendung_Typ _item_RECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						_item_RECHTSTATSACHE.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(_item_RECHTSTATSACHE);
						_counter_RECHTSTATSACHE++;
						more = XMLStreamHelper.moveToContentElement(reader);
						if (!more) {
							break;
						}
					}
				}
				// decode passes true here, so any element left after the RECHTSTATSACHE run is an
				// error. For example, KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, KEY throws on the
				// second KEY.
				if (decodeAllContent && (more==true)) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else{
				// Reached for an empty element or one with no child elements, since KEY is
				// mandatory.
				throw new XBOccurrencesException(0);
			}
			return more;
		}
		catch(XmlException e) {throw new XBException(e.ToString(),e);}
	}
	/// <summary>
	/// Writes the children in particleInfo order, which decodeContent expects when reading them
	/// back.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (kEY == null) { throw new XBException("field kEY not set");}
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set");}
		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Gruendung_Typ _item_RECHTSTATSACHE in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				_item_RECHTSTATSACHE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_RK_Gruendung_Typ");
	/// <summary>
	/// Positions are fixed: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE.
	/// decodeContent indexes by these positions, so reordering breaks decoding.
	/// </summary>
	protected static object [] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY")
		,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN")
		,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
	};
	/// <summary>
	/// Attributes in the XML Schema instance and xmlns namespaces are skipped and the rest go to
	/// decodeAttr. A nilled element must be empty and leaves every field untouched.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
			string attrValue = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string prefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
				decodeAttr(attrName, attrNS, prefix, attrValue, null, xbContext);
		}
		validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}
	public virtual void encode(XBXmlEncoder encoder,
			XBContext xbContext, 
			XBQualifiedName elemDeclType, 
			bool ignoreContent)
	{
		base.encodeNamespaces(encoder);
		// xsi:type is written only when the caller supplies a declared type that differs from
		// XSD_TYPE.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// A nil element gets xsi:nil="true" and no children, so the required-field checks in
		// encodeContent are not run.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
	public FUN_RK_Gruendung_Typ() {
	}
}


}
