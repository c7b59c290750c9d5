/*
 * Binds FIRMA_Loeschung_Typ, a complex type with no attributes, to a list of
 * RECHTSTATSACHE_Loeschung_Typ objects; its content is a sequence of one or more RECHTSTATSACHE
 * elements. decode reads the start tag, then decodeContent collects the repeated children and
 * enforces the minimum of one. encodeContent checks the same minimum before writing anything.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST {
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
	using com.objsys.xbinder.runtime;
	public  class FIRMA_Loeschung_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","FIRMA_Loeschung_Typ");
		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","RECHTSTATSACHE"),
		};
		/// <summary>
		/// Set by decode. When true, decodeContent reads nothing and goes straight to the else
		/// branch, which throws XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		protected IList<RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Creates an empty list lazily, so reading it marks the list as set. An empty list still
		/// fails encodeContent's minimum of one.
		/// </summary>
		public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE== null) {
				rECHTSTATSACHE= new List<RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE!= null;
		}
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE= null;
		}
		public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
			get {
					if (rECHTSTATSACHE== null) {
						rECHTSTATSACHE= new List<RECHTSTATSACHE_Loeschung_Typ>();
					}
					return rECHTSTATSACHE;
				}
		}
		protected virtual  void  validateAttrs(bool[] _attrPresenceFlags) {
			return ;
		}
		/// <summary>
		/// This type defines no attributes, so every attribute that reaches here is ignored.
		/// </summary>
		protected virtual  bool  decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}
		protected virtual  void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		/// <summary>
		/// Example: one RECHTSTATSACHE followed by the end of content leaves the count at 1 and
		/// moreElements false, so the method returns false. With zero matches it throws
		/// XBOccurrencesException if nothing follows, and XBUnexpectedElementException naming the
		/// first element if some other element comes first.
		/// </summary>
		protected virtual  bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			String nextElemName = null;
			String nextElemNS = null;
			try {
				bool moreElements;
				if (elementEmpty == true) {
					moreElements = false;
				} else {
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					nextElemName = reader.LocalName;
					nextElemNS = reader.NamespaceURI;
					int occurrenceCounter_rECHTSTATSACHE = 0;
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nextElemNS, nextElemName)) {
							RECHTSTATSACHE_Loeschung_Typ temp_rECHTSTATSACHE = new RECHTSTATSACHE_Loeschung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							temp_rECHTSTATSACHE.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(temp_rECHTSTATSACHE);
							occurrenceCounter_rECHTSTATSACHE++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (moreElements == false) {
								break;
							}
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}

					}
					if (occurrenceCounter_rECHTSTATSACHE < 1 && !moreElements) {
						throw new XBOccurrencesException(occurrenceCounter_rECHTSTATSACHE, "rECHTSTATSACHE");
					}
					if (occurrenceCounter_rECHTSTATSACHE == 0 && moreElements) {
						throw new XBUnexpectedElementException(nextElemNS, nextElemName);
					}
					// Any element after the run of RECHTSTATSACHE elements is rejected when the
					// caller asks for all content to be decoded.
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return moreElements;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		protected virtual  void  encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// A null list and an empty list both throw before any element is written; an empty
			// list, for example, gives XBOccurrencesException(0).
			if (this.rECHTSTATSACHE == null || this.rECHTSTATSACHE.Count < 1) {
				throw new XBOccurrencesException((this.rECHTSTATSACHE == null ? 0 : this.rECHTSTATSACHE.Count));
			}
			if (this.rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Loeschung_Typ currItem_rECHTSTATSACHE in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
					currItem_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		/// <summary>
		/// Reads namespaces, the empty-element flag and any attributes outside the xsi and xmlns
		/// namespaces, then the content unless the element is nilled.
		/// </summary>
		public virtual  void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		/// <summary>
		/// Writes namespaces, an optional xsi:type, then either xsi:nil or the content. With
		/// ignoreContent true, the minimum-occurrence check in encodeContent does not run.
		/// </summary>
		public virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	} // FIRMA_Loeschung_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
