/*
 * Maps one XML complex type to an object with three child elements in fixed order: one KEY, one
 * FUN_FUNKTIONSDATEN and a repeating RECHTSTATSACHE list. decode reads the element's attributes,
 * then decodeContent walks the children in that order, matching each against particleInfo and
 * handing it to the child type's own decode. encode optionally writes an xsi:type, then
 * encodeContent writes the children in the same order. The single-child getters throw when their
 * child was never set, while the list getters create an empty list on demand.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;



namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	
	/// <summary>
	/// @ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:FUN_GF_Gruendung_Typ
	/// </summary>
	/// 

	public class FUN_GF_Gruendung_Typ : XBComplexType 
	{
	
		static readonly public XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_GF_Gruendung_Typ");

		/// <summary>
		/// Index order matters: decodeContent reads entry 0 for KEY, 1 for FUN_FUNKTIONSDATEN and 2
		/// for RECHTSTATSACHE, so reordering this array changes which element each step accepts.
		/// </summary>
		static protected Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE"),
		};
		
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent does not move the
		/// reader and throws XBOccurrencesException, because the children are required.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable false
			 */
		protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable false
			 */
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE; /* 
			@min-occurs 1
			@max-occurs unbounded
			@nillable false
			 */
	
		/// <summary>
		/// @return value of kEY
		/// </summary>
		/// 
		public KEY_FUN_Gruendung_Typ getKEY() {
			// Throws instead of returning null, so callers that may hold an unset object should
			// test isSetKEY first.
			if (kEY == null)
			{
			throw new XBException("field kEY not set");
			}
			return kEY; 
		}

		/// <summary>
		/// @return true if kEY has been set
		/// </summary>
		/// 
		public bool isSetKEY() {
			return kEY != null;
		}

		/// <summary>
		/// Set value of KEY
		/// @param value to set
		/// </summary>
		/// 
		public void setKEY(KEY_FUN_Gruendung_Typ value) {
			kEY = value;
		}
	/// <summary>
	/// @return value of KEY
	/// </summary>
	/// 
		public KEY_FUN_Gruendung_Typ KEY { get { 
			if (kEY == null)
			{
			throw new XBException("field kEY not set");
			}
			return kEY; 
			} 
		set { kEY = value; }
		}

		/// <summary>
		/// @return value of fUN_FUNKTIONSDATEN
		/// </summary>
		/// 
		public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN() {
			if (fUN_FUNKTIONSDATEN == null)
			{
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN; 
		}

		/// <summary>
		/// @return true if fUN_FUNKTIONSDATEN has been set
		/// </summary>
		/// 
		public bool isSetFUN_FUNKTIONSDATEN() {
			return fUN_FUNKTIONSDATEN != null;
		}

		/// <summary>
		/// Set value of FUN_FUNKTIONSDATEN
		/// @param value to set
		/// </summary>
		/// 
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value) {
			fUN_FUNKTIONSDATEN = value;
		}
	/// <summary>
	/// @return value of FUN_FUNKTIONSDATEN
	/// </summary>
	/// 
		public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN { get { 
			if (fUN_FUNKTIONSDATEN == null)
			{
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN; 
			} 
		set { fUN_FUNKTIONSDATEN = value; }
		}

		/// <summary>
		/// @return list of RECHTSTATSACHE
		/// </summary>
		/// 
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			// Calling this getter creates the list, so isSetRECHTSTATSACHE returns true afterwards
			// even with no items; encodeContent writes nothing for an empty list.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/// <summary>
		/// @return true if rECHTSTATSACHE has been set
		/// </summary>
		/// 
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Unset rECHTSTATSACHE
		/// </summary>
		/// 
		public void unsetRECHTSTATSACHE() {
			// After this, the next getter call creates a fresh empty list.
			rECHTSTATSACHE = null;
		}
		/// <summary>
		/// @return list of rECHTSTATSACHE
		/// </summary>
		/// 
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE { get { 
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
			} 
		}

  // XmlAttribute methods
  protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }

  /// <summary>
  /// Returns false for every attribute because this type declares none; decode does not check the
  /// result, so unknown attributes are ignored.
  /// </summary>
  protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
  }


	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
	{
		try {
			bool isDocumentEvent;

			// An empty element has no children to read, so the reader is not moved.
			if (elementEmpty) {
				isDocumentEvent = false;
			} else {
				isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
			}
			if (isDocumentEvent) {
				String elemName = null;
				String elemNamespace = null;

				elemName = reader.LocalName;
				elemNamespace = reader.NamespaceURI;
				// KEY must be the first child; any other element here raises
				// XBUnexpectedElementException.
				if (isDocumentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
					kEY = new KEY_FUN_Gruendung_Typ();
					// Schema-location attributes are read before the child's own decode.
					xbContext.decodeSchemaLocationAttrs(reader); 
					kEY.decode(reader, xbContext, false, false);
					
					// Advances to the next child element; when the content ends, isDocumentEvent
					// becomes false and the name variables keep stale values, which the later
					// isDocumentEvent checks guard against.
					isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "kEY");
					}
				}
				// FUN_FUNKTIONSDATEN must directly follow KEY; content that ends after KEY throws
				// XBOccurrencesException for this field.
				if (isDocumentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();
					xbContext.decodeSchemaLocationAttrs(reader); 
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					
					isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
				}
				int rECHTSTATSACHECount = 0;
				// Each decode replaces the list, so items from an earlier decode are discarded.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (isDocumentEvent) { // collect RECHTSTATSACHE items
					// Collects consecutive RECHTSTATSACHE elements until a different element or
					// the end of content; for KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE,
					// RECHTSTATSACHE the count ends at 2 and isDocumentEvent ends false.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespace, elemName)) {
						RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_local_ = new RECHTSTATSACHE_Gruendung_Typ();
				    	xbContext.decodeSchemaLocationAttrs(reader);
						rECHTSTATSACHE_local_.decode(reader, xbContext, false, false);
						
						rECHTSTATSACHE.Add(rECHTSTATSACHE_local_);
						rECHTSTATSACHECount++;
						
						isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (!isDocumentEvent) {
							break;
						}
						elemName = reader.LocalName;
					    elemNamespace = reader.NamespaceURI;
						
					}
				}
				// With decodeAllContent true, as decode passes it, any element left after the list
				// is rejected.
				if (decodeAllContent && isDocumentEvent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException(0);
			}
			// Reports whether the reader still stands on further content; after a full decode this
			// is false.
			return isDocumentEvent;

		} catch (XmlException ex) {
			// Wraps parser errors so callers deal with a single XBException type.
			throw new XBException(ex.ToString(), ex);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
	{
		if (kEY == null)
		{
		throw new XBException("field kEY not set");
		}
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		// This check runs after KEY has already been written, so a missing FUN_FUNKTIONSDATEN
		// leaves a partly written element in the encoder.
		if (fUN_FUNKTIONSDATEN == null)
		{
		throw new XBException("field fUN_FUNKTIONSDATEN not set");
		}
		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		// A null list writes no RECHTSTATSACHE elements.
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Gruendung_Typ listItem in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				listItem.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		base.decodeNamespaces(reader);
		// decodeContent depends on this flag to know whether any children exist.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		/* move to first attribute of element */
		bool validElem = reader.MoveToFirstAttribute();
		while (validElem) {
			String value = reader.Value;
			String uri = reader.NamespaceURI;
			String local = reader.LocalName;
			String prefix = reader.Prefix;

			// Attributes in the XML Schema instance and xmlns namespaces are skipped; all others
			// go to decodeAttr.
			if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
				/* skip these */
			} else {
				decodeAttr(local, uri, prefix, value, null, xbContext);
			}
			validElem = reader.MoveToNextAttribute();
		}
		validateAttrs(null);

		// A nilled element must be empty and its content is not decoded, so the fields keep their
		// previous values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return; // all finished decoding
		}
		// Passing true makes any unexpected trailing child an error instead of being left for the
		// caller.
		decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		base.encodeNamespaces(encoder);
		// An xsi:type is written only when a declared type is given and differs from this type; a
		// null elemDeclType writes none.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			// With ignoreContent, only xsi:nil="true" is written, so the required-field checks in
			// encodeContent are never reached.
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		
		encodeContent(encoder, xbContext);
	}


  
  }
}
