using System;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using _FdbTypen = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen;
using _ErvFdbErgebnis = Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis._ErvFdbErgebnis;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FBBegehrenType
	/// </summary>
	public  class FBBegehrenType : XBComplexType
	{

		// Type's qualified name
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FBBegehrenType");

		/// <summary>
		/// The order here is the schema sequence: decodeContent reads particleInfo[0] to [6] by
		/// index and expects children in exactly this order, so inserting or reordering entries
		/// shifts every later match.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SOFT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SOFT_VERS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAuszugPdf"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAntrag"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAuszug"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","WertetabellenAbfragezeitpunkt"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis"),
		};

		protected bool elementEmpty;

		/// <summary>
		/// Creates an object of the given XML type
		/// </summary>
		/// <param name="type">Type's qualified name</param>
		/// <returns>A FBBegehrenType object (or a derived type)</returns>
		public static FBBegehrenType createObject(XBQualifiedName type)
		{

			// A null type falls back to the base type, so a caller with no xsi:type gets a plain
			// FBBegehrenType rather than an exception.
			if (type == null || type.equals(XSD_TYPE)) {
				return new FBBegehrenType();
			}
			else 			if (type.equals(FdbBegehrenEU.FBBegehrenEUGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEUGruendung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenEU.FBBegehrenEUAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEUAenderung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenEU.FBBegehrenEULoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEULoeschung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenKG.FBBegehrenKGGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenKG.FBBegehrenKGGruendung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenKG.FBBegehrenKGAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenKG.FBBegehrenKGAenderung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenKG.FBBegehrenKGLoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenKG.FBBegehrenKGLoeschung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenOG.FBBegehrenOGGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenOG.FBBegehrenOGGruendung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenOG.FBBegehrenOGAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenOG.FBBegehrenOGAenderung_ELEM();
			}
			else 			if (type.equals(FdbBegehrenOG.FBBegehrenOGLoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenOG.FBBegehrenOGLoeschung_ELEM();
			}
			else {
				// Reached for any qualified name not matched above, including the right local name
				// in a different namespace.
				throw new XBValidationException("unknown type:" + type);
			}
		}


		// Singular child object field

		protected string pRUEFSUMME;
		/// <summary>
		/// The flag, not a null check, marks presence, so a null set through the setter still
		/// counts as set and is written out as an attribute.
		/// </summary>
		protected bool _set_pRUEFSUMME;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getPRUEFSUMME() {
			if (!_set_pRUEFSUMME) {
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


		/// <summary>
		/// This parameterless overload only clears the presence flag; the stored string stays but
		/// is no longer readable or encoded.
		/// </summary>
		public void setPRUEFSUMME() {
			 _set_pRUEFSUMME = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string PRUEFSUMME {
			get {
				if (!_set_pRUEFSUMME) {
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			set {
				this.pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}



		// Singular child object field

		protected string eRSTELLZEITPUNKT;
		protected bool _set_eRSTELLZEITPUNKT;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getERSTELLZEITPUNKT() {
			if (!_set_eRSTELLZEITPUNKT) {
				throw new XBException("field eRSTELLZEITPUNKT not set");
			}
			return eRSTELLZEITPUNKT;
		}

		public bool isSetERSTELLZEITPUNKT() {
			return _set_eRSTELLZEITPUNKT;
		}

		public void setERSTELLZEITPUNKT(string value) {
			eRSTELLZEITPUNKT = value;
			_set_eRSTELLZEITPUNKT = true;
		}


		public void setERSTELLZEITPUNKT() {
			 _set_eRSTELLZEITPUNKT = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string ERSTELLZEITPUNKT {
			get {
				if (!_set_eRSTELLZEITPUNKT) {
					throw new XBException("field eRSTELLZEITPUNKT not set");
				}
				return eRSTELLZEITPUNKT;
			}
			set {
				this.eRSTELLZEITPUNKT = value;
				_set_eRSTELLZEITPUNKT = true;
			}
		}



		// Singular child object field

		protected string mODULVERSION;
		protected bool _set_mODULVERSION;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getMODULVERSION() {
			if (!_set_mODULVERSION) {
				throw new XBException("field mODULVERSION not set");
			}
			return mODULVERSION;
		}

		public bool isSetMODULVERSION() {
			return _set_mODULVERSION;
		}

		public void setMODULVERSION(string value) {
			mODULVERSION = value;
			_set_mODULVERSION = true;
		}


		public void setMODULVERSION() {
			 _set_mODULVERSION = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string MODULVERSION {
			get {
				if (!_set_mODULVERSION) {
					throw new XBException("field mODULVERSION not set");
				}
				return mODULVERSION;
			}
			set {
				this.mODULVERSION = value;
				_set_mODULVERSION = true;
			}
		}


		// Singular child object field

		protected string sOFT;





		public string getSOFT() {
			return sOFT;
		}

		public void setSOFT(string value) {
			sOFT = value;
		}

		/// <summary>
		/// Unlike the attribute fields, SOFT has no presence flag and no guard, so an unset value
		/// reads back as null.
		/// </summary>
		public string SOFT {
			get {
				return sOFT;
			}
			set {
				this.sOFT = value;
			}

		}


		// Singular child object field

		protected string sOFT_VERS;







		public string getSOFT_VERS() {
			return sOFT_VERS;
		}

		public void setSOFT_VERS(string value) {
			sOFT_VERS = value;
		}

		public string SOFT_VERS {
			get {
				return sOFT_VERS;
			}
			set {
				this.sOFT_VERS = value;
			}

		}


		// Singular child object field

		protected string pruefsummeAuszugPdf;
		protected bool _set_pruefsummeAuszugPdf;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getPruefsummeAuszugPdf() {
			if (!_set_pruefsummeAuszugPdf) {
				throw new XBException("field pruefsummeAuszugPdf not set");
			}
			return pruefsummeAuszugPdf;
		}

		public bool isSetPruefsummeAuszugPdf() {
			return _set_pruefsummeAuszugPdf;
		}

		public void setPruefsummeAuszugPdf(string value) {
			pruefsummeAuszugPdf = value;
			_set_pruefsummeAuszugPdf = true;
		}


		public void setPruefsummeAuszugPdf() {
			 _set_pruefsummeAuszugPdf = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string PruefsummeAuszugPdf {
			get {
				if (!_set_pruefsummeAuszugPdf) {
					throw new XBException("field pruefsummeAuszugPdf not set");
				}
				return pruefsummeAuszugPdf;
			}
			set {
				this.pruefsummeAuszugPdf = value;
				_set_pruefsummeAuszugPdf = true;
			}
		}



		// Singular child object field

		protected string pruefsummeAntrag;
		protected bool _set_pruefsummeAntrag;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getPruefsummeAntrag() {
			if (!_set_pruefsummeAntrag) {
				throw new XBException("field pruefsummeAntrag not set");
			}
			return pruefsummeAntrag;
		}

		public bool isSetPruefsummeAntrag() {
			return _set_pruefsummeAntrag;
		}

		public void setPruefsummeAntrag(string value) {
			pruefsummeAntrag = value;
			_set_pruefsummeAntrag = true;
		}


		public void setPruefsummeAntrag() {
			 _set_pruefsummeAntrag = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string PruefsummeAntrag {
			get {
				if (!_set_pruefsummeAntrag) {
					throw new XBException("field pruefsummeAntrag not set");
				}
				return pruefsummeAntrag;
			}
			set {
				this.pruefsummeAntrag = value;
				_set_pruefsummeAntrag = true;
			}
		}



		// Singular child object field

		protected string pruefsummeAuszug;
		protected bool _set_pruefsummeAuszug;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getPruefsummeAuszug() {
			if (!_set_pruefsummeAuszug) {
				throw new XBException("field pruefsummeAuszug not set");
			}
			return pruefsummeAuszug;
		}

		public bool isSetPruefsummeAuszug() {
			return _set_pruefsummeAuszug;
		}

		public void setPruefsummeAuszug(string value) {
			pruefsummeAuszug = value;
			_set_pruefsummeAuszug = true;
		}


		public void setPruefsummeAuszug() {
			 _set_pruefsummeAuszug = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string PruefsummeAuszug {
			get {
				if (!_set_pruefsummeAuszug) {
					throw new XBException("field pruefsummeAuszug not set");
				}
				return pruefsummeAuszug;
			}
			set {
				this.pruefsummeAuszug = value;
				_set_pruefsummeAuszug = true;
			}
		}



		// Singular child object field

		protected string wertetabellenAbfragezeitpunkt;
		protected bool _set_wertetabellenAbfragezeitpunkt;

		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string getWertetabellenAbfragezeitpunkt() {
			if (!_set_wertetabellenAbfragezeitpunkt) {
				throw new XBException("field wertetabellenAbfragezeitpunkt not set");
			}
			return wertetabellenAbfragezeitpunkt;
		}

		public bool isSetWertetabellenAbfragezeitpunkt() {
			return _set_wertetabellenAbfragezeitpunkt;
		}

		public void setWertetabellenAbfragezeitpunkt(string value) {
			wertetabellenAbfragezeitpunkt = value;
			_set_wertetabellenAbfragezeitpunkt = true;
		}


		public void setWertetabellenAbfragezeitpunkt() {
			 _set_wertetabellenAbfragezeitpunkt = false;
		}
		
		/// <exception cref="XBException">
		/// Attribute value is undefined
		/// </exception>
		public string WertetabellenAbfragezeitpunkt {
			get {
				if (!_set_wertetabellenAbfragezeitpunkt) {
					throw new XBException("field wertetabellenAbfragezeitpunkt not set");
				}
				return wertetabellenAbfragezeitpunkt;
			}
			set {
				this.wertetabellenAbfragezeitpunkt = value;
				_set_wertetabellenAbfragezeitpunkt = true;
			}
		}



		// Singular child field

		protected ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;

		/// <exception cref="XBException">
		/// Element value is undefined
		/// </exception>
		public ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis() {
			// FBErgebnis uses null as its presence marker, so assigning null through the setter is
			// the way to remove it.
			if (fBErgebnis == null) {
				throw new XBException("field fBErgebnis not set");
			}
			return fBErgebnis;
		}

		public bool isSetFBErgebnis() {
			return (fBErgebnis != null);
		}

		public void setFBErgebnis(ErvFdbErgebnis.FBErgebnis_ELEM value) {
			fBErgebnis = value;
		}

		/// <exception cref="XBException">
		/// Element value is undefined
		/// </exception>
		public ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis {
			get {
				if (fBErgebnis == null) {
					throw new XBException("field fBErgebnis not set");
				}
				return fBErgebnis;
			}
			set {
				this.fBErgebnis = value;
			}

		}


		/// <summary>
		/// Called by the decoder after attribute handling to validate the resulting object
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}

		/// <summary>
		/// Called by the decoder to populate attributes
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			// Attributes match only when both local name and namespace agree; an unqualified
			// PRUEFSUMME attribute falls through to return false and is dropped.
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			if (name.CompareTo("ERSTELLZEITPUNKT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				// Only ERSTELLZEITPUNKT is whitespace-collapsed; PRUEFSUMME and MODULVERSION keep
				// their text exactly as read.
				text = XBSimpleType.whitespaceCollapse(text);
				eRSTELLZEITPUNKT = text;
				_set_eRSTELLZEITPUNKT = true;
				return true;
			}
			if (name.CompareTo("MODULVERSION") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				mODULVERSION = text;
				_set_mODULVERSION = true;
				return true;
			}
			// False tells the caller the attribute was not handled; decode ignores the result, so
			// unknown attributes are silently skipped.
			return false;
		}

		/// <summary>
		/// Called by the encoder to serialize attributes
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{


			// Attributes are written only when their flag is set, so an object decoded without
			// them encodes without them too.
			if (_set_pRUEFSUMME) {
				string tempString;

				tempString = this.pRUEFSUMME;
				// add an attribute 
				encoder.encodeAttr("PRUEFSUMME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, tempString);

			}

			if (_set_eRSTELLZEITPUNKT) {
				string tempString;

				tempString = this.eRSTELLZEITPUNKT;
				// add an attribute 
				encoder.encodeAttr("ERSTELLZEITPUNKT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, tempString);

			}

			if (_set_mODULVERSION) {
				string tempString;

				tempString = this.mODULVERSION;
				// add an attribute 
				encoder.encodeAttr("MODULVERSION", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, tempString);

			}

		}

		/// <summary>
		/// Called by the decoder to decode element content
		/// </summary>
		/// <param name="decodeAllContent">
		/// If true, throw exception when unexpected content is encountered 
		/// </param>
		/// <returns>
		/// True if content ended in start-element event
		/// </returns>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool sawStart;

				// An empty element has no children to move to, so the reader must not be advanced
				// past it.
				if (elementEmpty) {
					sawStart = false;
				}
				else {
					sawStart = XMLStreamHelper.moveToContentElement(reader);
				}

				// String values used for matching
				string localName = null;
				string ns = null;

				if (sawStart) {
					XBQualifiedName expectName;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
					expectName = (XBQualifiedName)particleInfo[0]; 

					// SOFT and SOFT_VERS are mandatory: a different first element or none at all
					// throws instead of skipping ahead.
					if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element name="SOFT"..


						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						// SOFT goes through FBString100.decode while the checksum elements below
						// are stored raw.
						this.sOFT = FBString100.decode(tempString, xbContext);




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}
					else {
						// No element found when expected?
						if (sawStart) {
							throw new XBUnexpectedElementException(ns, localName);
						}
						else {
							throw new XBOccurrencesException(0, "sOFT");
						}
					}




					expectName = (XBQualifiedName)particleInfo[1]; 

					if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element name="SOFT_VERS"..


						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						this.sOFT_VERS = FBString100.decode(tempString, xbContext);




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}
					else {
						// No element found when expected?
						if (sawStart) {
							throw new XBUnexpectedElementException(ns, localName);
						}
						else {
							throw new XBOccurrencesException(0, "sOFT_VERS");
						}
					}




					// The four elements from here on are optional: a mismatch just falls through
					// to the next check with localName and ns unchanged.
					expectName = (XBQualifiedName)particleInfo[2]; if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element minOccurs="0" maxOccurs="1" name="PruefsummeAuszugPdf"..



						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						this.pruefsummeAuszugPdf = tempString;
						_set_pruefsummeAuszugPdf = true;




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}




					expectName = (XBQualifiedName)particleInfo[3]; if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element minOccurs="0" maxOccurs="1" name="PruefsummeAntrag"..



						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						this.pruefsummeAntrag = tempString;
						_set_pruefsummeAntrag = true;




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}




					expectName = (XBQualifiedName)particleInfo[4]; if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element minOccurs="0" maxOccurs="1" name="PruefsummeAuszug"..



						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						this.pruefsummeAuszug = tempString;
						_set_pruefsummeAuszug = true;




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}




					expectName = (XBQualifiedName)particleInfo[5]; if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element minOccurs="0" maxOccurs="1" name="WertetabellenAbfragezeitpunkt"..


						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();
						// The timestamp is collapsed on read, so internal runs of whitespace do
						// not survive a decode and re-encode.
						tempString = XBSimpleType.whitespaceCollapse(tempString);

						this.wertetabellenAbfragezeitpunkt = tempString;
						_set_wertetabellenAbfragezeitpunkt = true;




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);
						if (sawStart) 
						{
							// Save name of current content element
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}

					}




					expectName = (XBQualifiedName)particleInfo[6]; if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element minOccurs="0" maxOccurs="1" name="FBErgebnis"..

						this.fBErgebnis = new ErvFdbErgebnis.FBErgebnis_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						// The nested element decodes its own subtree; the reader then has to be
						// moved on explicitly to see what follows.
						this.fBErgebnis.decode(reader, xbContext, false, false);
						sawStart = XMLStreamHelper.moveToContentElement(reader );

					}



					// With decodeAllContent any element left after FBErgebnis is an error; a
					// derived type passing false gets true back and continues with its own
					// elements.
					if (decodeAllContent && sawStart) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Not all of the mandatory particles were seen
					throw new XBOccurrencesException(0); 

				}

				return sawStart;
			}
			catch (XmlException exc) {
				throw new XBException(exc.ToString(), exc);
			}

		}

		/// <summary>
		/// Called by the encoder to serialize element content
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{




			// SOFT and SOFT_VERS are always written, whatever their value, to match the mandatory
			// order decodeContent expects.
			encoder.encodeStartElement("SOFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string tempString = FBString100.encode(this.sOFT, xbContext);
			encoder.encodeChars(tempString);
			encoder.encodeEndElement();




			encoder.encodeStartElement("SOFT_VERS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			tempString = FBString100.encode(this.sOFT_VERS, xbContext);
			encoder.encodeChars(tempString);
			encoder.encodeEndElement();




			if (_set_pruefsummeAuszugPdf) {
				encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tempString = this.pruefsummeAuszugPdf;
				encoder.encodeChars(tempString);
				encoder.encodeEndElement();
			}



			if (_set_pruefsummeAntrag) {
				encoder.encodeStartElement("PruefsummeAntrag", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tempString = this.pruefsummeAntrag;
				encoder.encodeChars(tempString);
				encoder.encodeEndElement();
			}



			if (_set_pruefsummeAuszug) {
				encoder.encodeStartElement("PruefsummeAuszug", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tempString = this.pruefsummeAuszug;
				encoder.encodeChars(tempString);
				encoder.encodeEndElement();
			}



			if (_set_wertetabellenAbfragezeitpunkt) {
				encoder.encodeStartElement("WertetabellenAbfragezeitpunkt", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tempString = this.wertetabellenAbfragezeitpunkt;
				encoder.encodeChars(tempString);
				encoder.encodeEndElement();
			}



			if (fBErgebnis != null) {

				encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
				this.fBErgebnis.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}




		}

		/// <summary>
		/// Called by a superclass type to decode an element
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// The empty check must run before the attribute loop moves the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool moreAttrs = reader.MoveToFirstAttribute();
					moreAttrs;
					moreAttrs = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// xsi and xmlns attributes belong to the schema machinery and are not passed to
				// decodeAttr.
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
						attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
							// Ignore specific XML Schema attributes
				} else {
					this.decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
				}
			}
			this.validateAttrs(null);
			if (isNilled) {
				// Check that this is actually an empty element when decoding nil
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Decode the element content
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Called by a sub-class generated object to encode the complex type
		/// </summary>
		/// <param name="encoder">
		/// XML Encoder object
		/// </param>
		/// <param name="xbContext">
		/// Encoder context object
		/// </param>
		/// <param name="elemDeclType">
		/// Element declared type for use in xsi:type attribute; null to 
		/// determine from instance
		/// </param>
		/// <param name="ignoreContent">
		/// Omit element content (eg xsi:nil=true)
		/// </param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		                   bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// XSI Type required?
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent the element gets xsi:nil and no children, even if SOFT and
			// SOFT_VERS are set.
			if (ignoreContent) {
				// Encode as nil element
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent(encoder, xbContext);		
			}

		}



	}
}
