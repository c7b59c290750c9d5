/*
 * Maps one XML element of a response schema to a C# object and back: an optional PNR attribute
 * plus five repeated child element groups that must appear in a fixed order. decode reads the
 * namespaces, then the attributes through decodeAttr, then the children through decodeContent,
 * filling the fields that the accessors expose. encode writes the attributes and then the children
 * in the same order, so that decoding its output yields the same lists. Reading or writing one
 * element is done by the caller: decode expects the reader on this element's start tag, and encode
 * runs between the start and end element tags the caller writes.
 */
using System;
using com.objsys.xbinder.runtime;
using Xml = System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;

public class PER_Typ : XBComplexType {
	/// <summary>
	/// Holds the PNR attribute value; only meaningful while _set_pNR is true, because the getters
	/// check the flag and not the value.
	/// </summary>
	protected string pNR;
	/// <summary>
	/// Presence flag for pNR. Setting the attribute to null still sets the flag, so null and absent
	/// are separate states.
	/// </summary>
	protected bool _set_pNR = false;
	/// <summary>
	/// Set by decode before decodeContent runs; when true, decodeContent skips reading children
	/// entirely.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Each list is null until decoded or first read through its accessor. Null and empty encode
	/// the same way (nothing is written), but isSet reports them differently.
	/// </summary>
	protected System.Collections.Generic.IList<PE_DKZ02_A_Typ> pE_DKZ02;
	protected System.Collections.Generic.IList<PE_DKZ03_A_Typ> pE_DKZ03;
	protected System.Collections.Generic.IList<PE_DKZ06_A_Typ> pE_DKZ06;
	protected System.Collections.Generic.IList<PE_DKZ09_A_Typ> pE_DKZ09;
	protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

	public static readonly XBQualifiedName XSD_TYPE = new("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PER_Typ");

	/// <summary>
	/// Element names matched by decodeContent, indexed 0 to 4 in the order the child groups must
	/// appear: PE_DKZ02, PE_DKZ03, PE_DKZ06, PE_DKZ09, RECHTSTATSACHE.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ02"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ03"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ06"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ09"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")
	};



	/// <summary>
	/// Throws XBException rather than returning null when the attribute was never set or was
	/// cleared with setPNR().
	/// </summary>
	public string getPNR() {
		if (!_set_pNR)
			throw new XBException("field pNR not set");
		return pNR;
	}
	public bool isSetPNR() {
		return _set_pNR;
	}

	public void setPNR ( string value ) {
		this.pNR = value;
		_set_pNR = true;
	}
	/// <summary>
	/// Clears only the presence flag; the old value stays in pNR but is no longer returned or
	/// encoded.
	/// </summary>
	public void setPNR() {
		_set_pNR = false;
	}

	public string PNR {
		get {
			if (!_set_pNR)
				throw new XBException("field pNR not set");
			return pNR;
		}
		set {
			this.pNR = value;
			_set_pNR = true;
		}
	}



	/// <summary>
	/// Creates and stores an empty list on first call, so after calling this, isSetPE_DKZ02 returns
	/// true even if nothing is added. The other four list accessors follow the same pattern.
	/// </summary>
	public System.Collections.Generic.IList<PE_DKZ02_A_Typ> getPE_DKZ02() {
		if (pE_DKZ02 == null ) {
			pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
		}
		return pE_DKZ02;
	}
	public bool isSetPE_DKZ02() {
		return pE_DKZ02 != null;
	}
	/// <summary>
	/// After unset, encodeContent writes no PE_DKZ02 elements; the next getter call creates a new
	/// empty list.
	/// </summary>
	public void unsetPE_DKZ02() {
		this.pE_DKZ02 = null;
	}
	public System.Collections.Generic.IList<PE_DKZ02_A_Typ> PE_DKZ02 {
		get {
			if (pE_DKZ02 == null) {
				pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
			}
			return pE_DKZ02;
		}
	}


	public System.Collections.Generic.IList<PE_DKZ03_A_Typ> getPE_DKZ03() {
		if (pE_DKZ03 == null ) {
			pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
		}
		return pE_DKZ03;
	}
	public bool isSetPE_DKZ03() {
		return pE_DKZ03 != null;
	}
	public void unsetPE_DKZ03() {
		this.pE_DKZ03 = null;
	}
	public System.Collections.Generic.IList<PE_DKZ03_A_Typ> PE_DKZ03 {
		get {
			if (pE_DKZ03 == null) {
				pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
			}
			return pE_DKZ03;
		}
	}


	public System.Collections.Generic.IList<PE_DKZ06_A_Typ> getPE_DKZ06() {
		if (pE_DKZ06 == null ) {
			pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
		}
		return pE_DKZ06;
	}
	public bool isSetPE_DKZ06() {
		return pE_DKZ06 != null;
	}
	public void unsetPE_DKZ06() {
		this.pE_DKZ06 = null;
	}
	public System.Collections.Generic.IList<PE_DKZ06_A_Typ> PE_DKZ06 {
		get {
			if (pE_DKZ06 == null) {
				pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
			}
			return pE_DKZ06;
		}
	}


	public System.Collections.Generic.IList<PE_DKZ09_A_Typ> getPE_DKZ09() {
		if (pE_DKZ09 == null ) {
			pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
		}
		return pE_DKZ09;
	}
	public bool isSetPE_DKZ09() {
		return pE_DKZ09 != null;
	}
	public void unsetPE_DKZ09() {
		this.pE_DKZ09 = null;
	}
	public System.Collections.Generic.IList<PE_DKZ09_A_Typ> PE_DKZ09 {
		get {
			if (pE_DKZ09 == null) {
				pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
			}
			return pE_DKZ09;
		}
	}


	public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null ) {
			rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
		}
		return rECHTSTATSACHE;
	}
	public bool isSetRECHTSTATSACHE() {
		return rECHTSTATSACHE != null;
	}
	public void unsetRECHTSTATSACHE() {
		this.rECHTSTATSACHE = null;
	}
	public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
	}


	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// Accepts only local name PNR in the response namespace and stores the raw text without
	/// whitespace processing. It returns false for any other attribute, and decode ignores that
	/// result, so unknown attributes are silently dropped.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		if (name.CompareTo("PNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {

			pNR = text;
			_set_pNR = true;

			return true;
		} 
		else {
			return false;
		}
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
		// PNR is written only when its flag is set; a cleared attribute is omitted rather than
		// emitted empty.
		if (_set_pNR)
		{
		var value_ = pNR;
			encoder.encodeAttr("PNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_);
		}

	}

	/// <summary>
	/// Reads the child elements as a sequence of five groups, each a run of zero or more
	/// consecutive elements with the same name. For example, the children PE_DKZ02, PE_DKZ02,
	/// RECHTSTATSACHE give two PE_DKZ02 items, empty lists for the three middle groups and one
	/// RECHTSTATSACHE item. A group appearing after a later group is left over and triggers the
	/// exception at the end.
	/// </summary>
	protected virtual bool decodeContent(Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
			String xbLocalName = null;
			String xbNamespaceURI = null;
			bool found = true;
		try {
			// For an empty element no child is looked for, the whole block below is skipped, and
			// the five lists keep whatever they held before.
			found = (elementEmpty == false)? XMLStreamHelper.moveToContentElement(reader) : false;
			if (found)	
			{
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			
			int xboccurs = 0;
			// Each group's list is replaced before matching, so decoding into a reused object
			// discards earlier items even when the group is absent.
			pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
			if (found) {
			// Consumes elements while their qualified name matches this group; the first
			// non-matching element is left for the next group's loop.
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[0], xbNamespaceURI, xbLocalName)) { //inner while
			
					PE_DKZ02_A_Typ item_ = new PE_DKZ02_A_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item_.decode(reader, xbContext, false, false);
					pE_DKZ02.Add(item_);
					xboccurs++;
				// Advances to the next child element; when none is found, this and all later loops
				// are skipped and the later lists stay empty.
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
						break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} // inner while
			} // if (found)


			if(true) {
				xboccurs = 0;
			}
			pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
			if (found) {
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[1], xbNamespaceURI, xbLocalName)) { //inner while
			
					PE_DKZ03_A_Typ item_ = new PE_DKZ03_A_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item_.decode(reader, xbContext, false, false);
					pE_DKZ03.Add(item_);
					xboccurs++;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
						break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} // inner while
			} // if (found)


			if(true) {
				xboccurs = 0;
			}
			pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
			if (found) {
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[2], xbNamespaceURI, xbLocalName)) { //inner while
			
					PE_DKZ06_A_Typ item_ = new PE_DKZ06_A_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item_.decode(reader, xbContext, false, false);
					pE_DKZ06.Add(item_);
					xboccurs++;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
						break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} // inner while
			} // if (found)


			if(true) {
				xboccurs = 0;
			}
			pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
			if (found) {
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[3], xbNamespaceURI, xbLocalName)) { //inner while
			
					PE_DKZ09_A_Typ item_ = new PE_DKZ09_A_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item_.decode(reader, xbContext, false, false);
					pE_DKZ09.Add(item_);
					xboccurs++;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
						break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} // inner while
			} // if (found)


			if(true) {
				xboccurs = 0;
			}
			rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			if (found) {
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[4], xbNamespaceURI, xbLocalName)) { //inner while
			
					RECHTSTATSACHE_Typ item_ = new RECHTSTATSACHE_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item_.decode(reader, xbContext, false, false);
					rECHTSTATSACHE.Add(item_);
					xboccurs++;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
						break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} // inner while
			} // if (found)

			// An element still current after all five groups did not fit the order, for example a
			// PE_DKZ02 after a PE_DKZ06. decode always passes true here, so this becomes an error.
			if(decodeAllContent && found)
			{
				/* if loop stopped because of unmatched name we have to issue an exception */
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			}
		}
		catch(Xml.XmlException e) {
			// XML syntax errors from the reader surface as XBException, keeping the original as
			// the inner exception.
			throw new XBException(e.ToString(), e);
		}
		
		return found;
	}

	/// <summary>
	/// Writes the groups in the same order decodeContent expects, one wrapping element per item;
	/// null lists are skipped.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (pE_DKZ02 != null) 
		{
			foreach (var iterVar_ in pE_DKZ02) {
				var item_ = iterVar_;
				encoder.encodeStartElement("PE_DKZ02", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				// A null declared type means children never get an xsi:type attribute from this
				// call.
				item_.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} 
		}
		if (pE_DKZ03 != null) 
		{
			foreach (var iterVar_ in pE_DKZ03) {
				var item_ = iterVar_;
				encoder.encodeStartElement("PE_DKZ03", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				item_.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} 
		}
		if (pE_DKZ06 != null) 
		{
			foreach (var iterVar_ in pE_DKZ06) {
				var item_ = iterVar_;
				encoder.encodeStartElement("PE_DKZ06", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				item_.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} 
		}
		if (pE_DKZ09 != null) 
		{
			foreach (var iterVar_ in pE_DKZ09) {
				var item_ = iterVar_;
				encoder.encodeStartElement("PE_DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				item_.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} 
		}
		if (rECHTSTATSACHE != null) 
		{
			foreach (var iterVar_ in rECHTSTATSACHE) {
				var item_ = iterVar_;
				encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				item_.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} 
		}
	}

	/// <summary>
	/// The reader must be positioned on this element's start tag, since the empty check and the
	/// attribute walk read from the current node.
	/// </summary>
	public virtual void decode(Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		base.decodeNamespaces(reader);

		// Checked before MoveToFirstAttribute moves the reader onto the attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		bool attr = reader.MoveToFirstAttribute();
		while(attr)
		{
			var text = reader.Value;
			var attrNamespace = reader.NamespaceURI;
			var attrLocalName = reader.LocalName;
			var attrPrefix = reader.Prefix;
			
			// Schema-instance attributes such as xsi:type or xsi:nil and namespace declarations
			// are not data attributes, so they are not passed to decodeAttr.
			if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

					decodeAttr(attrLocalName, attrNamespace, attrPrefix, text, null, xbContext);
			}
			attr = reader.MoveToNextAttribute();
		}
	
		validateAttrs(null);

		// A nilled element must have no content; its children are not decoded and the lists keep
		// their previous state.
		if(isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);	
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		base.encodeNamespaces(encoder);

		// xsi:type is emitted only when the caller declared a different type, which lets a reader
		// pick this type over the declared one.
		if(elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);
								
		// With ignoreContent, attributes are still written, but xsi:nil="true" replaces all child
		// elements.
		if(ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}

}
