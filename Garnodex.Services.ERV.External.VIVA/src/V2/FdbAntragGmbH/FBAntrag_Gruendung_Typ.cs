/*
 * Maps one XML complex type to an object and back: an optional PRUEFSUMME attribute, an optional
 * SACHVERHALT child, required FIRMA and FUNKTION children, a ZWEIGNIEDERLASSUNG list and a PERSON
 * list that needs at least one entry. decode reads the attributes, then hands the element content
 * to decodeContent, which walks the child elements strictly in particleInfo order and fills the
 * fields. encode writes namespaces, an optional xsi:type and the attributes, then either xsi:nil
 * or encodeContent, which emits the children in the same order. The elementEmpty field carries
 * state from decode into decodeContent, so decodeContent depends on decode having run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Runtime.CompilerServices;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	public class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType 
	{
		protected string pRUEFSUMME;
		/// <summary>
		/// Tells an absent attribute apart from a stored value, which may itself be null;
		/// setPRUEFSUMME(value), the property setter and decodeAttr set it, and the parameterless
		/// setPRUEFSUMME clears it.
		/// </summary>
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Written by decode from checkEmptyElement; decodeContent reads it to skip looking for
		/// child elements inside a self-closed element.
		/// </summary>
		protected bool elementEmpty;
		protected SACHVERHALT_Typ sACHVERHALT = null;
		protected FIRMA_Gruendung_Typ fIRMA = null;
		protected FUN_Gruendung_Typ fUNKTION = null;
		/// <summary>
		/// Both lists stay null until a getter or decodeContent creates them, and isSet reports
		/// true from then on, even while a list is empty.
		/// </summary>
		protected System.Collections.Generic.IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG = null;
		protected System.Collections.Generic.IList<PER_Gruendung_Typ> pERSON = null;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Gruendung_Typ");

	   /// <summary>
	   /// Child element names in the order decodeContent expects them; the code reads indices 0 to
	   /// 4 by position, so reordering this array changes which element each field receives.
	   /// </summary>
	   protected static object[] particleInfo = {
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUNKTION"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PERSON"),
	   };

		/// <summary>
		/// Throws instead of returning null while the flag is clear, so callers should test
		/// isSetPRUEFSUMME first.
		/// </summary>
		public string getPRUEFSUMME() {
			if (false==_set_pRUEFSUMME) {
				throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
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
		/// Clears only the flag and leaves the old string in place; the getters then throw and
		/// encodeAttrs writes nothing.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}

		public String PRUEFSUMME {
			get {
				if (! _set_pRUEFSUMME)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}

		/// <summary>
		/// For the single child fields, being set simply means non-null, so assigning null through
		/// a setter unsets the field.
		/// </summary>
		public SACHVERHALT_Typ getSACHVERHALT() {
			if (null==sACHVERHALT) {
				throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}

		public bool isSetSACHVERHALT() {
			return (null!=sACHVERHALT);
		}

		public void setSACHVERHALT(SACHVERHALT_Typ value) {
			sACHVERHALT = value;
		}

		public SACHVERHALT_Typ SACHVERHALT {
			get {
				if (null==sACHVERHALT) {
					throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set {
				sACHVERHALT = value;
			}
		}

		public FIRMA_Gruendung_Typ getFIRMA() {
			if (null==fIRMA) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
			}
			return fIRMA;
		}

		public bool isSetFIRMA() {
			return (null!=fIRMA);
		}

		public void setFIRMA(FIRMA_Gruendung_Typ value) {
			fIRMA = value;
		}

		public FIRMA_Gruendung_Typ FIRMA {
			get {
				if (null==fIRMA) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set {
				fIRMA = value;
			}
		}

		public FUN_Gruendung_Typ getFUNKTION() {
			if (null==fUNKTION) {
				throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}

		public bool isSetFUNKTION() {
			return (null!=fUNKTION);
		}

		public void setFUNKTION(FUN_Gruendung_Typ value) {
			fUNKTION = value;
		}

		public FUN_Gruendung_Typ FUNKTION {
			get {
				if (null==fUNKTION) {
					throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}
			set {
				fUNKTION = value;
			}
		}

		/// <summary>
		/// Creates the list on first call, which flips isSetZWEIGNIEDERLASSUNG: after
		/// unsetZWEIGNIEDERLASSUNG it is false, and after one call here it is true with Count 0.
		/// </summary>
		public IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
			if (null==zWEIGNIEDERLASSUNG)  {
				zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}

		public bool isSetZWEIGNIEDERLASSUNG() {
			return (null!=zWEIGNIEDERLASSUNG);
		}

		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG=null;
		}

		/// <summary>
		/// There is no setter, so callers change the returned list in place.
		/// </summary>
		public IList<ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
			get {
				if (null==zWEIGNIEDERLASSUNG)  {
					zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}
		}

		public IList<PER_Gruendung_Typ> getPERSON() {
			if (null==pERSON)  {
				pERSON = new List<PER_Gruendung_Typ>();
			}
			return pERSON;
		}

		public bool isSetPERSON() {
			return (null!=pERSON);
		}

		public void unsetPERSON() {
			pERSON=null;
		}

		public IList<PER_Gruendung_Typ> PERSON {
			get {
				if (null==pERSON)  {
					pERSON = new List<PER_Gruendung_Typ>();
				}
				return pERSON;
			}
		}

		/// <summary>
		/// Empty because this type has no required attributes to check; subclasses can override it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Matches on exact local name and namespace; any other attribute returns false, and decode
		/// ignores that result.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if ((name.CompareTo("PRUEFSUMME")==0) && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH")==0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Writes the attribute only while the flag is set, even when the stored value is null.
			if (_set_pRUEFSUMME) {
				String fieldValue = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, fieldValue);
			}
		}

		/// <summary>
		/// Returns whether the reader is still on an element this method did not consume.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool havePendingRead;
				if (elementEmpty) {
					havePendingRead = false;
				} else {
					havePendingRead = XMLStreamHelper.moveToContentElement(reader);
				}
				if (havePendingRead) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// SACHVERHALT is optional, so a mismatch here has no else branch and the same
					// element is tested again as FIRMA.
					if (havePendingRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						havePendingRead = XMLStreamHelper.moveToContentElement(reader);
						if (havePendingRead){
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (havePendingRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
						fIRMA = new FIRMA_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						havePendingRead = XMLStreamHelper.moveToContentElement(reader);
						if (havePendingRead){
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						// FIRMA is required: another element in its place is reported by name, and
						// running out of elements is reported as zero occurrences.
						if (havePendingRead) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fIRMA");
						}
					}
					if (havePendingRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
						fUNKTION = new FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						havePendingRead = XMLStreamHelper.moveToContentElement(reader);
						if (havePendingRead){
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (havePendingRead) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fUNKTION");
						}
					}
					// Both lists are replaced by new lists before their loops, so anything held
					// before decoding is dropped.
					int zWEIGNIEDERLASSUNG_count=0;
					zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
					if (havePendingRead) {
						// Consumes consecutive ZWEIGNIEDERLASSUNG elements, zero or more, and
						// stops at the first other name or at the end of the content.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
							ZWL_Gruendung_Typ newElem = new ZWL_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							newElem.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(newElem);
							zWEIGNIEDERLASSUNG_count++;
							havePendingRead = XMLStreamHelper.moveToContentElement(reader);
							if (!havePendingRead) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					int pERSON_count=0;
					pERSON = new List<PER_Gruendung_Typ>();
					if (havePendingRead) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
							PER_Gruendung_Typ newElem = new PER_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							newElem.decode(reader, xbContext, false, false);
							pERSON.Add(newElem);
							pERSON_count++;
							havePendingRead = XMLStreamHelper.moveToContentElement(reader);
							if (!havePendingRead) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// PERSON needs at least one entry: with nothing left, the error is an
					// occurrence count of zero; with some other element pending, that element is
					// reported by name.
					if ((pERSON_count < 1) && !havePendingRead) {
						throw new XBOccurrencesException(pERSON_count, "pERSON");
					}
					if (pERSON_count==0 && havePendingRead) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					// decode passes true, so any element after the last PERSON is rejected; for
					// FIRMA, FUNKTION, PERSON, PERSON, X, the exception names X.
					if (decodeAllContent && havePendingRead) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Reached when the element has no child elements at all, which fails because
					// FIRMA is required.
					throw new XBOccurrencesException(0);
				}
				return havePendingRead;
			} catch(XmlException ex) {
				// Wraps reader failures in XBException, so callers handle a single exception type.
				throw new XBException(ex.ToString(), ex);
			}
		}
		/// <summary>
		/// Writes the children in particleInfo order, so decodeContent can read back what this
		/// produces.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			if(null!=sACHVERHALT){
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// A missing required child throws after earlier children have already been written to
			// the encoder.
			if (null==fIRMA) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
			}
			encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (null==fUNKTION) {
				throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
			}
			encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(null!=zWEIGNIEDERLASSUNG){
				foreach (ZWL_Gruendung_Typ i in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					i.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// An empty or null PERSON list throws only after FIRMA, FUNKTION and any
			// ZWEIGNIEDERLASSUNG output has been written.
			if(null==pERSON || 1>pERSON.Count){
				throw new XBOccurrencesException(null==pERSON?0:pERSON.Count);
			}
			if(null!=pERSON){
				foreach (PER_Gruendung_Typ i in pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					i.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads namespace declarations and records whether the element is self-closed before
		/// moving the reader onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool attr = reader.MoveToFirstAttribute(); attr == true; attr = reader.MoveToNextAttribute()) {
				String text = reader.Value, ns = reader.NamespaceURI, name = reader.LocalName, prefix = reader.Prefix;
				// Attributes in the schema-instance and xmlns namespaces are skipped here, so
				// decodeAttr sees only this type's own attributes.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				    ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}

			// Passes null presence flags, which the empty validateAttrs never reads.
			validateAttrs(null);
			// A nilled element is only checked for being empty, so the required-child checks in
			// decodeContent do not run.
			if (isNilled) {
				// Ensure nillable element is empty
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type, letting a reader pick the right class.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is written as xsi:nil and encodeContent is skipped,
			// so its required-child checks are bypassed.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}
}
