/*
 * Binds the FBAntrag_Typ complex type of the FBAntragPST namespace to a C# object and converts it
 * to and from XML through the xbinder runtime. decode runs on a reader placed on the element's
 * start tag. It reads namespaces, then the FNR and PRUEFSUMME attributes through decodeAttr, then
 * the child elements through decodeContent, in the fixed order held in particleInfo. encode works
 * the same way in reverse, writing attributes before children because attributes belong to the
 * start tag the caller has already opened. Single children use null to mean absent, while the two
 * string attributes keep separate _set flags, so even a null value set through the setter counts
 * as present.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST {
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
	using com.objsys.xbinder.runtime;
	public  class FBAntrag_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","FBAntrag_Typ");
		/// <summary>
		/// Qualified names of the child elements in schema order. decodeContent reads this array by
		/// index, from 0 for SACHVERHALT to 5 for KUMULIERTER_ANTRAG, so reordering entries changes
		/// which element each decoding step accepts.
		/// </summary>
		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","SACHVERHALT"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","FIRMA"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","FUNKTION"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","ZWEIGNIEDERLASSUNG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","PERSON"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","KUMULIERTER_ANTRAG"),
		};
		protected String fNR;
		/// <summary>
		/// Tracks whether FNR is present separately from its value. encodeAttrs writes the
		/// attribute only when this flag is true, and getFNR throws XBException while it is false.
		/// </summary>
		protected bool _set_fNR;
		protected String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Set by decode from checkEmptyElement before any content is read. When true,
		/// decodeContent leaves the reader where it is and treats the element as having no
		/// children.
		/// </summary>
		protected bool elementEmpty;
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Typ fIRMA;
		protected FUN_Typ fUNKTION;
		protected IList<ZWL_Typ> zWEIGNIEDERLASSUNG;
		protected IList<PER_Typ> pERSON;
		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
		public String getFNR() {
			if (!_set_fNR) {
				throw new XBException("field fNR not set");
			}
			return fNR;
		}
		public bool isSetFNR() {
			return _set_fNR;
		}
		public void setFNR(String value) {
			this.fNR = value;
			this._set_fNR = true;
		}
		/// <summary>
		/// This parameterless overload clears only the presence flag. The old string stays in fNR
		/// but is no longer returned or encoded.
		/// </summary>
		public void setFNR() {
			this._set_fNR = false;
		}
		/// <summary>
		/// Property form of the FNR accessors, with the same throw-when-unset getter; the property
		/// offers no way to unset the value.
		/// </summary>
		public String FNR {
			get {
					if (!_set_fNR) {
						throw new XBException("field fNR not set");
					}
					return fNR;
				}
			set {
					this.fNR = value;
					this._set_fNR = true;
				}
		}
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
			this.pRUEFSUMME = value;
			this._set_pRUEFSUMME = true;
		}
		/// <summary>
		/// Clears the PRUEFSUMME flag without touching the stored string, so getPRUEFSUMME then
		/// throws and encodeAttrs skips the attribute.
		/// </summary>
		public void setPRUEFSUMME() {
			this._set_pRUEFSUMME = false;
		}
		public String PRUEFSUMME {
			get {
					if (!_set_pRUEFSUMME) {
						throw new XBException("field pRUEFSUMME not set");
					}
					return pRUEFSUMME;
				}
			set {
					this.pRUEFSUMME = value;
					this._set_pRUEFSUMME = true;
				}
		}
		/// <summary>
		/// Single child elements have no flag of their own: null means absent, so
		/// setSACHVERHALT(null) unsets the child and both getters then throw XBException.
		/// </summary>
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
		public FIRMA_Typ getFIRMA() {
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
		public bool isSetFIRMA() {
			return fIRMA != null;
		}
		public void setFIRMA(FIRMA_Typ value) {
			this.fIRMA = value;
		}
		public FIRMA_Typ FIRMA {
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
		public FUN_Typ getFUNKTION() {
			if (fUNKTION == null) {
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}
		public bool isSetFUNKTION() {
			return fUNKTION != null;
		}
		public void setFUNKTION(FUN_Typ value) {
			this.fUNKTION = value;
		}
		public FUN_Typ FUNKTION {
			get {
					if (fUNKTION == null) {
						throw new XBException("field fUNKTION not set");
					}
					return fUNKTION;
				}
			set {
					this.fUNKTION = value;
				}
		}
		/// <summary>
		/// Creates an empty list on first access, so just reading it makes isSetZWEIGNIEDERLASSUNG
		/// return true; an empty list still encodes as no elements. There is no setter, so items
		/// are added through the returned list.
		/// </summary>
		public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
			if (zWEIGNIEDERLASSUNG== null) {
				zWEIGNIEDERLASSUNG= new List<ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
		public bool isSetZWEIGNIEDERLASSUNG() {
			return zWEIGNIEDERLASSUNG!= null;
		}
		/// <summary>
		/// Resets the field to null; the next getter call then creates a fresh empty list.
		/// </summary>
		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG= null;
		}
		public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
			get {
					if (zWEIGNIEDERLASSUNG== null) {
						zWEIGNIEDERLASSUNG= new List<ZWL_Typ>();
					}
					return zWEIGNIEDERLASSUNG;
				}
		}
		/// <summary>
		/// Creates the list lazily, like ZWEIGNIEDERLASSUNG, so reading it marks it as set.
		/// </summary>
		public IList<PER_Typ> getPERSON() {
			if (pERSON== null) {
				pERSON= new List<PER_Typ>();
			}
			return pERSON;
		}
		public bool isSetPERSON() {
			return pERSON!= null;
		}
		public void unsetPERSON() {
			pERSON= null;
		}
		public IList<PER_Typ> PERSON {
			get {
					if (pERSON== null) {
						pERSON= new List<PER_Typ>();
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
			this.kUMULIERTER_ANTRAG = value;
		}
		public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
			get {
					if (kUMULIERTER_ANTRAG == null) {
						throw new XBException("field kUMULIERTER_ANTRAG not set");
					}
					return kUMULIERTER_ANTRAG;
				}
			set {
					this.kUMULIERTER_ANTRAG = value;
				}
		}
		/// <summary>
		/// This type requires no attributes, so there is nothing to check, and decode passes null
		/// flags.
		/// </summary>
		protected virtual  void  validateAttrs(bool[] _attrPresenceFlags) {
			return ;
		}
		/// <summary>
		/// Returns true only for FNR or PRUEFSUMME in _FdbAntragPST.NS_URI. Any other attribute, or
		/// one without a namespace, returns false, and decode ignores that result, so the attribute
		/// is dropped. FNR text passes through FBFNR.decode, while PRUEFSUMME is stored as read.
		/// </summary>
		protected virtual  bool  decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if (name.CompareTo("FNR") == 0 && ns.CompareTo(_FdbAntragPST.NS_URI) == 0) {
				this.fNR = FBFNR.decode(text, xbContext);
				this._set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo(_FdbAntragPST.NS_URI) == 0) {
				this.pRUEFSUMME = text;
				this._set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}
		/// <summary>
		/// FNR passes through FBFNR.encode on output, the counterpart of the FBFNR.decode used when
		/// reading.
		/// </summary>
		protected virtual  void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (this._set_fNR) {
				String encText_fNR = FBFNR.encode(this.fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX, encText_fNR);
			}
			if (this._set_pRUEFSUMME) {
				String encText_pRUEFSUMME = this.pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX, encText_pRUEFSUMME);
			}
		}
		/// <summary>
		/// Walks the children in schema order. Each optional single element is decoded only if the
		/// current element matches its particleInfo name, and the reader then moves to the next
		/// content element. Returns whether an element is left after the last step. With
		/// decodeAllContent true, anything left over throws XBUnexpectedElementException. For
		/// example, FIRMA followed by SACHVERHALT decodes FIRMA, but SACHVERHALT then matches none
		/// of the later steps and raises that exception.
		/// </summary>
		protected virtual  bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			String nextElemName = null;
			String nextElemNS = null;
			try {
				bool moreElements;
				// For an empty element the reader does not move, and both lists keep their
				// previous value (null on a fresh object), so their isSet methods return false.
				if (elementEmpty == true) {
					moreElements = false;
				} else {
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					nextElemName = reader.LocalName;
					nextElemNS = reader.NamespaceURI;
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nextElemNS, nextElemName)) {
						this.sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// The child decodes itself starting from its own start element.
						// moveToContentElement then moves the reader to the next sibling, or
						// reports that the content has ended.
						this.sACHVERHALT.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}
					}
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nextElemNS, nextElemName)) {
						this.fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMA.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}
					}
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nextElemNS, nextElemName)) {
						this.fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fUNKTION.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}
					}
					int occurrenceCounter_zWEIGNIEDERLASSUNG = 0;
					// Assigned even when no branch element follows, so after decoding non-empty
					// content this list counts as set even if it is empty.
					this.zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
					if (moreElements) {
						// Consumes consecutive ZWEIGNIEDERLASSUNG elements. It stops at the first
						// element with a different name, leaving it for the PERSON step, or breaks
						// when the content ends with moreElements false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nextElemNS, nextElemName)) {
							ZWL_Typ temp_zWEIGNIEDERLASSUNG = new ZWL_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							temp_zWEIGNIEDERLASSUNG.decode(reader, xbContext, false, false);
							this.zWEIGNIEDERLASSUNG.Add(temp_zWEIGNIEDERLASSUNG);
							occurrenceCounter_zWEIGNIEDERLASSUNG++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (moreElements == false) {
								break;
							}
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}

					}
					occurrenceCounter_zWEIGNIEDERLASSUNG = 0;
					this.pERSON = new List<PER_Typ>();
					if (moreElements) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nextElemNS, nextElemName)) {
							PER_Typ temp_pERSON = new PER_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							temp_pERSON.decode(reader, xbContext, false, false);
							this.pERSON.Add(temp_pERSON);
							occurrenceCounter_zWEIGNIEDERLASSUNG++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (moreElements == false) {
								break;
							}
							nextElemName = reader.LocalName;
							nextElemNS = reader.NamespaceURI;
						}

					}
					// Last particle; the result of its moveToContentElement decides whether the
					// leftover check below throws.
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nextElemNS, nextElemName)) {
						this.kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return moreElements;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes each present child inside its own start and end element, in the same order
		/// decodeContent expects. Null children and null lists produce no output.
		/// </summary>
		protected virtual  void  encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				this.sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fIRMA != null) {
				encoder.encodeStartElement("FIRMA", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				this.fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fUNKTION != null) {
				encoder.encodeStartElement("FUNKTION", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				this.fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.zWEIGNIEDERLASSUNG != null) {
				foreach (ZWL_Typ currItem_zWEIGNIEDERLASSUNG in this.zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
					currItem_zWEIGNIEDERLASSUNG.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.pERSON != null) {
				foreach (PER_Typ currItem_pERSON in this.pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
					currItem_pERSON.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.kUMULIERTER_ANTRAG != null) {
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		/// <summary>
		/// Entry point, called with the reader on this element's start tag. checkEmptyElement and
		/// the attribute loop both read that start tag, which is why they run before the content.
		/// Attributes in the xsi or xmlns namespaces are skipped rather than passed to decodeAttr.
		/// When isNilled is true the element must be empty and no children are read, so the child
		/// fields stay as they were.
		/// </summary>
		public virtual  void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		/// <summary>
		/// Writes into a start tag the caller has opened, in this order: namespaces, then xsi:type
		/// if elemDeclType differs from XSD_TYPE, then attributes, then either xsi:nil="true" or
		/// the children. The enclosing code closes the element afterwards, as encodeContent does
		/// for each child.
		/// </summary>
		public virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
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
	} // FBAntrag_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
