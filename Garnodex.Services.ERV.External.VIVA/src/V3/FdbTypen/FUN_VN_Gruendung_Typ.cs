/*
 * Maps an XML complex type to and from objects; its children must be a required KEY element, then
 * a required FUN_FUNKTIONSDATEN element, then any number of RECHTSTATSACHE elements. decode reads
 * the element's attributes and records whether the element is empty, then calls decodeContent.
 * decodeContent walks the children in schema order against particleInfo and passes each child to
 * its own type's decode. encode may write xsi:type or xsi:nil, then calls encodeContent, which
 * writes the children in the same order. The elementEmpty flag that decode sets is the first thing
 * decodeContent reads, so decodeContent depends on decode having run first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using _FdbTypen = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Complex Type FUN_VN_Gruendung_Typ.
	/// </summary>
	public class FUN_VN_Gruendung_Typ : XBComplexType
	{
		// Constructors.
		public FUN_VN_Gruendung_Typ() {
		}
		
		// Methods.
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			// The getter throws instead of returning null, so callers that may see an unset KEY
			// should check isSetKEY first.
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			
			return kEY;
		}
		
		public Boolean isSetKEY()
		{
			return this.kEY != null;
		}
		
		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}
		
		public KEY_FUN_Gruendung_Typ KEY {
			get {
				if (this.kEY == null) {
					throw new XBException("field kEY not set");
				}
				
				return this.kEY;
			}
			set {
				this.kEY = value;
			}
		}
		
		public FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			
			return fUN_FUNKTIONSDATEN;
		}
		
		public Boolean isSetFUN_FUNKTIONSDATEN()
		{
			return this.fUN_FUNKTIONSDATEN != null;
		}
		
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VN_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}
		
		public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN {
			get {
				if (this.fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				
				return this.fUN_FUNKTIONSDATEN;
			}
			set {
				this.fUN_FUNKTIONSDATEN = value;
			}
		}
		
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			// The list is created on first access, so calling this getter makes
			// isSetRECHTSTATSACHE return true even if nothing is added; encodeContent then writes
			// no RECHTSTATSACHE elements for the empty list.
			if (rECHTSTATSACHE == null) {
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			
			return rECHTSTATSACHE;
		}
		
		public Boolean isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}
		
		/// <summary>
		/// Setting the field to null is the only way back to the unset state, because both getters
		/// create a new empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (this.rECHTSTATSACHE == null) {
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		
		/// <summary>
		/// No attributes are declared for this type, so these three hooks do nothing and decodeAttr
		/// returns false for every attribute.
		/// </summary>
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
		}
		
		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags
			, XBContext xbContext) {
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				Boolean nextPresent;
				// An empty element has no children, so this path reaches the
				// XBOccurrencesException at the end because KEY is required.
				if (elementEmpty) {
					nextPresent = false;
				}
				else {
					nextPresent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (nextPresent) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// particleInfo[0] is the KEY name; any other first child raises
					// XBUnexpectedElementException.
					if (nextPresent && XBQualifiedName.namesMatch((XBQualifiedName)FUN_VN_Gruendung_Typ.particleInfo[0]
						, namespaceURI, localName)) {
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						
						// After each child the reader moves to the next content element, and
						// localName and namespaceURI are refreshed only when one exists, so the
						// next name test sees the new child.
						nextPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nextPresent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}

					}
					else {
						if (nextPresent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					if (nextPresent && XBQualifiedName.namesMatch((XBQualifiedName)FUN_VN_Gruendung_Typ.particleInfo[1]
						, namespaceURI, localName)) {
						fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						
						nextPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nextPresent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}

					}
					else {
						if (nextPresent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
					// A new list is assigned even when no RECHTSTATSACHE follows, so after
					// decoding isSetRECHTSTATSACHE is true and the list may be empty.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (nextPresent) {
						// Reads consecutive RECHTSTATSACHE children until a different name appears
						// or content ends; for example, KEY, FUN_FUNKTIONSDATEN and two
						// RECHTSTATSACHE give a two-item list and nextPresent false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)FUN_VN_Gruendung_Typ.particleInfo[2], namespaceURI, localName)) {
							RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_item = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHE_item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHE_item);

							nextPresent = XMLStreamHelper.moveToContentElement(reader);
							if (!nextPresent) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// When decodeAllContent is true, any child left after the RECHTSTATSACHE run,
					// such as a second KEY, is reported as unexpected.
					if (decodeAllContent & nextPresent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return nextPresent;
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Each required child is checked just before it is written, so a null
			// FUN_FUNKTIONSDATEN still fails after KEY has already gone to the encoder.
			if (this.kEY == null) {
				throw new XBException("field kEY not set");
			}
			
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					
					rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			// elementEmpty is captured before the attribute loop moves the reader, and
			// decodeContent reads it afterwards.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()
				) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Attributes in the XML Schema instance and xmlns namespaces are skipped; these
				// hold xsi:type, xsi:nil and namespace declarations rather than attributes of this
				// type.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element must have no content, so decodeContent is skipped and all fields
			// keep their previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
			if (elemDeclType != null && !FUN_VN_Gruendung_Typ.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and no children, so the required-field checks in
			// encodeContent are not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		
		// Static Fields.
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			"FUN_VN_Gruendung_Typ");
		/// <summary>
		/// Element names in schema order: indexes 0, 1 and 2 are KEY, FUN_FUNKTIONSDATEN and
		/// RECHTSTATSACHE, as decodeContent uses them.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		// Non-static Fields.
		protected Boolean elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
	}
}
