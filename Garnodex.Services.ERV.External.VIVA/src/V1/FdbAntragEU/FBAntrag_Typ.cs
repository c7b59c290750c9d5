/*
 * Maps one element of the FBAntragEU namespace to and from XML. The element has two attributes,
 * FNR and PRUEFSUMME, and children in a fixed order: optional SACHVERHALT, FIRMA and FUNKTION,
 * followed by repeated ZWEIGNIEDERLASSUNG and PERSON elements. decode reads the namespaces and
 * passes attributes to decodeAttr, then hands the children to decodeContent, which moves the
 * reader forward once through them. encode writes attributes through encodeAttrs and children
 * through encodeContent in that same order. Attributes track presence in separate flags, single
 * children count as present when non-null, and lists are created lazily by their getters.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	using com.objsys.xbinder.runtime;

	public class FBAntrag_Typ : XBComplexType 
	{
		/// <summary>
		/// The paired _set flags, not null checks, decide whether the getters return these
		/// attribute values and whether encodeAttrs writes them, so a null passed to the setter
		/// still counts as present.
		/// </summary>
		protected System.String fNR;
		protected bool _set_fNR;
		protected System.String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		
		/// <summary>
		/// decode writes this flag before it processes attributes, and decodeContent reads it, so
		/// decodeContent depends on decode having run first for the same element.
		/// </summary>
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Typ fIRMA;
		protected FUN_Typ fUNKTION;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ> pERSON;

		/// <summary>
		/// Throws XBException instead of returning null while the flag is clear, so callers should
		/// check isSetFNR first when the attribute may be missing.
		/// </summary>
		public System.String getFNR() {
			if (!this._set_fNR) { // fNR is not set
				throw new XBException("field fNR not set");
			}
			return fNR;
		}
		public bool isSetFNR() {
			return this._set_fNR;	
		}
		public void  setFNR(System.String value) {
			fNR = value;
		    this._set_fNR = true;
		}
		/// <summary>
		/// This overload clears only the flag. The old string stays in fNR, but getFNR, the FNR
		/// property and encodeAttrs all treat the attribute as absent.
		/// </summary>
		public void setFNR() {
			this._set_fNR = false;
		}
		public System.String FNR {
			get {
				if (!this._set_fNR) { // fNR is not set
					throw new XBException("field fNR not set");
				}
				
				return fNR;
			}
			set {
				fNR = value;
				this._set_fNR = true;
			}
		}
		
		public System.String getPRUEFSUMME() {
			if (!this._set_pRUEFSUMME) { // pRUEFSUMME is not set
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		public bool isSetPRUEFSUMME() {
			return this._set_pRUEFSUMME;	
		}
		public void  setPRUEFSUMME(System.String value) {
			pRUEFSUMME = value;
		    this._set_pRUEFSUMME = true;
		}
		public void setPRUEFSUMME() {
			this._set_pRUEFSUMME = false;
		}
		public System.String PRUEFSUMME {
			get {
				if (!this._set_pRUEFSUMME) { // pRUEFSUMME is not set
					throw new XBException("field pRUEFSUMME not set");
				}
				
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value;
				this._set_pRUEFSUMME = true;
			}
		}
		
		/// <summary>
		/// For child elements, null means absent. Assigning null through setSACHVERHALT or the
		/// property drops the element from output, and the getter then throws.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT == null) { // sACHVERHALT is not set
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		public bool isSetSACHVERHALT() {
			return (sACHVERHALT != null);	
		}
		public void  setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ value) {
			sACHVERHALT = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
			get {
				if (sACHVERHALT == null) { // sACHVERHALT is not set
					throw new XBException("field sACHVERHALT not set");
				}
				
				return sACHVERHALT;
			}
			set {
				sACHVERHALT = value;
			}
		}
		
		public FIRMA_Typ getFIRMA() {
			if (fIRMA == null) { // fIRMA is not set
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
		public bool isSetFIRMA() {
			return (fIRMA != null);	
		}
		public void  setFIRMA(FIRMA_Typ value) {
			fIRMA = value;
		}

		public FIRMA_Typ FIRMA {
			get {
				if (fIRMA == null) { // fIRMA is not set
					throw new XBException("field fIRMA not set");
				}
				
				return fIRMA;
			}
			set {
				fIRMA = value;
			}
		}
		
		public FUN_Typ getFUNKTION() {
			if (fUNKTION == null) { // fUNKTION is not set
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}
		public bool isSetFUNKTION() {
			return (fUNKTION != null);	
		}
		public void  setFUNKTION(FUN_Typ value) {
			fUNKTION = value;
		}

		public FUN_Typ FUNKTION {
			get {
				if (fUNKTION == null) { // fUNKTION is not set
					throw new XBException("field fUNKTION not set");
				}
				
				return fUNKTION;
			}
			set {
				fUNKTION = value;
			}
		}
		
		/// <summary>
		/// Creates an empty list on first access, so calling this getter makes
		/// isSetZWEIGNIEDERLASSUNG return true even when nothing is added. encodeContent writes no
		/// element for an empty list, so the output does not change.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG() {
			if (zWEIGNIEDERLASSUNG == null) { // default value is set
				zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
		public bool isSetZWEIGNIEDERLASSUNG() {
			return (zWEIGNIEDERLASSUNG != null);	
		}
		
		/// <summary>
		/// After the field is set to null, the next getter call creates a fresh empty list.
		/// </summary>
		public void  unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG = null;
		}
		/// <summary>
		/// There is no setter: callers add items to the returned list in place.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG {
			get {
				if (zWEIGNIEDERLASSUNG == null) { // default value is set
					zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ>();
				}
				
				return zWEIGNIEDERLASSUNG;
			}
		}
		
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ> getPERSON() {
			if (pERSON == null) { // default value is set
				pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ>();
			}
			return pERSON;
		}
		public bool isSetPERSON() {
			return (pERSON != null);	
		}
		
		public void  unsetPERSON() {
			pERSON = null;
		}
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ> PERSON {
			get {
				if (pERSON == null) { // default value is set
					pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ>();
				}
				
				return pERSON;
			}
		}
		
		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Typ");

		/// <summary>
		/// Empty because no attribute is required. decode passes null for the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns true only when both the name and the namespace equal those of FNR or PRUEFSUMME.
		/// decode ignores the result, so any other attribute is read and dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(
			System.String name, System.String ns, System.String prefix,
			System.String text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			if ( name.CompareTo("FNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
			    // FNR text goes through FBFNR.decode before it is stored, while PRUEFSUMME is kept
			    // as raw text. encodeAttrs applies the matching FBFNR.encode on output.
			    fNR = Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBFNR.decode(text, xbContext);
                this._set_fNR = true;
				return true;
			}
			if ( name.CompareTo("PRUEFSUMME") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
				return true;
			}

			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (this._set_fNR) {
				 System.String value_0 = Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, value_0);
			}
			if (this._set_pRUEFSUMME) {
				 System.String value_1 = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, value_1);
			}
		}

		/// <summary>
		/// Qualified child names in schema order. decodeContent reads them by position 0 to 4, so
		/// this order must match its decoding steps.
		/// </summary>
		protected static System.Object [] particleInfo = new System.Object [] {
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"),
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA"),
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUNKTION"),
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWEIGNIEDERLASSUNG"),
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PERSON")
		};
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try 
			{
				bool proceed;
				// An empty element such as a self-closed tag has no children to move into, so
				// every child step is skipped and the method returns false.
				if (elementEmpty) {
					proceed = false;
				} else {
					// proceed records whether there is another element to match. Each step
					// refreshes localName and namespaceName only while it is true.
					proceed = XMLStreamHelper.moveToContentElement(reader);
				}

				if (proceed) {
					System.String localName = null;
					System.String namespaceName = null;

					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;

					// Each single child is optional. When the current element does not match, the
					// step is skipped and the same element is tested against the next name. For
					// example, if FIRMA comes first, SACHVERHALT stays null and FIRMA is decoded
					// by the next step.
					if (proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
						// A new instance replaces any earlier value. The child then decodes itself
						// from the reader before the reader moves to the next element.
						sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
					  
						proceed = XMLStreamHelper.moveToContentElement(reader);
						if (proceed) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}

					if (proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
					  
						proceed = XMLStreamHelper.moveToContentElement(reader);
						if (proceed) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}

					if (proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceName, localName)) {
						fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
					  
						proceed = XMLStreamHelper.moveToContentElement(reader);
						if (proceed) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}

						// The list is replaced on every decode, so items from an earlier decode on
						// this instance are dropped. The loop takes zero or more consecutive
						// matching elements and stops at the first element that does not match, or
						// when no element remains.
						int zWEIGNIEDERLASSUNG_count = 0;
						zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ>();
						if (proceed) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceName, localName)) {
								Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ zWEIGNIEDERLASSUNG_item = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zWEIGNIEDERLASSUNG_item.decode(reader, xbContext, false, false);
								zWEIGNIEDERLASSUNG.Add(zWEIGNIEDERLASSUNG_item);
								++zWEIGNIEDERLASSUNG_count;
							
								proceed = XMLStreamHelper.moveToContentElement(reader);
								if (proceed) {
									localName = reader.LocalName;
									namespaceName = reader.NamespaceURI;
								} else {
									break;
								}
							}
						}

						zWEIGNIEDERLASSUNG_count = 0;
						// PERSON follows the same pattern and must come after every
						// ZWEIGNIEDERLASSUNG element.
						pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ>();
						if (proceed) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceName, localName)) {
								Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ pERSON_item = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								pERSON_item.decode(reader, xbContext, false, false);
								pERSON.Add(pERSON_item);
								++zWEIGNIEDERLASSUNG_count;
							
								proceed = XMLStreamHelper.moveToContentElement(reader);
								if (proceed) {
									localName = reader.LocalName;
									namespaceName = reader.NamespaceURI;
								} else {
									break;
								}
							}
						}

					// Any element still waiting here broke the order, for example SACHVERHALT
					// after FIRMA, or FIRMA after a PERSON. When decodeAllContent is true, this
					// raises XBUnexpectedElementException with that element's name.
					if (decodeAllContent && proceed) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					} 
				}
				// True only when an unmatched element remains, which can reach the caller only
				// when decodeAllContent is false.
				return proceed;
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent expects and skips null children. Each list
		/// item gets its own start and end element around its encode call, and an empty list writes
		/// nothing.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)	{
			if (sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT",
					_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null) {
				encoder.encodeStartElement("FIRMA",
					_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fUNKTION != null) {
				encoder.encodeStartElement("FUNKTION",
					_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (zWEIGNIEDERLASSUNG != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Typ zWEIGNIEDERLASSUNG_item in this.zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG",
						_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					zWEIGNIEDERLASSUNG_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (pERSON != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Typ pERSON_item in this.pERSON) {
					encoder.encodeStartElement("PERSON",
						_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					pERSON_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads namespace declarations and records emptiness before it moves through the
		/// attributes. A nilled element must then be empty; otherwise all children are decoded, and
		/// leftovers are rejected.
		/// </summary>
		public virtual void decode(
			System.Xml.XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// begin processing attributes
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr;
				hasAttr = reader.MoveToNextAttribute()) 
			{
				System.String value_0 = reader.Value;
				System.String namespaceName = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces carry typing and namespace
				// declarations rather than data, so they are not passed to decodeAttr.
				if (namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) // values in the xsi-namespace or xmlns-namespace are excluded
				{
					// other attributes are decoded here
					decodeAttr(localName, namespaceName, prefix, value_0, null, xbContext);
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
		/// Writes namespaces, an optional xsi:type, and the attributes before the content or the
		/// nil marker, so the attributes appear even on a nilled element. The caller writes this
		/// element's own start and end tags.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			encodeNamespaces(encoder);
			// A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. Any other
			// declared type writes one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
