/*
 * Holds one XML element of this type in memory and converts it to and from XML. The element has a
 * required KEY child, then an optional group held by FUN_GS_Typ_2, then zero or more
 * RECHTSTATSACHE children, in that order. decode reads the attributes, then hands the children to
 * decodeContent, which walks the reader element by element and matches each one against
 * particleInfo or FUN_GS_Typ_2.acceptsElem. encode may write an xsi:type, then the attributes, and
 * then encodeContent writes the children in the same order. Getters for single fields throw when
 * the field is unset, while the list getter creates an empty list on demand.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
	public class FUN_GS_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ");

		/// <summary>
		/// Set by decode from checkEmptyElement before decodeContent runs; when it is true,
		/// decodeContent treats the element as having no children.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_GS_Typ_2 fUN_GS_Typ_2;
		/// <summary>
		/// Null means unset; getRECHTSTATSACHE replaces null with an empty list, and decodeContent
		/// assigns a fresh list whenever it finds at least one child.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Expected child names: index 0 is matched against KEY and index 1 against RECHTSTATSACHE
		/// in decodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"), 
		};

		/// <summary>
		/// Throws XBException instead of returning null when KEY is unset; call isSetKEY to test
		/// first.
		/// </summary>
		public KEY_FUN_Typ getKEY() {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY() {
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Typ value) {
			this.kEY = value;
		}

		public KEY_FUN_Typ KEY {
			get {
				return getKEY();
			}
			set {
				setKEY(value);
			}
		}

		/// <summary>
		/// Follows the same rule as getKEY and throws when unset, even though encodeContent treats
		/// this group as optional.
		/// </summary>
		public FUN_GS_Typ_2 getFUN_GS_Typ_2() {
			if (fUN_GS_Typ_2 == null) {
				throw new XBException("field fUN_GS_Typ_2 not set");
			}
			return fUN_GS_Typ_2;
		}

		public bool isSetFUN_GS_Typ_2() {
			return fUN_GS_Typ_2 != null;
		}

		public void setFUN_GS_Typ_2(FUN_GS_Typ_2 value) {
			this.fUN_GS_Typ_2 = value;
		}

		public FUN_GS_Typ_2 FUN_GS_Typ_2 {
			get {
				return getFUN_GS_Typ_2();
			}
			set {
				setFUN_GS_Typ_2(value);
			}
		}

		/// <summary>
		/// Creates and stores an empty list on the first call, so afterwards isSetRECHTSTATSACHE
		/// returns true even when the list has no items.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}

		public void unsetRECHTSTATSACHE() {
			this.rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only; items are added through the list that is returned.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				return getRECHTSTATSACHE();
			}
		}

		/// <summary>
		/// These attribute hooks do nothing here. decode calls decodeAttr for each attribute
		/// outside the xsi and xmlns namespaces and ignores its false result, then calls
		/// validateAttrs once.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether another element remains after the last child read; when decodeAllContent
		/// is true, such an element throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool  gotElement;
				// An empty element has no children, so this path leads to the
				// XBOccurrencesException below, because KEY is required.
				if (elementEmpty) {
					gotElement = false;
				}
				else {
					gotElement = XMLStreamHelper.moveToContentElement(reader);
				}

				if (gotElement) {
					String currLocalName = null;
					String currNamespace = null;

					currLocalName = reader.LocalName;
					currNamespace = reader.NamespaceURI;

					// KEY must be the first child; any other first element throws
					// XBUnexpectedElementException.
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNamespace, currLocalName)) {
						this.kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kEY.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);

						if (gotElement) {
							currLocalName = reader.LocalName;
							currNamespace = reader.NamespaceURI;
						}
					}
					else {
						if (gotElement) {
							throw new XBUnexpectedElementException(currNamespace, currLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}

					// The optional group is read only if FUN_GS_Typ_2 accepts the current element.
					// After it, the position is tested with isEndContent rather than
					// moveToContentElement.
					if (gotElement && FUN_GS_Typ_2.acceptsElem(currNamespace, currLocalName)) {
						this.fUN_GS_Typ_2 = new FUN_GS_Typ_2();
						this.fUN_GS_Typ_2.decode(reader, xbContext);
						gotElement = !XMLStreamHelper.isEndContent(reader);

						if (gotElement) {
							currLocalName = reader.LocalName;
							currNamespace = reader.NamespaceURI;
						}
					}

					int max = 0;
					// The list is replaced even when no RECHTSTATSACHE follows. For example, KEY
					// followed by two RECHTSTATSACHE elements yields a list of two items.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

					if (gotElement) {
						// Stops at the first element with a different name, or when
						// moveToContentElement finds no further element.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNamespace, currLocalName)) {
							RECHTSTATSACHE_Typ rECHTSTATSACHE_item = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHE_item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHE_item);
							max++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);

							if (!gotElement) {
								break;
							}
							else {
								currLocalName = reader.LocalName;
								currNamespace = reader.NamespaceURI;
							}

						}
					}

					// Anything left after RECHTSTATSACHE is an error only when the caller asked
					// for all content to be consumed; decode passes true.
					if (decodeAllContent && gotElement) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return gotElement;
			}
			catch (XmlException e) {
				// Wraps the XmlException so callers see an XBException carrying the original as
				// its inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// KEY is required on write as well, so encoding an object with no KEY throws before
			// anything is written.
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}

			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			// The optional group and the list are written only when set; an empty list writes no
			// elements.
			if (fUN_GS_Typ_2 != null) {
				fUN_GS_Typ_2.encode(encoder, xbContext);
			}

			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Runs in this order: namespaces, the empty-element check, attributes, then content. When
		/// isNilled is true, the element must be empty and no children are read, so KEY stays
		/// unset.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			String attrValue;
			String attrUri;
			String attrName;
			String attrPrefix;
			bool hasAttrs = reader.MoveToFirstAttribute();

			while (hasAttrs) {
				attrValue = reader.Value;
				attrUri = reader.NamespaceURI;
				attrName = reader.LocalName;
				attrPrefix = reader.Prefix;

				// Skips attributes in the XML Schema instance and xmlns namespaces; all others go
				// to decodeAttr.
				if (attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrUri, attrPrefix, attrValue, null, xbContext);
				}

				hasAttrs = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// Writes xsi:type only when a declared type is given and it differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// Writes xsi:nil="true" instead of the children; no fields are checked, so an unset
			// KEY does not throw on this path.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}

	}

}
