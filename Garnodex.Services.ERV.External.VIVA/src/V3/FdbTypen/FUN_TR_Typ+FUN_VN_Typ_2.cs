/*
 * Maps between XML and objects for one record type with three parts in a fixed order: a required
 * KEY element, an optional either-or group, and a repeated RECHTSTATSACHE list. A second either-or
 * group of the same shape carries a different payload type. FUN_TR_Typ.decode reads the
 * attributes, and then decodeContent walks the child elements in order. It calls
 * FUN_TR_Typ_2.acceptsElem to test whether the next element starts the group and, if so, hands the
 * reader to FUN_TR_Typ_2.decode. Encoding writes the parts in that same order, so the output can
 * be read back by the same decoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	/// <summary>
	/// Either-or group holding exactly one of a FUN_FUNKTIONSDATEN payload or a FUN_LOESCHUNG
	/// string, or neither; it is decoded and encoded by its containing FUN_TR_Typ.
	/// </summary>
	public class FUN_TR_Typ_2 {

		/// <summary>
		/// Decides which branch counts as set; the two value fields are not cleared when the branch
		/// switches, so only this value tells which one is current.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;

		/// <summary>
		/// Lets a caller test whether the element under the reader opens this group, without
		/// consuming it: true if the name matches either entry of particleInfo.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName) {
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				return true;
			return false;
		}

		/// <summary>
		/// Branch getters throw instead of returning null, so check isSetFUN_FUNKTIONSDATEN or
		/// getWhichField before reading.
		/// </summary>
		public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN() {
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() {
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		/// Switching branches leaves the old FUN_LOESCHUNG value in its field, but it is
		/// unreachable because its getter now throws.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value) {
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN {
			get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		public string getFUN_LOESCHUNG() {
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG() {
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG(string value) {
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
		/// <summary>
		/// This overload sets no value; it resets the choice to None, after which both branch
		/// getters throw and encode writes nothing.
		/// </summary>
		public void setFUN_LOESCHUNG() {
			_whichField = Choice.None;
		}

		public string FUN_LOESCHUNG {
			get {
				if (_whichField != Choice.fUN_LOESCHUNG)
					throw new XBException("field fUN_LOESCHUNG not set");
				return fUN_LOESCHUNG;
			}
			set {
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		/// <summary>
		/// Reports the active branch as a Choice value, so a caller can dispatch without catching
		/// the getters' exceptions.
		/// </summary>
		public Choice getWhichField() {
			return _whichField;
		}


		/// <summary>
		/// Expects the reader to be on the group's start element; if the name matches neither
		/// branch, nothing is read and _whichField keeps its prior value.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			try {
				string localName = null;
				string ns = null;
	
				localName = reader.LocalName;
				ns = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Advances past the decoded element to the next content element, which is
					// where the containing decodeContent expects the reader to be.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// Takes the element's text content, which DKZ99_Typ.decode then converts into
					// the stored string.
					string tempString = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(tempString, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (XmlException ex) {
				// Malformed XML surfaces as the runtime's XBException, with the original exception
				// kept as the inner exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			// An unset group (None) writes no element at all, which matches the group being
			// optional in FUN_TR_Typ.
			if (_whichField != Choice.None) {
				switch (_whichField) {

				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string tempString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(tempString);
					encoder.encodeEndElement();
					break;
				// Reached only if _whichField holds a value other than the three declared Choice
				// members.
				default:
					throw new XBException("no field set for choice group");
				}
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ_2");

		/// <summary>
		/// The order matters: index 0 is the FUN_FUNKTIONSDATEN name and index 1 the FUN_LOESCHUNG
		/// name, as used by acceptsElem and decode.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

		/// <summary>
		/// None (0) is the default, so a newly constructed group has no branch set.
		/// </summary>
		public enum Choice {
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2,
		}

	}  // FUN_TR_Typ_2


	/// <summary>
	/// The record itself: one KEY, then at most one FUN_TR_Typ_2 group, then zero or more
	/// RECHTSTATSACHE items.
	/// </summary>
	public class FUN_TR_Typ : XBComplexType {

		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_TR_Typ_2 fUN_TR_Typ_2;
		/// <summary>
		/// Null and empty differ: null writes no items and makes isSetRECHTSTATSACHE false, while
		/// an empty list also writes nothing but counts as set.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		public KEY_FUN_Typ getKEY() {
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}

		public bool isSetKEY() {
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Typ value) {
			kEY = value;
		}

		public KEY_FUN_Typ KEY {
			get {
				if (kEY == null)
					throw new XBException("field kEY not set");
				return kEY;
			}
			set {
				kEY = value;
			}
		}

		public FUN_TR_Typ_2 getFUN_TR_Typ_2() {
			if (fUN_TR_Typ_2 == null)
				throw new XBException("field fUN_TR_Typ_2 not set");
			return fUN_TR_Typ_2;
		}

		public bool isSetFUN_TR_Typ_2() {
			return fUN_TR_Typ_2 != null;
		}

		public void setFUN_TR_Typ_2(FUN_TR_Typ_2 value) {
			fUN_TR_Typ_2 = value;
		}

		public FUN_TR_Typ_2 FUN_TR_Typ_2 {
			get {
				if (fUN_TR_Typ_2 == null)
					throw new XBException("field fUN_TR_Typ_2 not set");
				return fUN_TR_Typ_2;
			}
			set {
				fUN_TR_Typ_2 = value;
			}
		}

		/// <summary>
		/// Creates the list on first access, so calling this on a fresh object returns an empty
		/// list and turns isSetRECHTSTATSACHE true.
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

		/// <summary>
		/// Setting the list back to null means a later getRECHTSTATSACHE call returns a new, empty
		/// list rather than the old items.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Index 0 is the KEY element name and index 1 the RECHTSTATSACHE name; the group's names
		/// live in FUN_TR_Typ_2.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// This type declares no attributes, so every attribute passed in is reported as not
		/// handled.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool readerPositioned;
				// An empty element has no children, so decoding fails below with
				// XBOccurrencesException because KEY is required.
				if (elementEmpty) {
					readerPositioned = false;
				}
				else
					readerPositioned = XMLStreamHelper.moveToContentElement(reader);
				if (readerPositioned) {

					string localName = null;
					string ns = null;
	
					localName = reader.LocalName;
					ns = reader.NamespaceURI;

					// KEY must be the first child element; any other first element raises
					// XBUnexpectedElementException.
					if (readerPositioned && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						readerPositioned = XMLStreamHelper.moveToContentElement(reader);
						if (readerPositioned) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else {
						if (readerPositioned)
							throw new XBUnexpectedElementException(ns, localName);
						else
							throw new XBOccurrencesException(0, "kEY");
					}
					// The group is optional: if the next element is neither FUN_FUNKTIONSDATEN nor
					// FUN_LOESCHUNG, it stays null and decoding moves on to the list.
					if (readerPositioned && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ_2.acceptsElem(ns, localName)) {
						fUN_TR_Typ_2 = new FUN_TR_Typ_2();
						fUN_TR_Typ_2.decode(reader, xbContext);
						// FUN_TR_Typ_2.decode has already moved the reader forward, so here the
						// code only checks whether the parent's end tag was reached.
						readerPositioned = !XMLStreamHelper.isEndContent(reader);
						if (readerPositioned) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					int rECHTSTATSACHECount = 0;
					// Any earlier list is replaced, so decoding into a reused object drops the
					// items it held before.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (readerPositioned) {
						// Collects consecutive RECHTSTATSACHE elements. For example, KEY followed
						// by two RECHTSTATSACHE elements yields two items and leaves the reader at
						// the end, so readerPositioned ends false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
							RECHTSTATSACHE_Typ rECHTSTATSACHEItem = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHEItem.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHEItem);
							rECHTSTATSACHECount++;
							readerPositioned = XMLStreamHelper.moveToContentElement(reader);
							if (!readerPositioned)
								break;
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// When the whole element must be consumed, any element left after the list,
					// such as a second KEY, is rejected.
					if (decodeAllContent & readerPositioned)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				}
				else
					throw new XBOccurrencesException(0);
				// True means the reader stopped on an element that this type did not consume.
				return readerPositioned;
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding enforces the same rule as decoding: no output is written without a KEY.
			if (kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// The group writes its own element name, so no wrapper element is emitted here.
			if (fUN_TR_Typ_2 != null) {
				fUN_TR_Typ_2.encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ rECHTSTATSACHEItem in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHEItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ");
	
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Must run before decodeContent, which reads elementEmpty to tell an empty element
			// from one with children.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool readerPositioned = reader.MoveToFirstAttribute(); readerPositioned; readerPositioned = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Namespace declarations and attributes in the XML Schema instance namespace are
				// skipped; all other attributes go to decodeAttr.
				if (!(attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0 || (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0 && attrPrefix == null))) {
					decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, so the content is checked as empty rather
			// than decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
				decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// The xsi:type attribute is written only when a declared type is given and differs
			// from this type's own name.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is marked xsi:nil="true" and no children are
			// written, which decode mirrors through isNilled.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
				encodeContent(encoder, xbContext);
		}
	}  // FUN_TR_Typ


	/// <summary>
	/// Same either-or group as FUN_TR_Typ_2, with the same element names, but with a
	/// FU_DKZ10_VN_Typ payload in the FUN_FUNKTIONSDATEN branch.
	/// </summary>
	public class FUN_VN_Typ_2 {

		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;

		/// <summary>
		/// Matches the same two element names as FUN_TR_Typ_2.acceptsElem, so which group class is
		/// used depends on the containing type.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName) {
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				return true;
			return false;
		}

		public FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN() {
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() {
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VN_Typ value) {
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN {
			get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		public string getFUN_LOESCHUNG() {
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG() {
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG(string value) {
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
		/// <summary>
		/// Clears the choice to None instead of setting a value, exactly as in FUN_TR_Typ_2.
		/// </summary>
		public void setFUN_LOESCHUNG() {
			_whichField = Choice.None;
		}

		public string FUN_LOESCHUNG {
			get {
				if (_whichField != Choice.fUN_LOESCHUNG)
					throw new XBException("field fUN_LOESCHUNG not set");
				return fUN_LOESCHUNG;
			}
			set {
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		public Choice getWhichField() {
			return _whichField;
		}


		/// <summary>
		/// As in FUN_TR_Typ_2, an unmatched element name leaves the group unchanged, and the reader
		/// ends on the next content element.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			try {
				string localName = null;
				string ns = null;
	
				localName = reader.LocalName;
				ns = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string tempString = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(tempString, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the active branch only; with None set, nothing is written.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (_whichField != Choice.None) {
				switch (_whichField) {

				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string tempString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(tempString);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
				}
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Typ_2");

		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

		public enum Choice {
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2,
		}

	}  // FUN_VN_Typ_2

} // namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
