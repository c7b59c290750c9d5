/*
 * Maps an element whose content is a fixed sequence: CODE, TXTZUS, a nillable DATUM_VOM, ZEICHEN,
 * ABSCDE, a nested RTS_NAME, a nested RTS_ADRESSE, then 1 to 13 RTS strings and any number of TEXT
 * strings. decodeContent walks the children in that order, passes simple text through the FB*
 * helper types and hands complex children to their own decode. encodeContent writes them back in
 * the same order through the matching encode helpers. RTS is kept as a fixed array plus a separate
 * count, and TEXT as a list that is created on first access.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	public class RTS_DKZ50_E_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_DKZ50_E_Typ");
		/// <summary>
		/// Set by decode for a self-closing element; decodeContent then fails at once with an
		/// occurrences exception, because CODE is required.
		/// </summary>
		protected bool elementEmpty;
		protected String cODE;
		protected String tXTZUS;
		/// <summary>
		/// The wrapper carries a nil flag, so an element written with xsi:nil="true" can be told
		/// apart from an unset field (null) and from an empty value.
		/// </summary>
		protected XBNillableElem<String> dATUM_VOM;
		protected String zEICHEN;
		protected String aBSCDE;
		protected PE_NAME_RTS_E_Typ rTS_NAME;
		protected DKZ03_E_Typ rTS_ADRESSE;
		/// <summary>
		/// Only the first _length_rTS entries are in use; after decode the array always has 13
		/// slots, so three decoded values give an array length of 13 and a count of 3.
		/// </summary>
		protected String[] rTS;
		protected int _length_rTS;
		/// <summary>
		/// Null means unset; after decode it is always a list, which is empty when no TEXT element
		/// came.
		/// </summary>
		protected IList<String> tEXT;
		/// <summary>
		/// Expected child names in schema order: decodeContent uses index 0 for CODE through index
		/// 8 for TEXT.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "CODE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTZUS"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATUM_VOM"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZEICHEN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ABSCDE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_NAME"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_ADRESSE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
		};

		/// <summary>
		/// CODE, TXTZUS, ZEICHEN and ABSCDE have plain accessors that may return null; their text
		/// is checked only when it passes through the FB* helpers during encoding or decoding.
		/// </summary>
		public String getCODE() {
			return cODE; 
		}

		public void setCODE(String value) {
			cODE = value; 
		}

		public String CODE {
			get { return cODE; }
			set { cODE = value; }
		}

		public String getTXTZUS() {
			return tXTZUS; 
		}

		public void setTXTZUS(String value) {
			tXTZUS = value; 
		}

		public String TXTZUS {
			get { return tXTZUS; }
			set { tXTZUS = value; }
		}

		public XBNillableElem<String> getDATUM_VOM() {
			if(dATUM_VOM == null) {
				throw new XBException("field dATUM_VOM not set");
			}
			return dATUM_VOM; 
		}

		public bool isSetDATUM_VOM() {
			return dATUM_VOM != null;
		}

		public void setDATUM_VOM(XBNillableElem<String> value) {
			dATUM_VOM = value; 
		}

		public XBNillableElem<String> DATUM_VOM {
			get {
				if(dATUM_VOM == null) {
					throw new XBException("field dATUM_VOM not set");
				}
				return dATUM_VOM; 
			}
			set { dATUM_VOM = value; }
		}

		public String getZEICHEN() {
			return zEICHEN; 
		}

		public void setZEICHEN(String value) {
			zEICHEN = value; 
		}

		public String ZEICHEN {
			get { return zEICHEN; }
			set { zEICHEN = value; }
		}

		public String getABSCDE() {
			return aBSCDE; 
		}

		public void setABSCDE(String value) {
			aBSCDE = value; 
		}

		public String ABSCDE {
			get { return aBSCDE; }
			set { aBSCDE = value; }
		}

		public PE_NAME_RTS_E_Typ getRTS_NAME() {
			if(rTS_NAME == null) {
				throw new XBException("field rTS_NAME not set");
			}
			return rTS_NAME; 
		}

		public bool isSetRTS_NAME() {
			return rTS_NAME != null;
		}

		public void setRTS_NAME(PE_NAME_RTS_E_Typ value) {
			rTS_NAME = value; 
		}

		public PE_NAME_RTS_E_Typ RTS_NAME {
			get {
				if(rTS_NAME == null) {
					throw new XBException("field rTS_NAME not set");
				}
				return rTS_NAME; 
			}
			set { rTS_NAME = value; }
		}

		public DKZ03_E_Typ getRTS_ADRESSE() {
			if(rTS_ADRESSE == null) {
				throw new XBException("field rTS_ADRESSE not set");
			}
			return rTS_ADRESSE; 
		}

		public bool isSetRTS_ADRESSE() {
			return rTS_ADRESSE != null;
		}

		public void setRTS_ADRESSE(DKZ03_E_Typ value) {
			rTS_ADRESSE = value; 
		}

		public DKZ03_E_Typ RTS_ADRESSE {
			get {
				if(rTS_ADRESSE == null) {
					throw new XBException("field rTS_ADRESSE not set");
				}
				return rTS_ADRESSE; 
			}
			set { rTS_ADRESSE = value; }
		}

		/// <summary>
		/// Returns a copy cut to _length_rTS, so changes to the returned array do not reach this
		/// object and unused slots are left out.
		/// </summary>
		public String[] getRTS() {
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			String[] copy = new String[_length_rTS];
			Array.Copy(rTS, copy, _length_rTS);
			return copy;
		}

		public String getRTS(int index) {
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			// Only indexes below _length_rTS pass, so after three values were decoded, index 5
			// throws XBArrayException even though the array has 13 slots.
			if(index >= _length_rTS) {
				throw new XBArrayException(index);
			}
			return rTS[index];
		}

		public int getRTSLength() {
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			return _length_rTS;
		}

		public bool isSetRTS() {
			return rTS != null;
		}

		/// <summary>
		/// Copies the caller's array, so later changes to it do not affect this object; the 1 to 13
		/// count rule is checked only by encodeContent.
		/// </summary>
		public void setRTS(String[] value) {
			rTS = new String[value.Length];
			value.CopyTo(rTS, 0);
			_length_rTS = value.Length;
		}

		public void setRTS(int index, String value) {
			if(rTS == null) {
				throw new XBException("field rTS not set");
			}
			if(index >= _length_rTS) {
				throw new XBArrayException(index);
			}
			rTS[index] = value;
		}

		/// <summary>
		/// Allocates length empty slots that setRTS(index, value) fills; any slot left null is
		/// still passed to FBString60.encode when encoding.
		/// </summary>
		public void setRTS(int length) {
			_length_rTS = length;
			rTS = new String[length];
		}

		public String[] RTS {
			get {
				if(rTS == null) {
					throw new XBException("field rTS not set");
				}
				String[] copy = new String[_length_rTS];
				Array.Copy(rTS, copy, _length_rTS);
				return copy;
			}
			// Stores a copy of the given array and sets the count to its full length, as
			// setRTS(String[]) does.
			set {
				rTS = value;
				rTS = new String[value.Length];
				value.CopyTo(rTS, 0);
				_length_rTS = value.Length;
			}
		}

		/// <summary>
		/// Creates an empty list on the first call, so isSetTEXT is true afterwards even if nothing
		/// is added; items are changed through the returned list, since there is no setter.
		/// </summary>
		public IList<String> getTEXT() {
			if(tEXT == null) {
				tEXT = new System.Collections.Generic.List<String>();
			}
			return tEXT; 
		}

		public bool isSetTEXT() {
			return tEXT != null;
		}

		/// <summary>
		/// A null list and an empty list encode the same way, as no TEXT elements at all.
		/// </summary>
		public void unsetTEXT() {
			tEXT = null; 
		}

		public IList<String> TEXT {
			get {
				if(tEXT == null) {
					tEXT = new System.Collections.Generic.List<String>();
				}
				return tEXT; 
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// No attributes are declared; decode ignores the false result, so unknown attributes are
		/// skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false; 
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns true when the reader still stands on an element after the last TEXT, so a caller
		/// that passes decodeAllContent false can go on reading from there. Each required child
		/// follows one pattern: if the name matches, decode and advance; if another element stands
		/// there, throw XBUnexpectedElementException; if the content has ended, throw
		/// XBOccurrencesException naming the field.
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
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString collects the element's text, and FBGrossZiffer10.decode turns
						// it into the stored value before the reader moves to the next element.
						String text = reader.ReadString();
						cODE = FBGrossZiffer10.decode(text, xbContext);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "cODE");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						tXTZUS = FBString40.decode(text, xbContext);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "tXTZUS");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName)) {
						dATUM_VOM = new XBNillableElem<String>();
						// The nil flag is read from the start tag before ReadString moves past it.
						dATUM_VOM.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						// A nilled DATUM_VOM must be empty. Otherwise its text is
						// whitespace-collapsed, so " a  b " becomes "a b", and it is stored with
						// no other format check here.
						if(dATUM_VOM.isNilled) {
							if(text.Length != 0) {
								throw new XBException("nilled element contains content");
							}
						} else {
							text = XBSimpleType.whitespaceCollapse(text);
							dATUM_VOM.elemValue = text;
						}
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "dATUM_VOM");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _nsURI, _localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						zEICHEN = FBString25.decode(text, xbContext);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "zEICHEN");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _nsURI, _localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						aBSCDE = FBGrossZiffer7.decode(text, xbContext);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "aBSCDE");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _nsURI, _localName)) {
						rTS_NAME = new PE_NAME_RTS_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						rTS_NAME.decode(reader, xbContext, false, false);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "rTS_NAME");
					}
					if(_hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _nsURI, _localName)) {
						// The object is created from the xsi:type on the element, if present, so a
						// subtype of DKZ03_E_Typ can be decoded in place of the declared type.
						rTS_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						rTS_ADRESSE.decode(reader, xbContext, false, false);
						_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if(_hasMoreElements) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if(_hasMoreElements) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						}
						throw new XBOccurrencesException(0, "rTS_ADRESSE");
					}
					// The count is reset and 13 slots are allocated, which matches the upper bound
					// that encodeContent checks again.
					_length_rTS = 0;
					rTS = new String[13];
					if(_hasMoreElements) {
						// Reads RTS elements one after another until the name stops matching, the
						// content ends or 13 have been read. With 13 RTS followed by TEXT, the
						// names are updated to TEXT before the count check stops the loop, so the
						// TEXT loop starts on it. A 14th RTS would be left over, would not match
						// TEXT and would be rejected below when decodeAllContent is true.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _nsURI, _localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String text = reader.ReadString();
							rTS[_length_rTS] = FBString60.decode(text, xbContext);
							_length_rTS++;
							_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if(!_hasMoreElements) {
								break;
							}
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
							if(_length_rTS >= 13) {
								break;
							}
						}
					}
					// At least one RTS is required: if the content has ended this is an
					// occurrences error, and if another element stands there that element is
					// reported as unexpected.
					if(_length_rTS < 1 && !_hasMoreElements) {
						throw new XBOccurrencesException(_length_rTS, "rTS");
					}
					if(_length_rTS == 0 && _hasMoreElements) {
						throw new XBUnexpectedElementException(_nsURI, _localName);
					}
					// _tmpocc2 counts the TEXT items, but no bound is checked, so any number is
					// accepted.
					int _tmpocc2 = 0;
					tEXT = new System.Collections.Generic.List<String>();
					if(_hasMoreElements) {
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], _nsURI, _localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							// TEXT values pass through the same FBString60 helper as RTS values.
							String item = FBString60.decode(reader.ReadString(), xbContext);
							tEXT.Add(item);
							_tmpocc2++;
							_hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if(!_hasMoreElements) {
								break;
							}
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent, any element after the TEXT run, including a 14th RTS,
					// is an error.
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

		/// <summary>
		/// Writes the children in schema order. The simple strings pass through their FB* encode
		/// helpers, and the only explicit null checks are for DATUM_VOM, RTS_NAME, RTS_ADRESSE and
		/// RTS. A failure partway leaves the earlier elements already written to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("CODE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String cODE_val = FBGrossZiffer10.encode(cODE, xbContext);
			encoder.encodeChars(cODE_val);
			encoder.encodeEndElement();
			encoder.encodeStartElement("TXTZUS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String tXTZUS_val = FBString40.encode(tXTZUS, xbContext);
			encoder.encodeChars(tXTZUS_val);
			encoder.encodeEndElement();
			if(dATUM_VOM == null) {
				throw new XBException("field dATUM_VOM not set");
			}
			encoder.encodeStartElement("DATUM_VOM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled value gives xsi:nil="true" and no text; otherwise elemValue is written as
			// it stands, without a helper.
			if(dATUM_VOM.isNilled) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				String dATUM_VOM_val = (String)dATUM_VOM.elemValue;
				encoder.encodeChars(dATUM_VOM_val);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("ZEICHEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String zEICHEN_val = FBString25.encode(zEICHEN, xbContext);
			encoder.encodeChars(zEICHEN_val);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ABSCDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String aBSCDE_val = FBGrossZiffer7.encode(aBSCDE, xbContext);
			encoder.encodeChars(aBSCDE_val);
			encoder.encodeEndElement();
			if(rTS_NAME == null) {
				throw new XBException("field rTS_NAME not set");
			}
			encoder.encodeStartElement("RTS_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			rTS_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(rTS_ADRESSE == null) {
				throw new XBException("field rTS_ADRESSE not set");
			}
			encoder.encodeStartElement("RTS_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Passes the declared DKZ03_E_Typ type, so an address object of another type can add
			// xsi:type, as encode in this class does when its own type differs.
			rTS_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			// RTS must hold 1 to 13 entries, so after setRTS(new String[0]) this throws before any
			// RTS element is written.
			if(rTS == null || _length_rTS < 1 || _length_rTS > 13) {
				throw new XBOccurrencesException(rTS == null ? 0 : _length_rTS);
			}
			if(rTS != null) {
				for(int i = 0; i < _length_rTS; i++) {
					encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String rTS_item = FBString60.encode(rTS[i], xbContext);
					encoder.encodeChars(rTS_item);
					encoder.encodeEndElement();
				}
			}
			// When TEXT is null or empty, nothing is written for it.
			if(tEXT != null) {
				foreach(var item in tEXT) {
					encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String tEXT_item = FBString60.encode(item, xbContext);
					encoder.encodeChars(tEXT_item);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads the namespace declarations and the empty-tag flag, skips xsi and xmlns attributes,
		/// passes every other attribute to decodeAttr and then decodes the children, requiring that
		/// nothing follows TEXT.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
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
			// A nilled element must be empty; decoding stops there and the fields keep their
			// previous values.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller declared a different type than this one.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and skips every child, so none of the required
			// fields need to be set.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
