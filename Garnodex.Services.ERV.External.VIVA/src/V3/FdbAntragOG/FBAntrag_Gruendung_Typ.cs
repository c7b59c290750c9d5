/*
 * Maps one XML complex type to a C# object and back: one optional attribute and six child
 * elements, of which FIRMA and FUNKTION are single and required, PERSON repeats at least once,
 * ZWEIGNIEDERLASSUNG repeats zero or more times, and SACHVERHALT and KUMULIERTER_ANTRAG are
 * optional. decode reads attributes through decodeAttr, then decodeContent walks the children in
 * the fixed order kept in particleInfo. encode writes the attribute through encodeAttrs, then
 * encodeContent writes the children in that same order. Getters for single members throw
 * XBException when unset, while list getters create an empty list on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
	public class FBAntrag_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Presence of this attribute is tracked by the flag below, not by null, so setting it to
		/// null still counts as set.
		/// </summary>
		protected String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Written by decode for the element being read and then read by decodeContent, which skips
		/// all child reading when it is true; it keeps its last value between decodes.
		/// </summary>
		protected bool elementEmpty = false;
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Gruendung_Typ fIRMA;
		protected FUN_Gruendung_Typ fUNKTION;
		/// <summary>
		/// Both lists stay null until a getter, the decoder or the caller touches them; null and
		/// empty differ only for the isSet methods.
		/// </summary>
		protected IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
		protected IList<PER_Gruendung_Typ> pERSON;
		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		public String getPRUEFSUMME() {
			if (!_set_pRUEFSUMME) {
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		
		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
		
		public void setPRUEFSUMME(String value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		/// <summary>
		/// Clears only the flag; the old string stays stored, but the getters then throw and
		/// encodeAttrs omits the attribute.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
		public String PRUEFSUMME {
			get {
				if (!_set_pRUEFSUMME) {
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}

		/// <summary>
		/// Throws instead of returning null, so callers test isSetSACHVERHALT first when the
		/// element may be absent.
		/// </summary>
		public SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT == null) {
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		
		public bool isSetSACHVERHALT() {
			return (sACHVERHALT != null);
		}
		
		/// <summary>
		/// Passing null makes the member unset again, and encodeContent then omits the element.
		/// </summary>
		public void setSACHVERHALT(SACHVERHALT_Typ value) {
			sACHVERHALT = value;
		}
		public SACHVERHALT_Typ SACHVERHALT {
			get {
				if (sACHVERHALT == null) {
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set {
				sACHVERHALT = value;
			}
		}

		public FIRMA_Gruendung_Typ getFIRMA() {
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
		
		public bool isSetFIRMA() {
			return (fIRMA != null);
		}
		
		/// <summary>
		/// FIRMA is required: leaving it null makes encodeContent throw.
		/// </summary>
		public void setFIRMA(FIRMA_Gruendung_Typ value) {
			fIRMA = value;
		}
		public FIRMA_Gruendung_Typ FIRMA {
			get {
				if (fIRMA == null) {
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set {
				fIRMA = value;
			}
		}

		public FUN_Gruendung_Typ getFUNKTION() {
			if (fUNKTION == null) {
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}
		
		public bool isSetFUNKTION() {
			return (fUNKTION != null);
		}
		
		public void setFUNKTION(FUN_Gruendung_Typ value) {
			fUNKTION = value;
		}
		public FUN_Gruendung_Typ FUNKTION {
			get {
				if (fUNKTION == null) {
					throw new XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}
			set {
				fUNKTION = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first call, so merely reading it makes isSetZWEIGNIEDERLASSUNG
		/// return true.
		/// </summary>
		public IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
			if (zWEIGNIEDERLASSUNG == null) {
				zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
		
		public bool isSetZWEIGNIEDERLASSUNG() {
			return (zWEIGNIEDERLASSUNG != null);
		}
		
		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG = null;
		}
		/// <summary>
		/// There is no setter; callers add items to the returned list.
		/// </summary>
		public IList<ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
			get {
				if (zWEIGNIEDERLASSUNG == null) {
					zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}
		}

		public IList<PER_Gruendung_Typ> getPERSON() {
			if (pERSON == null) {
				pERSON = new List<PER_Gruendung_Typ>();
			}
			return pERSON;
		}
		
		public bool isSetPERSON() {
			return (pERSON != null);
		}
		
		public void unsetPERSON() {
			pERSON = null;
		}
		public IList<PER_Gruendung_Typ> PERSON {
			get {
				if (pERSON == null) {
					pERSON = new List<PER_Gruendung_Typ>();
				}
				return pERSON;
			}
		}

		public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
			if (kUMULIERTER_ANTRAG == null) {
				throw new XBException("field kUMULIERTER_ANTRAG not set");
			}
			return kUMULIERTER_ANTRAG;
		}
		
		public bool isSetKUMULIERTER_ANTRAG() {
			return (kUMULIERTER_ANTRAG != null);
		}
		
		public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
			kUMULIERTER_ANTRAG = value;
		}
		public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
			get {
				if (kUMULIERTER_ANTRAG == null) {
					throw new XBException("field kUMULIERTER_ANTRAG not set");
				}
				return kUMULIERTER_ANTRAG;
			}
			set {
				kUMULIERTER_ANTRAG = value;
			}
		}

		/// <summary>
		/// Does no checks; decode passes null for the flags array.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Matches only when both the local name and the namespace agree; it returns false for any
		/// other attribute, and decode ignores that result.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if ((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG") == 0)) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}
	
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if ((_set_pRUEFSUMME)) {
				String attrValue_pRUEFSUMME = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX, attrValue_pRUEFSUMME);
			}
		}
	
		/// <summary>
		/// Compared in encode with the declared element type to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FBAntrag_Gruendung_Typ");

		/// <summary>
		/// The index of each name is the member number used in decodeContent, so the order here
		/// must match the decode order of the members.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "SACHVERHALT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMA"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FUNKTION"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "ZWEIGNIEDERLASSUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "PERSON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "KUMULIERTER_ANTRAG"),
		};

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// For an empty element no children are read, and the else branch at the end throws
				// because FIRMA is required.
				bool thereAreElements =
					(elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader));
				if (thereAreElements) {
					String currLocalName = null;
					String currNs = null;
					currLocalName = reader.LocalName;
					currNs = reader.NamespaceURI;
					// decode member 0 (sACHVERHALT)
					if ((thereAreElements) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName)) {
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						// Moves to the next child element; the current name and namespace are
						// refreshed only if one exists, so the next test sees the new element.
						thereAreElements = XMLStreamHelper.moveToContentElement(reader);
						if (thereAreElements) {
							currLocalName = reader.LocalName;
							currNs = reader.NamespaceURI;
						}
					}
					// decode member 1 (fIRMA)
					if ((thereAreElements) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currLocalName)) {
						fIRMA = new FIRMA_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						thereAreElements = XMLStreamHelper.moveToContentElement(reader);
						if (thereAreElements) {
							currLocalName = reader.LocalName;
							currNs = reader.NamespaceURI;
						}
					} else {
						if (thereAreElements) {
							throw new XBUnexpectedElementException(currNs, currLocalName);
						} else {
							throw new XBOccurrencesException(0, "fIRMA");
						}
					}
					// decode member 2 (fUNKTION)
					if ((thereAreElements) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currNs, currLocalName)) {
						fUNKTION = new FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						thereAreElements = XMLStreamHelper.moveToContentElement(reader);
						if (thereAreElements) {
							currLocalName = reader.LocalName;
							currNs = reader.NamespaceURI;
						}
					} else {
						if (thereAreElements) {
							throw new XBUnexpectedElementException(currNs, currLocalName);
						} else {
							throw new XBOccurrencesException(0, "fUNKTION");
						}
					}
					// Both lists are replaced on every decode, so earlier items are dropped and
					// isSet returns true afterwards even when no element was read.
					int _occurs_zWEIGNIEDERLASSUNG = 0;
					zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
					// decode member 3 (zWEIGNIEDERLASSUNG)
					if (thereAreElements) {
						// Reads consecutive ZWEIGNIEDERLASSUNG elements and stops at the first
						// other name or at the end. For example, with FIRMA, FUNKTION, two
						// ZWEIGNIEDERLASSUNG and then PERSON, two items are added and the current
						// element is PERSON.
						while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], currNs, currLocalName))) {
							ZWL_Gruendung_Typ value = new ZWL_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							value.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(value);
							_occurs_zWEIGNIEDERLASSUNG++;
							thereAreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!thereAreElements) break;
							currLocalName = reader.LocalName;
							currNs = reader.NamespaceURI;
						}
					}
					int _occurs_pERSON = 0;
					pERSON = new List<PER_Gruendung_Typ>();
					// decode member 4 (pERSON)
					if (thereAreElements) {
						while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], currNs, currLocalName))) {
							PER_Gruendung_Typ value = new PER_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							value.decode(reader, xbContext, false, false);
							pERSON.Add(value);
							_occurs_pERSON++;
							thereAreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!thereAreElements) break;
							currLocalName = reader.LocalName;
							currNs = reader.NamespaceURI;
						}
					}
					// At least one PERSON is required. Zero with the input at its end gives an
					// occurrences error; zero with another element present gives an
					// unexpected-element error. For example, KUMULIERTER_ANTRAG right after
					// FUNKTION fails here.
					if (_occurs_pERSON < 1 && !thereAreElements) {
						throw new XBOccurrencesException(_occurs_pERSON, "pERSON");
					}
					if (_occurs_pERSON == 0 && thereAreElements) {
						throw new XBUnexpectedElementException(currNs, currLocalName);
					}
					// decode member 5 (kUMULIERTER_ANTRAG)
					if ((thereAreElements) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], currNs, currLocalName)) {
						kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						// The current name is not refreshed after this last member; the check
						// below reads the reader directly.
						thereAreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					// When decodeAllContent is true, as decode passes it, any element left after
					// the last member is rejected. Otherwise the method returns whether elements
					// remain.
					if (decodeAllContent && thereAreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return thereAreElements;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes children in the same order decodeContent expects and omits optional members that
		/// are null.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if ((sACHVERHALT != null)) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// Required members are checked only as they are reached, so elements before a failing
			// check have already been written to the encoder.
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			encoder.encodeStartElement("FIRMA", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUNKTION == null) {
				throw new XBException("field fUNKTION not set");
			}
			encoder.encodeStartElement("FUNKTION", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if ((zWEIGNIEDERLASSUNG != null)) {
				foreach (ZWL_Gruendung_Typ value in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
					value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Enforces the same minimum of one PERSON as decoding; a null or empty list throws
			// after SACHVERHALT, FIRMA, FUNKTION and ZWEIGNIEDERLASSUNG are already written.
			if ((pERSON == null) || (pERSON.Count < 1)) {
				throw new XBOccurrencesException((pERSON == null) ? 0 : pERSON.Count);
			}
			if ((pERSON != null)) {
				foreach (PER_Gruendung_Typ value in pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
					value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((kUMULIERTER_ANTRAG != null)) {
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads namespaces and the empty-element state before the attribute loop moves the reader
		/// onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool notMore = reader.MoveToFirstAttribute(); notMore; notMore = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped; every other attribute
				// goes to decodeAttr, and any it does not recognize is ignored.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and its children stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
	
		/// <summary>
		/// Mirrors decode: namespaces first, then type information, then attributes, then content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
			// null elemDeclType never adds it.
			if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is marked xsi:nil and no children are written, so the
			// required-member checks in encodeContent do not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
