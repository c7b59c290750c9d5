/*
 * Maps XML elements of the SucheFirmaResponse namespace to objects and back: a code/text pair, and
 * a result record that holds two such pairs. Each class's decode first reads the attributes of the
 * current element. decodeContent then walks the child elements in the fixed order given by
 * particleInfo, storing each text in its field and handing RECHTSFORM and GERICHT to a fresh
 * CODE_TEXT_Typ's own decode. encode writes an optional xsi:type or xsi:nil on the start tag the
 * caller has opened, and encodeContent writes the children in the same order.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Services.External.FB.V2.sucheFirmaResponse
{
	/// <summary>
	/// Holds two required child texts, CODE then TEXT, and both decode and encode keep that order.
	/// </summary>
	public class CODE_TEXT_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode before the attributes are read; when true, decodeContent sees no children
		/// and throws the occurrences exception, because CODE is required.
		/// </summary>
		protected bool elementEmpty;
		protected System.String cODE;
		protected System.String tEXT;
		public System.String getCODE() {
			return cODE;
		}
		public void setCODE(System.String value) {
			this.cODE = value;
		}
		public System.String CODE {
			get { return cODE; }
			set { this.cODE = value; }
		}
		public System.String getTEXT() {
			return tEXT;
		}
		public void setTEXT(System.String value) {
			this.tEXT = value;
		}
		public System.String TEXT {
			get { return tEXT; }
			set { this.tEXT = value; }
		}
		/// <summary>
		/// Expected child names by position: decodeContent compares index 0 with the first child
		/// and index 1 with the second, so the array order is the element order.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "CODE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "TEXT")};
		/// <summary>
		/// Compared in encode with the declared element type to decide whether xsi:type must be
		/// written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "CODE_TEXT_Typ");
		/// <summary>
		/// The type declares no attributes, so validation does nothing and decodeAttr answers false
		/// for every attribute it is given.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
			}
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			}
		/// <summary>
		/// Returns whether the reader stands on another element after the last child read; with
		/// decodeAllContent true that case throws instead, so true can only come back when the flag
		/// is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			System.String localName;
			System.String namespaceURI;
			System.String elemText;
			try {
				bool hasNext;
				// decode empty element content
				if (elementEmpty)
					hasNext = false;
				// not an empty element; got to next tag
				else
					hasNext = XMLStreamHelper.moveToContentElement(reader);
				if (hasNext) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// CODE must be the first child; any other element name fails here with the
					// unexpected-element exception.
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						cODE = elemText;
						// Name and namespace are refreshed only when another element follows, so
						// the TEXT check below sees the next child's name.
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "cODE");
					}
					// TEXT must follow CODE directly; if the children stop after CODE, the else
					// branch throws the occurrences exception naming tEXT.
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						tEXT = elemText;
						hasNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "tEXT");
					}
					// With decodeAllContent, a third child such as CODE, TEXT, CODE is rejected
					// here.
					if (decodeAllContent && hasNext) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Reached for an empty element or one without any child element.
					throw new XBOccurrencesException(0);
				}
				return hasNext;
			}
			catch (XmlException e) {
				// Reader errors are rewrapped so callers see XBException, with the XmlException
				// kept as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes both children without checking either field for null; the surrounding start and
		/// end tag come from the caller, as the result class's encodeContent shows.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			System.String elemValue;
			encoder.encodeStartElement("CODE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = cODE;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("TEXT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = tEXT;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Reads the attributes, then the children of the element the reader stands on; with
		/// isNilled true only an empty element is accepted and the fields keep their previous
		/// values.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			String localName;
			String namespaceURI;
			String prefix;
			String attrValue;
			decodeNamespaces(reader);
			// Taken before the attribute loop moves the reader off the element node, since
			// emptiness belongs to the element node and not to an attribute.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasNext = reader.MoveToFirstAttribute(); hasNext; hasNext = reader.MoveToNextAttribute()) {
				attrValue = reader.Value;
				namespaceURI = reader.NamespaceURI;
				localName = reader.LocalName;
				prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr,
				// whose result is ignored.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled == true) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Runs after the caller has opened this element's start tag, so namespaces and attributes
		/// are written before any child content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			// Skip encoding xsi:type if the element declaration type matches
			// the type of the actual instance we are encoding.
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil element gets xsi:nil="true" and no children, so the fields are not consulted
			// at all.
			if (ignoreContent == true) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// One result entry: FNR, STATUS, one or more NAME, SITZ, RECHTSFORM, RECHTSEIGENSCHAFT and
	/// GERICHT, all required and read in exactly that order.
	/// </summary>
	public class SUCHEFIRMARESPONSE_ELEM_ERGEBNIS : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		protected System.String fNR;
		protected System.String sTATUS;
		/// <summary>
		/// Stays null until decode, getNAME or the NAME property creates it; isSetNAME reports
		/// whether the list exists, not whether it has entries.
		/// </summary>
		protected System.Collections.Generic.IList<System.String> nAME;
		protected System.String sITZ;
		protected CODE_TEXT_Typ rECHTSFORM;
		protected System.String rECHTSEIGENSCHAFT;
		protected CODE_TEXT_Typ gERICHT;
		public System.String getFNR() {
			return fNR;
		}
		public void setFNR(System.String value) {
			this.fNR = value;
		}
		public System.String FNR {
			get { return fNR; }
			set { this.fNR = value; }
		}
		public System.String getSTATUS() {
			return sTATUS;
		}
		public void setSTATUS(System.String value) {
			this.sTATUS = value;
		}
		public System.String STATUS {
			get { return sTATUS; }
			set { this.sTATUS = value; }
		}
		/// <summary>
		/// Creates the list on first access, so calling this makes isSetNAME true even if nothing
		/// is added.
		/// </summary>
		public System.Collections.Generic.IList<System.String> getNAME() {
			if (nAME == null)
				nAME = new List<String>();
			return nAME;
		}
		public bool isSetNAME() {
			return nAME!=null;
		}
		/// <summary>
		/// After this, encodeContent throws the occurrences exception with count 0 unless NAME is
		/// filled again.
		/// </summary>
		public void unsetNAME() {
			this.nAME = null;
		}
		public System.Collections.Generic.IList<System.String> NAME {
			get {
				if (nAME == null)
					nAME = new List<String>();
	 			return this.nAME; 
	        }
		}
		public System.String getSITZ() {
			return sITZ;
		}
		public void setSITZ(System.String value) {
			this.sITZ = value;
		}
		public System.String SITZ {
			get { return sITZ; }
			set { this.sITZ = value; }
		}
		/// <summary>
		/// Throws instead of returning null; check isSetRECHTSFORM first when the pair may be
		/// absent.
		/// </summary>
		public CODE_TEXT_Typ getRECHTSFORM() {
			if (rECHTSFORM == null)
				throw new XBException("field rECHTSFORM not set");
			return rECHTSFORM;
		}
		public bool isSetRECHTSFORM() {
			return rECHTSFORM != null;
		}
		public void setRECHTSFORM(CODE_TEXT_Typ value) {
			rECHTSFORM = value;
		}
		public CODE_TEXT_Typ RECHTSFORM {
			get {
				if (rECHTSFORM == null)
					throw new XBException("field rECHTSFORM not set");
				return rECHTSFORM;
			}
			set { this.rECHTSFORM = value; }
		}
		public System.String getRECHTSEIGENSCHAFT() {
			return rECHTSEIGENSCHAFT;
		}
		public void setRECHTSEIGENSCHAFT(System.String value) {
			this.rECHTSEIGENSCHAFT = value;
		}
		public System.String RECHTSEIGENSCHAFT {
			get { return rECHTSEIGENSCHAFT; }
			set { this.rECHTSEIGENSCHAFT = value; }
		}
		/// <summary>
		/// Same contract as getRECHTSFORM: throws when unset, so test isSetGERICHT first.
		/// </summary>
		public CODE_TEXT_Typ getGERICHT() {
			if (gERICHT == null)
				throw new XBException("field gERICHT not set");
			return gERICHT;
		}
		public bool isSetGERICHT() {
			return gERICHT != null;
		}
		public void setGERICHT(CODE_TEXT_Typ value) {
			gERICHT = value;
		}
		public CODE_TEXT_Typ GERICHT {
			get {
				if (gERICHT == null)
					throw new XBException("field gERICHT not set");
				return gERICHT;
			}
			set { this.gERICHT = value; }
		}
		/// <summary>
		/// Child names by position 0 to 6; decodeContent checks them strictly in this order, so
		/// reordering the array changes the accepted element order.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "FNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "STATUS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "RECHTSFORM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "RECHTSEIGENSCHAFT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "GERICHT")};
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SUCHEFIRMARESPONSE_ELEM_ERGEBNIS");
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
			}
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			}
		/// <summary>
		/// Each child is matched against the next particleInfo entry. A mismatch throws
		/// XBUnexpectedElementException, and running out of children throws XBOccurrencesException
		/// naming the missing field; for example FNR followed by NAME fails at the STATUS check,
		/// reporting NAME as unexpected.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			System.String localName;
			System.String namespaceURI;
			System.String elemText;
			// Counts the NAME children read in this pass, because NAME needs at least one.
			int _fNAMECount = 0;
			try {
				bool hasNext;
				// decode empty element content
				if (elementEmpty)
					hasNext = false;
				// not an empty element; got to next tag
				else
					hasNext = XMLStreamHelper.moveToContentElement(reader);
				if (hasNext) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						fNR = elemText;
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "fNR");
					}
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						sTATUS = elemText;
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "sTATUS");
					}
					// A fresh list on every decode, so names from an earlier decode of the same
					// object do not pile up.
					nAME = new List<String>();
					if (hasNext) {
						// Consumes consecutive NAME elements; three in a row give a list of three
						// and _fNAMECount 3, and the loop stops on the first other element or when
						// no element follows.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName)) {
							// parse "virtual" model group
							xbContext.decodeSchemaLocationAttrs(reader);
							elemText = reader.ReadString();
							nAME.Add(elemText);
							_fNAMECount++;
							hasNext = XMLStreamHelper.moveToContentElement(reader);
							if (hasNext) {
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
							else {
								break;
							}
						}
					}
					// No NAME and nothing after STATUS: occurrences error with count 0.
					if (_fNAMECount < 1 && hasNext == false) {
						throw new XBOccurrencesException(_fNAMECount, "nAME");
					}
					// No NAME but another element follows, e.g. SITZ right after STATUS: that
					// element is reported as unexpected.
					if (_fNAMECount == 0 && hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						sITZ = elemText;
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "sITZ");
					}
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI, localName)) {
						// The nested pair reads its own attributes and its CODE and TEXT children
						// through its decode.
						rECHTSFORM = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						rECHTSFORM.decode(reader, xbContext, false, false);
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "rECHTSFORM");
					}
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						elemText = reader.ReadString();
						rECHTSEIGENSCHAFT = elemText;
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if (hasNext) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "rECHTSEIGENSCHAFT");
					}
					// GERICHT is last, so name and namespace are not refreshed; the final check
					// reads them from the reader directly.
					if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], namespaceURI, localName)) {
						gERICHT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						gERICHT.decode(reader, xbContext, false, false);
						hasNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else if (hasNext) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "gERICHT");
					}
					// Any element after GERICHT is rejected when decodeAllContent is true, which
					// this class's decode always passes.
					if (decodeAllContent && hasNext) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return hasNext;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes the children in decode order. NAME must hold at least one entry and both pairs
		/// must be set, else it throws, and the caller opens and closes this element's own tag.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			System.String elemValue;
			encoder.encodeStartElement("FNR", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = fNR;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STATUS", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = sTATUS;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			// An empty or null list throws with count 0 before any NAME is written, though FNR and
			// STATUS have already gone to the encoder.
			if (nAME == null || nAME.Count < 1)
				throw new XBOccurrencesException((nAME==null ? 0 : nAME.Count));
			if (nAME != null) {
				foreach (System.String item in nAME) {
					encoder.encodeStartElement("NAME", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
					elemValue = item;
					encoder.encodeChars(elemValue);
					encoder.encodeEndElement();
				}
			}
			encoder.encodeStartElement("SITZ", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = sITZ;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			if (rECHTSFORM == null)
				throw new XBException("field rECHTSFORM not set");
			encoder.encodeStartElement("RECHTSFORM", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			// A null declared type means no xsi:type on the nested pair, and false means its
			// children are written.
			rECHTSFORM.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			encoder.encodeStartElement("RECHTSEIGENSCHAFT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			elemValue = rECHTSEIGENSCHAFT;
			encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			if (gERICHT == null)
				throw new XBException("field gERICHT not set");
			encoder.encodeStartElement("GERICHT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
			gERICHT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Same sequence as CODE_TEXT_Typ.decode: emptiness check, attributes, optional nil check,
		/// then all children with decodeAllContent true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			String localName;
			String namespaceURI;
			String prefix;
			String attrValue;
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasNext = reader.MoveToFirstAttribute(); hasNext; hasNext = reader.MoveToNextAttribute()) {
				attrValue = reader.Value;
				namespaceURI = reader.NamespaceURI;
				localName = reader.LocalName;
				prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled == true) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Same as CODE_TEXT_Typ.encode: xsi:type is added only when a non-null declared type
		/// differs from XSD_TYPE.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			// Skip encoding xsi:type if the element declaration type matches
			// the type of the actual instance we are encoding.
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent == true) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
