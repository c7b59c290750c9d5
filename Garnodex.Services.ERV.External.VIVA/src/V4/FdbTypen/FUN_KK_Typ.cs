/*
 * Maps an XML element holding a required KEY, an optional two-way choice and any number of
 * RECHTSTATSACHE entries to objects and back. decode skips xsi and xmlns attributes and passes the
 * others to decodeAttr, then hands the children to decodeContent. decodeContent reads them
 * strictly in schema order and has each child's own type decode it, recognising the choice child
 * through FUN_KK_Typ_2.acceptsElem. encode writes an optional xsi:type or xsi:nil and then calls
 * encodeContent, which writes the children in the same order. Getters for the single children
 * throw when unset, while the list getters create an empty list on demand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

	public class FUN_KK_Typ : XBComplexType {

		/// <summary>
		/// <b>XML Schema "versebase4.xsd#FBTypen.v3.FUN_KK_Typ"</b>
		/// <p>
		/// Schema fragment(s) for this class:
		/// <xmp>
		/// <xsd:complexType name="FUN_KK_Typ">
		///   <xsd:sequence>
		///     <xsd:element name="KEY" type="FBTypen.v3:KEY_FUN_Typ"/>
		///     <xsd:element minOccurs="0" name="FUN_KK_Typ-2" type="FBTypen.v3:FUN_KK_Typ-2"/>
		///     <xsd:element maxOccurs="unbounded" minOccurs="0" name="RECHTSTATSACHE" type="FBTypen.v3:RECHTSTATSACHE_Typ"/>
		///   </xsd:sequence>
		/// </xsd:complexType>
		/// </xmp>
		/// </p>
		/// </summary>
		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(_FdbTypen.NS_URI,"FUN_KK_Typ");

		/// <summary>
		/// Set by decode while the reader is still on the element itself; when true, decodeContent
		/// treats the element as having no children and fails because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Index 0 is KEY and index 1 is RECHTSTATSACHE; the choice child has no entry here because
		/// its two possible names are checked by FUN_KK_Typ_2.acceptsElem.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_FdbTypen.NS_URI,"KEY"),
			new XBQualifiedName(_FdbTypen.NS_URI,"RECHTSTATSACHE")
		};
		protected KEY_FUN_Typ kEY;
		protected FUN_KK_Typ_2 fUN_KK_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws instead of returning null, so callers that may face an absent KEY should test
		/// isSetKEY first.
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
			kEY = value;
		}

			/// <summary>
			/// get and set the value of the <b>KEY</b> element.
			/// </summary>
			public KEY_FUN_Typ KEY {
				get {
					if (kEY == null) {
						throw new XBException("field kEY not set");
					}
					return kEY;
				}
				
				set {
					kEY = value;
				}
			}

		public FUN_KK_Typ_2 getFUN_KK_Typ_2() {
			if (fUN_KK_Typ_2 == null) {
				throw new XBException("field fUN_KK_Typ_2 not set");
			}
			return fUN_KK_Typ_2;
		}

		public bool isSetFUN_KK_Typ_2() {
			return fUN_KK_Typ_2 != null;
		}

		public void setFUN_KK_Typ_2(FUN_KK_Typ_2 value) {
			fUN_KK_Typ_2 = value;
		}

			/// <summary>
			/// get and set the value of the <b>FUN_KK_Typ_2</b> element.
			/// </summary>
			public FUN_KK_Typ_2 FUN_KK_Typ_2 {
				get {
					if (fUN_KK_Typ_2 == null) {
						throw new XBException("field fUN_KK_Typ_2 not set");
					}
					return fUN_KK_Typ_2;
				}
				
				set {
					fUN_KK_Typ_2 = value;
				}
			}

		/// <summary>
		/// Calling this creates an empty list when none exists, so afterwards isSetRECHTSTATSACHE
		/// returns true even with no entries.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// With the list null, encodeContent writes no RECHTSTATSACHE elements; an empty list gives
		/// the same output.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

			/// <summary>
			/// get and set the value of the <b>RECHTSTATSACHE</b> element.
			/// </summary>
			public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
				get {
					if (rECHTSTATSACHE == null) {
						rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ>();
					}
					return rECHTSTATSACHE;
				}
				
			}

		protected virtual void
		validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool
		decodeAttr(String name, String ns, String prefix, 
				String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void
		encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether the reader still stands on an unconsumed child element after the
		/// sequence; with decodeAllContent true such a leftover element raises
		/// XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool
		decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool isSequenceContent;
				if (elementEmpty) {
					isSequenceContent = false;
				} else {
					isSequenceContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (isSequenceContent) {
						String _localName = null;
						String _namespace = null;
						_localName = reader.LocalName;
						_namespace = reader.NamespaceURI;
					// The first child must be KEY; any other element name throws, and an element
					// with no children reaches the XBOccurrencesException at the end.
					if (isSequenceContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
							_namespace, _localName)) {
						kEY = new KEY_FUN_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode (reader, xbContext, false, false);
						// Advances past KEY to the next child, if any, so its name can be tested
						// against the optional choice.
						isSequenceContent = XMLStreamHelper.moveToContentElement (reader);
						if (isSequenceContent) {
							_localName = reader.LocalName;
							_namespace = reader.NamespaceURI;
						}
					} else {
						if (isSequenceContent) {
							throw new XBUnexpectedElementException(
								_namespace, _localName);
						} else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// The choice is optional: if the next element carries neither choice name,
					// nothing is consumed and the same element is then tried as a RECHTSTATSACHE.
					if (isSequenceContent && FUN_KK_Typ_2.acceptsElem ((_namespace), _localName)) {
						fUN_KK_Typ_2 = new FUN_KK_Typ_2 ();
						fUN_KK_Typ_2.decode (reader, xbContext);
						isSequenceContent = !XMLStreamHelper.isEndContent (reader);
						if (isSequenceContent) {
							_localName = reader.LocalName;
							_namespace = reader.NamespaceURI;
						}
					}
					int _RECHTSTATSACHEcount = 0;
					// Replaces any previous list on every decode, so after decoding
					// isSetRECHTSTATSACHE is true even when zero entries were read.
					rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ>();
					if (isSequenceContent) {
						// Consumes consecutive RECHTSTATSACHE elements; for example KEY,
						// RECHTSTATSACHE, RECHTSTATSACHE and then the end tag yields a list of two
						// and isSequenceContent false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
								_namespace, _localName)) {
							RECHTSTATSACHE_Typ element = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							element.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add (element);
							_RECHTSTATSACHEcount++;
							isSequenceContent = XMLStreamHelper.moveToContentElement (reader);
							if (!isSequenceContent) {
								break;
							}
							_localName = reader.LocalName;
							_namespace = reader.NamespaceURI;
						}
					}
					if (decodeAllContent && isSequenceContent) {
						throw new XBUnexpectedElementException
							(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return isSequenceContent;
			} catch (XmlException exception) {
				// Parser errors from System.Xml are rewrapped so callers see them as XBException
				// with the original as inner exception.
				throw new XBException (exception.ToString (), exception);
			}
		}

		protected virtual void
		encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// KEY is required, so encoding stops with an exception before any child is written
			// when it is missing; the other two children are simply skipped when absent.
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY",
				_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_KK_Typ_2 != null) {
				fUN_KK_Typ_2.encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ element in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE",
						_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					element.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void
		decode(XmlTextReader reader, XBContext xbContext,
				bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more;
				more = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String _namespace = reader.NamespaceURI;
				String _localName = reader.LocalName;
				String prefix = reader.Prefix;
				// Schema-instance and namespace declaration attributes are skipped; every other
				// attribute goes to decodeAttr, which in this class returns false and stores
				// nothing.
				if (_namespace.CompareTo
					("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
						_namespace.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				decodeAttr(_localName, _namespace, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content, so the children are not decoded and the
			// object keeps its fields unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void
		encode(XBXmlEncoder encoder, XBContext xbContext, 
				XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller passes a declared type different from this
			// one; a null elemDeclType writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and no children at all.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}
}
