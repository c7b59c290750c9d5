/*
 * Maps one element of the FBAntragEU namespace to a C# object and back, on top of the XBinder
 * runtime base type. A PRUEFSUMME attribute and six child elements are held in fields;
 * single-value getters throw XBException when their value is unset, while the two list accessors
 * create an empty list on demand. decode reads the attributes first, passing each one that is not
 * xsi or xmlns to decodeAttr, then walks the children in a fixed order through decodeContent;
 * encode writes the attribute, then the children in the same order through encodeContent. Both
 * directions require FIRMA, FUNKTION and at least one PERSON, while SACHVERHALT,
 * ZWEIGNIEDERLASSUNG and KUMULIERTER_ANTRAG may be absent.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections.Generic;

using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU
{
	public class FBAntrag_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type and writes it as xsi:type when
		/// the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Gruendung_Typ");

		/// <summary>
		/// The string keeps a separate set flag, so a set value of null is still reported as set
		/// and is still encoded.
		/// </summary>
		protected String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		public String getPRUEFSUMME() {
			if (! _set_pRUEFSUMME) {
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
		/// This overload only clears the flag and keeps the old string; encodeAttrs then omits the
		/// attribute, and both getters throw.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
		/// <summary>
		/// Same checks and effects as getPRUEFSUMME and setPRUEFSUMME(String), offered as a
		/// property.
		/// </summary>
		public String PRUEFSUMME {
			get {
				if (! _set_pRUEFSUMME) {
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
		/// Set by decode before the attributes are read; when true, decodeContent does not look for
		/// children and ends in XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// For these single children, null means unset: the isSet methods test for null, and
		/// assigning null through a setter unsets the child.
		/// </summary>
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Gruendung_Typ fIRMA;
		protected FUN_Gruendung_Typ fUNKTION;
		protected IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
		protected System.Collections.Generic.IList<PER_Gruendung_Typ> pERSON;
		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		/// <summary>
		/// The index order 0 to 5 matches the child order that decodeContent expects; decodeContent
		/// reads entries by fixed index, so reordering this array breaks matching.
		/// </summary>
		protected static object[] particleInfo = new object[] {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUNKTION"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWEIGNIEDERLASSUNG"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PERSON"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KUMULIERTER_ANTRAG"),
		};

		public SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT == null) {
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		public bool isSetSACHVERHALT() {
			return sACHVERHALT != null;
		}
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
			return fIRMA != null;
		}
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
			return fUNKTION != null;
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
		/// The list is created lazily, so isSetZWEIGNIEDERLASSUNG turns true after any call here
		/// even if nothing is added; there is no setter, so callers fill the returned list.
		/// </summary>
		public IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
			if (zWEIGNIEDERLASSUNG == null) {
				zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
		public bool isSetZWEIGNIEDERLASSUNG() {
			return zWEIGNIEDERLASSUNG != null;
		}
		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG = null;
		}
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
			return pERSON != null;
		}
		/// <summary>
		/// Setting null makes the next getPERSON return a fresh empty list, which encodeContent
		/// still rejects.
		/// </summary>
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
			return kUMULIERTER_ANTRAG != null;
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
		/// Empty hook; decode calls it with null flags after all attributes are handled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Only PRUEFSUMME in the FBAntragEU namespace is taken; false is returned for any other
		/// attribute, and decode ignores that result.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if ((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The attribute is written only while the set flag is true, even when the stored string is
		/// null.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_pRUEFSUMME) {
				String _pRUEFSUMME = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, _pRUEFSUMME);
			}
		}

		/// <summary>
		/// _done true means the reader sits on a child start element whose name is cached in
		/// elemLocalName and elemNsUri; each branch decodes a child, advances, and refreshes that
		/// cache. The final _done is returned.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool _done;
				if (elementEmpty) {
					_done = false;
				} else {
					_done = XMLStreamHelper.moveToContentElement(reader);
				}
				if (_done) {
					string elemLocalName = null;
					string elemNsUri = null;
					elemLocalName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
					// SACHVERHALT is optional: with no else branch, a non-matching element falls
					// through to the FIRMA check.
					if (_done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNsUri, elemLocalName)) {
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);   
						_done = XMLStreamHelper.moveToContentElement(reader);
						if (_done) {
							elemLocalName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					if (_done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNsUri, elemLocalName)) {
						fIRMA = new FIRMA_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);   
						_done = XMLStreamHelper.moveToContentElement(reader);
						if (_done) {
							elemLocalName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else {
						// A present element with another name is reported as unexpected; running
						// out of elements is reported as zero occurrences of fIRMA.
						if (_done) {
							throw new XBUnexpectedElementException(elemNsUri, elemLocalName);
						} else {
							throw new XBOccurrencesException(0, "fIRMA");
						}
					}
					if (_done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNsUri, elemLocalName)) {
						fUNKTION = new FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);   
						_done = XMLStreamHelper.moveToContentElement(reader);
						if (_done) {
							elemLocalName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else {
						if (_done) {
							throw new XBUnexpectedElementException(elemNsUri, elemLocalName);
						} else {
							throw new XBOccurrencesException(0, "fUNKTION");
						}
					}
					// occurs is reset before PERSON, so only the PERSON count is checked later;
					// ZWEIGNIEDERLASSUNG may occur zero or more times.
					int occurs = 0;
					// The list is replaced on each decode, so decoded entries never append to
					// earlier content.
					zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
					if (_done) {
						// The loop stops at the first element with another name, or by break once
						// no further element exists.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNsUri, elemLocalName)) {
							ZWL_Gruendung_Typ unboundElementOccurrence = new ZWL_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							unboundElementOccurrence.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(unboundElementOccurrence);
							occurs++;
							_done = XMLStreamHelper.moveToContentElement(reader);
							if (! _done) {
								break;
							}
							elemLocalName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					occurs = 0;
					pERSON = new List<PER_Gruendung_Typ>();
					if (_done) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNsUri, elemLocalName)) {
							PER_Gruendung_Typ unboundElementOccurrence = new PER_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							unboundElementOccurrence.decode(reader, xbContext, false, false);
							pERSON.Add(unboundElementOccurrence);
							occurs++;
							_done = XMLStreamHelper.moveToContentElement(reader);
							if (! _done) {
								break;
							}
							elemLocalName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					// Example: after FUNKTION the next element is KUMULIERTER_ANTRAG, so occurs is
					// 0 and _done is true, giving an unexpected-element error; if the content ends
					// instead, the error is zero occurrences of pERSON.
					if ((occurs < 1) && (! _done)) {
						throw new XBOccurrencesException(occurs, "pERSON");
					} else if ((occurs == 0) && _done) {
						throw new XBUnexpectedElementException(elemNsUri, elemLocalName);
					}
					if (_done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNsUri, elemLocalName)) {
						kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);   
						_done = XMLStreamHelper.moveToContentElement(reader);
					}
					// decode passes true, so any element left after KUMULIERTER_ANTRAG is rejected
					// rather than left for the caller.
					if (decodeAllContent && _done) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Reached when no child element exists at all, including an empty element.
					throw new XBOccurrencesException(0);
				}
				return _done;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Children are written in schema order. Because SACHVERHALT is written before the FIRMA
		/// check, a later exception leaves earlier elements already passed to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUNKTION == null) {
				throw new XBException("field fUNKTION not set");
			}
			encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (zWEIGNIEDERLASSUNG != null) {
				foreach (ZWL_Gruendung_Typ element in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
						element.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Null and an empty list both fail here; unlike decoding, the exception carries only
			// the count and no element name.
			if ((pERSON == null) || (pERSON.Count < 1)) {
				throw new XBOccurrencesException((pERSON == null) ? 0 : pERSON.Count);
			}
			if (pERSON != null) {
				foreach (PER_Gruendung_Typ element in pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
						element.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (kUMULIERTER_ANTRAG != null) {
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Steps run in this order: namespaces, the empty-element check, attributes, validateAttrs,
		/// then either the nil check or the content.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);   

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			/* get attribute values:
			*/

			for (bool attrOk = reader.MoveToFirstAttribute();attrOk;attrOk = reader.MoveToNextAttribute()) {
				string aValue = reader.Value;
				string aNsUri = reader.NamespaceURI;
				string aLocalName = reader.LocalName;
				string aPrefix = reader.Prefix;

				// Namespace declarations and xsi attributes such as xsi:type are skipped, so they
				// never reach decodeAttr.
				if ((aNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (aNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(aLocalName, aNsUri, aPrefix, aValue, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element must be empty; its children are not decoded, so the child fields
			// keep their previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// The attributes are written even when ignoreContent is true; in that case xsi:nil="true"
		/// replaces all child elements.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);  
			// Example: with elemDeclType null, no xsi:type is written; with a declared type equal
			// to XSD_TYPE, none is written either.
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			/* encode attributes:
			*/
			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
