/*
 * Holds the content of one AUSZUGRESPONSE element. This is three optional string attributes (FNR,
 * STICHTAG, UMFANG), a required FIRMA child, the child lists FUN, ZWL, PER, VOLLZ (at least one)
 * and IDENT, and an optional KUR text child. decode reads attributes through decodeAttr and then
 * children through decodeContent, strictly in particleInfo order. encode writes attributes through
 * encodeAttrs and then children through encodeContent in that same order. Each string field is
 * paired with a _set_ flag, so presence depends on the flag rather than on null. The lists are
 * created lazily by their getters and replaced on every decode.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class AUSZUGRESPONSE_ELEM : XBComplexType
	{
		#region Public Fields
		/// <summary>
		/// encode compares this with the caller's declared type and writes xsi:type only when that
		/// type is non-null and differs.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSZUGRESPONSE_ELEM");
		#endregion
		
		#region Private Fields
		/// <summary>
		/// The value and its _set_ flag travel together. The flag alone decides whether the getter
		/// returns and whether encodeAttrs writes FNR; this holds for sTICHTAG, uMFANG and kUR too.
		/// </summary>
		protected string fNR;
		protected bool _set_fNR;
		protected string sTICHTAG;
		protected bool _set_sTICHTAG;
		protected string uMFANG;
		protected bool _set_uMFANG;
		/// <summary>
		/// Child names in the order decodeContent requires them, indexed 0 (FIRMA) through 6 (KUR).
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FUN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ZWL"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "VOLLZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "IDENT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "KUR")};
		/// <summary>
		/// Set by decode before the children are read; when true, decodeContent reads no children
		/// at all.
		/// </summary>
		protected bool elementEmpty;
		protected FIRMA_Typ fIRMA;
		protected IList<FUN_Typ> fUN;
		protected IList<ZWL_Typ> zWL;
		protected IList<PER_Typ> pER;
		protected IList<VOLLZ_Typ> vOLLZ;
		protected IList<IDENT_Typ> iDENT;
		protected string kUR;
		protected bool _set_kUR;
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Throws when the flag is clear, even if an older string is still stored.
		/// </summary>
		public string getFNR() {
			if (!this._set_fNR)
			{
				throw new XBException("field fNR not set");
			}
			return this.fNR;
		}
		
		public Boolean isSetFNR() {
			return this._set_fNR;
		}
		
		public void setFNR(string value) {
			this.fNR = value;
			this._set_fNR = (true);
		}
		
		/// <summary>
		/// The overload without a value clears only the flag. The old string stays in the field but
		/// can no longer be read or encoded.
		/// </summary>
		public void setFNR() {
			this._set_fNR = (false);
		}
		
		public string FNR {
			get {
				if (!this._set_fNR)
				{
					throw new XBException("field fNR not set");
				}
				return this.fNR;
			}
			set {
				this.fNR = value;
				this._set_fNR = (true);
			}
		}

		public string getSTICHTAG() {
			if (!this._set_sTICHTAG)
			{
				throw new XBException("field sTICHTAG not set");
			}
			return this.sTICHTAG;
		}
		
		public Boolean isSetSTICHTAG() {
			return this._set_sTICHTAG;
		}
		
		public void setSTICHTAG(string value) {
			this.sTICHTAG = value;
			this._set_sTICHTAG = (true);
		}
		
		public void setSTICHTAG() {
			this._set_sTICHTAG = (false);
		}
		
		public string STICHTAG {
			get {
				if (!this._set_sTICHTAG)
				{
					throw new XBException("field sTICHTAG not set");
				}
				return this.sTICHTAG;
			}
			set {
				this.sTICHTAG = value;
				this._set_sTICHTAG = (true);
			}
		}

		public string getUMFANG() {
			if (!this._set_uMFANG)
			{
				throw new XBException("field uMFANG not set");
			}
			return this.uMFANG;
		}
		
		public Boolean isSetUMFANG() {
			return this._set_uMFANG;
		}
		
		public void setUMFANG(string value) {
			this.uMFANG = value;
			this._set_uMFANG = (true);
		}
		
		public void setUMFANG() {
			this._set_uMFANG = (false);
		}

		public string UMFANG {
			get {
				if (!this._set_uMFANG)
				{
					throw new XBException("field uMFANG not set");
				}
				return this.uMFANG;
			}
			set {
				this.uMFANG = value;
				this._set_uMFANG = (true);
			}
		}
	   
		/// <summary>
		/// Presence here is based on null, not a flag. The required FIRMA child makes encodeContent
		/// throw while it is null.
		/// </summary>
		public FIRMA_Typ getFIRMA() {
			if (this.fIRMA == null)
			{
				throw new XBException("field fIRMA not set");
			}
			return this.fIRMA;
		}
		
		public Boolean isSetFIRMA() {
			return this.fIRMA != null;
		}
		
		public void setFIRMA(FIRMA_Typ value) {
			this.fIRMA = value;
		}
		
		public FIRMA_Typ FIRMA {
			get {
				if (this.fIRMA == null)
				{
					throw new XBException("field fIRMA not set");
				}
				return this.fIRMA;
			}
			set {
				this.fIRMA = value;
			}
		}

		/// <summary>
		/// The getter creates an empty list on first call, so calling it turns isSetFUN true;
		/// unsetFUN sets the field back to null. encodeContent writes nothing for both null and
		/// empty lists. ZWL, PER and IDENT behave the same way.
		/// </summary>
		public IList<FUN_Typ> getFUN() {
			if (fUN == null)
			{
				this.fUN = new List<FUN_Typ>();
			}
			return this.fUN;
		}
		
		public Boolean isSetFUN() {
			return this.fUN != null;
		}
		
		public void unsetFUN() {
			this.fUN = null;
		}

		public IList<FUN_Typ> FUN {
			get {
				if (this.fUN == null)
				{
					this.fUN = new List<FUN_Typ>();
				}
				return this.fUN;
			}
		}

		public IList<ZWL_Typ> getZWL() {
			if (zWL == null)
			{
				this.zWL = new List<ZWL_Typ>();
			}
			return this.zWL;
		}
		
		public Boolean isSetZWL() {
			return this.zWL != null;
		}
		
		public void unsetZWL() {
			this.zWL = null;
		}
		
		public IList<ZWL_Typ> ZWL {
			get {
				if (this.zWL == null)
				{
					this.zWL = new List<ZWL_Typ>();
				}
				return this.zWL;
			}
		}

		public IList<PER_Typ> getPER() {
			if (pER == null)
			{
				this.pER = new List<PER_Typ>();
			}
			return this.pER;
		}
		
		public Boolean isSetPER() {
			return this.pER != null;
		}
		
		public void unsetPER() {
			this.pER = null;
		}
		
		public IList<PER_Typ> PER {
			get {
				if (this.pER == null)
				{
					this.pER = new List<PER_Typ>();
				}
				return this.pER;
			}
		}
		
		/// <summary>
		/// Same lazy creation as the other lists, but encodeContent throws unless this list holds
		/// at least one item.
		/// </summary>
		public IList<VOLLZ_Typ> getVOLLZ() {
			if (vOLLZ == null)
			{
				this.vOLLZ = new List<VOLLZ_Typ>();
			}
			return this.vOLLZ;
		}
		
		public Boolean isSetVOLLZ() {
			return this.vOLLZ != null;
		}
		
		public void unsetVOLLZ() {
			this.vOLLZ = null;
		}
		
		public IList<VOLLZ_Typ> VOLLZ {
			get {
				if (this.vOLLZ == null)
				{
					this.vOLLZ = new List<VOLLZ_Typ>();
				}
				return this.vOLLZ;
			}
		}

		public IList<IDENT_Typ> getIDENT() {
			if (iDENT == null)
			{
				this.iDENT = new List<IDENT_Typ>();
			}
			return this.iDENT;
		}

		public Boolean isSetIDENT() {
			return this.iDENT != null;
		}

		public void unsetIDENT() {
			this.iDENT = null;
		}

		public IList<IDENT_Typ> IDENT {
			get {
				if (this.iDENT == null)
				{
					this.iDENT = new List<IDENT_Typ>();
				}
				return this.iDENT;
			}
		}
		
		public string getKUR() {
			if (!this._set_kUR)
			{
				throw new XBException("field kUR not set");
			}
			return this.kUR;
		}
		
		public Boolean isSetKUR() {
			return this._set_kUR;
		}
		
		public void setKUR(string value) {
			this.kUR = value;
			this._set_kUR = (true);
		}
		
		public void setKUR() {
			this._set_kUR = (false);
		}

		public string KUR {
			get {
				if (!this._set_kUR)
				{
					throw new XBException("field kUR not set");
				}
				return this.kUR;
			}
			set {
				this.kUR = value;
				this._set_kUR = (true);
			}
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns true when the name and namespace both match one of the three attributes. A match
		/// on the local name alone is not enough. Only STICHTAG is passed through
		/// whitespaceCollapse before it is stored; FNR and UMFANG keep the raw text. decode ignores
		/// the false result, so unknown attributes are dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
				fNR = text;
				_set_fNR = (true);
				return true;
			}
			if (name.CompareTo("STICHTAG") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
				text = XBSimpleType.whitespaceCollapse(text);
				sTICHTAG = text;
				_set_sTICHTAG = (true);
				return true;
			}
			if (name.CompareTo("UMFANG") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
				uMFANG = text;
				_set_uMFANG = (true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes only the flagged attributes, in the order FNR, STICHTAG, UMFANG, each qualified
		/// with the schema prefix.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_fNR) {
				String val = fNR;
				encoder.encodeAttr("FNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, val);
			}
			if (_set_sTICHTAG) {
				String val = sTICHTAG;
				encoder.encodeAttr("STICHTAG", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, val);
			}
			if (_set_uMFANG) {
				String val = uMFANG;
				encoder.encodeAttr("UMFANG", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, val);
			}
		}

		/// <summary>
		/// Walks the children in sequence, and the reader's position decides each step. After each
		/// group, localName and nsURI describe the next unread element. The method returns whether
		/// an element still follows. With no child element at all, including when elementEmpty is
		/// set, it throws XBOccurrencesException(0) because FIRMA is required.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreElements;
				if (elementEmpty) {
					moreElements = false;
				} else {
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// FIRMA must be the first child; any other first element throws
					// XBUnexpectedElementException with that element's name.
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (moreElements) {
							throw new XBUnexpectedElementException(nsURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fIRMA");
						}
					}
					// Each list is replaced with a fresh one even when no element matches it, so
					// after a successful decode every isSet check for a list returns true.
					int occurranceCount = 0;
					fUN = new List<FUN_Typ>();
					if (moreElements) {
						// Consumes consecutive FUN elements and stops at the first other name,
						// leaving it for the next group. The same pattern repeats for ZWL, PER,
						// VOLLZ and IDENT.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
							FUN_Typ tmpFUN = new FUN_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpFUN.decode(reader, xbContext, false, false);
							fUN.Add(tmpFUN);
							occurranceCount++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements) {
								break;
							} else {
								localName = reader.LocalName;
								nsURI = reader.NamespaceURI;
							}
						}
					}
					occurranceCount = 0;
					zWL = new List<ZWL_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
							ZWL_Typ tmpZWL = new ZWL_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpZWL.decode(reader, xbContext, false, false);
							zWL.Add(tmpZWL);
							occurranceCount++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements) {
								break;
							} else {
								localName = reader.LocalName;
								nsURI = reader.NamespaceURI;
							}
						}
					}
					occurranceCount = 0;
					pER = new List<PER_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
							PER_Typ tmpPER = new PER_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpPER.decode(reader, xbContext, false, false);
							pER.Add(tmpPER);
							occurranceCount++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements) {
								break;
							} else {
								localName = reader.LocalName;
								nsURI = reader.NamespaceURI;
							}
						}
					}
					occurranceCount = 0;
					vOLLZ = new List<VOLLZ_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
							VOLLZ_Typ tmpVOLLZ = new VOLLZ_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpVOLLZ.decode(reader, xbContext, false, false);
							vOLLZ.Add(tmpVOLLZ);
							occurranceCount++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements) {
								break;
							} else {
								localName = reader.LocalName;
								nsURI = reader.NamespaceURI;
							}
						}
					}
					// VOLLZ needs at least one item. At the end of the input with none read, this
					// throws an occurrences error. If another element sits there instead, for
					// example IDENT right after PER, the next check throws
					// XBUnexpectedElementException naming it.
					if ((occurranceCount < 1) && !moreElements) {
						throw new XBOccurrencesException(occurranceCount, "vOLLZ");
					}
					if (((occurranceCount == 0) & moreElements)) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					occurranceCount = 0;
					iDENT = new List<IDENT_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {
							IDENT_Typ tmpIDENT = new IDENT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpIDENT.decode(reader, xbContext, false, false);
							iDENT.Add(tmpIDENT);
							occurranceCount++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements) {
								break;
							} else {
								localName = reader.LocalName;
								nsURI = reader.NamespaceURI;
							}
						}
					}
					// KUR is optional. Its text is read whole and marks the flag set. Anything
					// other than KUR at this point is left for the check below.
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpKUR = reader.ReadString();
						kUR = tmpKUR;
						_set_kUR = (true);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					// decode passes true, so any element left after KUR throws. With false the
					// method returns true and leaves that element for its caller.
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return moreElements;
			} catch (XmlException re) {
				throw new XBException(re.ToString(), re);
			}
		}
		
		/// <summary>
		/// Writes the children in the same order decodeContent reads them. The VOLLZ check happens
		/// after FIRMA, FUN, ZWL and PER have already been written to the encoder, so a failure
		/// there leaves partial output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			encoder.encodeStartElement("FIRMA", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
			this.fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN != null) {
				foreach (FUN_Typ _FUN in fUN) {
					encoder.encodeStartElement("FUN", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					_FUN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (zWL != null) {
				foreach (ZWL_Typ _ZWL in zWL) {
					encoder.encodeStartElement("ZWL", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					_ZWL.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (pER != null) {
				foreach (PER_Typ _PER in pER) {
					encoder.encodeStartElement("PER", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					_PER.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (vOLLZ == null || vOLLZ.Count < 1) {
				throw new XBOccurrencesException(vOLLZ == null ? 0 : vOLLZ.Count);
			}
			if (vOLLZ != null) {
				foreach (VOLLZ_Typ _VOLLZ in vOLLZ) {
					encoder.encodeStartElement("VOLLZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					_VOLLZ.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (iDENT != null) {
				foreach (IDENT_Typ _IDENT in iDENT) {
					encoder.encodeStartElement("IDENT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					_IDENT.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// KUR is written as character content only when its flag is set.
			if (_set_kUR) {
				encoder.encodeStartElement("KUR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string val = kUR;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads namespace declarations and records whether the element is empty before the
		/// attribute loop moves the reader onto attributes. It then decodes attributes and content,
		/// unless the element is nil.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool lastAttrHit = reader.MoveToFirstAttribute(); lastAttrHit; lastAttrHit = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces never reach decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
					continue;
				}
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty. No content is decoded, so list and FIRMA fields keep
			// whatever they held before.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// When ignoreContent is true, it writes xsi:nil="true" after the regular attributes and
		/// skips every child, including the required ones.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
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
		#endregion
	}
}
