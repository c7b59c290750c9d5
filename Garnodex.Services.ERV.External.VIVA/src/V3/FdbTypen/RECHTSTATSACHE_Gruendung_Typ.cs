/*
 * Maps an XML element whose content must be a KEY child followed by an RTS child, both in the
 * FBTypen namespace. decode reads the start tag's attributes and then passes the children to
 * decodeContent, which enforces that order and hands each child to the nested type's own decode.
 * encode may write xsi:type or xsi:nil, and then encodeContent writes KEY and RTS in the same
 * order. The getters and properties throw instead of returning null, so callers test isSetKEY or
 * isSetRTS first.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	public class RECHTSTATSACHE_Gruendung_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Gruendung_Typ");
		/// <summary>
		/// Set by decode when the element is self-closing; decodeContent then reads nothing and
		/// fails with an occurrences exception, because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_RTS_Gruendung_Typ kEY;
		protected RTS_DKZ50_E_Typ rTS;
		/// <summary>
		/// Expected child names in schema order: decodeContent matches index 0 against KEY and
		/// index 1 against RTS.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS")
		};

		public KEY_RTS_Gruendung_Typ getKEY() {
			if(kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY; 
		}

		public bool isSetKEY() {
			return kEY != null;
		}

		public void setKEY(KEY_RTS_Gruendung_Typ value) {
			kEY = value; 
		}

		public KEY_RTS_Gruendung_Typ KEY {
			get {
				if(kEY == null) {
					throw new XBException("field kEY not set");
				}
				return kEY; 
			}
			set { kEY = value; }
		}

		public RTS_DKZ50_E_Typ getRTS() {
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			return rTS; 
		}

		public bool isSetRTS() {
			return rTS != null;
		}

		public void setRTS(RTS_DKZ50_E_Typ value) {
			rTS = value; 
		}

		public RTS_DKZ50_E_Typ RTS {
			get {
				if(rTS == null) {
					throw new XBException("field rTS not set");
				}
				return rTS; 
			}
			set { rTS = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// No attributes are declared, so every attribute outside the xsi and xmlns namespaces ends
		/// up here and is ignored; decode discards the false result.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false; 
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether the reader still stands on an element after RTS, and with
		/// decodeAllContent true such an element is an error instead. Any XmlException raised while
		/// reading is rethrown wrapped in an XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool _hasMoreElements;
				if(elementEmpty) {
					_hasMoreElements = false;
				} else {
					_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if(_hasMoreElements) {
					String _localName = null;
					String _nsURI = null;
					_localName = reader.LocalName;
					_nsURI = reader.NamespaceURI;
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
						kEY = new KEY_RTS_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						// An element is there but it is not KEY, so it is out of order or unknown;
						// if the content had ended instead, KEY is reported as missing.
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName)) {
						rTS = new RTS_DKZ50_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						rTS.decode(reader, xbContext, false, false);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "rTS");
					}
					if(decodeAllContent && _hasMoreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return _hasMoreElements;
			}
			catch(XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Each null check runs just before its own child, so a missing RTS is reported only
			// after KEY has already been written to the encoder.
			if(kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			rTS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// The empty-tag flag is taken before the attribute loop moves the reader onto the
			// attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool _moreattr = reader.MoveToFirstAttribute(); _moreattr; _moreattr = reader.MoveToNextAttribute()) {
				String _value = reader.Value;
				String _nsURI = reader.NamespaceURI;
				String _localName = reader.LocalName;
				String _prefix = reader.Prefix;
				if(_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || _nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
				} else {
					decodeAttr(_localName, _nsURI, _prefix, _value, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content; KEY and RTS are left as they were, so on a
			// fresh object both isSet methods stay false.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller declared a different type, for example when
			// this object stands in for a base type.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil="true" is written and no children follow, so KEY and RTS
			// need not be set.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
