/*
 * Binds the FBAntrag_Loeschung_Typ complex type, which has two optional namespace-qualified
 * attributes, FNR and PRUEFSUMME, and two optional children, SACHVERHALT then FIRMA. decode reads
 * namespaces, records whether the element is empty, and passes each attribute that is not xsi or
 * xmlns to decodeAttr. It then either asserts emptiness when nilled or calls decodeContent, which
 * reads the children in fixed order. encode follows the same order: namespaces, an optional
 * xsi:type, encodeAttrs, then either xsi:nil or encodeContent. String attributes track presence in
 * separate _set flags, while children use null for absent.
 */
using System;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
	public class FBAntrag_Loeschung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Loeschung_Typ");
		protected string fNR;
		/// <summary>
		/// The flag, not the value, decides presence. setFNR(null) counts as set, and the getter
		/// checks only this flag.
		/// </summary>
		protected bool _set_fNR = false;
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME = false;
		protected bool elementEmpty;
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		/// <summary>
		/// Order of the children decodeContent expects: index 0 is SACHVERHALT and index 1 is
		/// FIRMA.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA")};
		public string getFNR() {
			if (! _set_fNR) {
				throw new XBException("field fNR not set");
			}
			return fNR;
		}
		public bool isSetFNR() {
			return _set_fNR;
		}
		public void setFNR(string value) {
			fNR = value;
			_set_fNR = true;
		}
		 /// <summary>
		 /// Clears only the flag. The old string stays in fNR but is neither returned nor encoded.
		 /// </summary>
		 public void setFNR() {
			_set_fNR = false;
		}
		public string FNR {
			get {
				if (! _set_fNR) {
					throw new XBException("field fNR not set");
				}
				return fNR;
			}
			set {
				fNR = value;
				_set_fNR = true;
			}
		}
		public string getPRUEFSUMME() {
			if (! _set_pRUEFSUMME) {
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
		public void setPRUEFSUMME(string value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		 public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
		public string PRUEFSUMME {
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
		public SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT == null) {
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		public bool isSetSACHVERHALT() {
			return (sACHVERHALT != null);
		}
		public void setSACHVERHALT(SACHVERHALT_Typ value) {
			this.sACHVERHALT = value;
		}
		public SACHVERHALT_Typ SACHVERHALT {
			get {
				if (sACHVERHALT == null) {
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set {
				this.sACHVERHALT = value;
			}
		}
		public FIRMA_Loeschung_Typ getFIRMA() {
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
		public bool isSetFIRMA() {
			return (fIRMA != null);
		}
		public void setFIRMA(FIRMA_Loeschung_Typ value) {
			this.fIRMA = value;
		}
		public FIRMA_Loeschung_Typ FIRMA {
			get {
				if (fIRMA == null) {
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set {
				this.fIRMA = value;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// Both the local name and the namespace must match, so an FNR attribute without a
			// namespace falls through. FNR is converted by FBFNR.decode, while PRUEFSUMME below is
			// stored as read.
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) { 
				fNR = FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) { 
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// decode ignores this false result, so unrecognised attributes are skipped without
			// error.
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// Each attribute is written only when flagged, in the namespace decodeAttr accepts, so
			// encoded attributes read back.
			if (_set_fNR == true) {
				String convertedText = FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, convertedText);
			}
			if (_set_pRUEFSUMME == true) {
				String convertedText = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, convertedText);
			}
		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool nextElementFound;
				// A self-closing element has no children, so the reader is not moved.
				if (elementEmpty) {
					nextElementFound = false;
				} else {
					nextElementFound = XMLStreamHelper.moveToContentElement(reader);
				}
				if (nextElementFound) {
					String localName = null;
					String nsUri = null;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
					// Each child is optional but their order is fixed. FIRMA alone fails this test
					// and matches below. FIRMA followed by SACHVERHALT decodes FIRMA and then
					// leaves SACHVERHALT as an unexpected element.
					if (nextElementFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						nextElementFound = XMLStreamHelper.moveToContentElement(reader);
						// The names are refreshed only when another element exists, so the FIRMA
						// test sees the element now under the reader.
						if (nextElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					if (nextElementFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsUri, localName)) {
						fIRMA = new FIRMA_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						nextElementFound = XMLStreamHelper.moveToContentElement(reader);
					}
					// When decodeAllContent is false, a leftover element is not rejected. The
					// method returns true and leaves the reader on that element for the caller.
					if (decodeAllContent & nextElementFound) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return nextElementFound;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Null children are skipped. The order matches decodeContent, so the output decodes back.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null) {
				encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Taken while the reader is still on the element node, before the loop below moves it
			// onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
				// xsi attributes and namespace declarations are left out. Namespaces were read by
				// decodeNamespaces, and nil state comes in through isNilled.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, so the children are not read.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// A null elemDeclType, as passed by the codec here, writes no xsi:type. One is added
			// only when the declared type differs.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are still written before xsi:nil, and no child content follows it.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// Starts with both attributes unflagged and both children null, so every getter throws
		/// until a value is set or decoded.
		/// </summary>
		public FBAntrag_Loeschung_Typ() {
			// no code
		}
	}
}
