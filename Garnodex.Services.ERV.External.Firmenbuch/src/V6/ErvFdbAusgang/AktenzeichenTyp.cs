namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	/// <summary>
	/// Binds the case reference element of the outgoing schema namespace. The six child elements
	/// are read and written in one fixed order, and each one is required.
	/// </summary>
	public class AktenzeichenTyp : XBComplexType {

		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", 
				"AktenzeichenTyp");

		/// <summary>
		/// The order of these names is the order decodeContent expects the children in. Each decode
		/// step looks up its name by index, so reordering this array breaks decoding.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststelle"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Geschaeftsabteilung"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Gattung"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzahl"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Jahr"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Pruefzeichen")
		};
		

		private static XBPatternValidator 
			dienststelle_patval, geschaeftsabteilung_patval, gattung_patval, 
			jahr_patval, pruefzeichen_patval;

		/// <summary>
		/// The validators are built once per type and shared by all instances. They only read the
		/// value they check, so decode and encode never change them.
		/// </summary>
		static AktenzeichenTyp () {
			// Initialize pattern validators
			dienststelle_patval = new XBPatternValidator ();
			dienststelle_patval.addPattern ("[0-9]{3}");
			geschaeftsabteilung_patval = new XBPatternValidator ();
			geschaeftsabteilung_patval.addPattern ("[0-9]{3}");
			gattung_patval = new XBPatternValidator ();
			// Gattung accepts only the literal "Fr". Together with the length-2 check, any other
			// value fails both on decode and on encode.
			gattung_patval.addPattern ("Fr");
			jahr_patval = new XBPatternValidator ();
			jahr_patval.addPattern ("[0-9]{2}");
			pruefzeichen_patval = new XBPatternValidator ();
			// The check letter must be exactly one letter from this lowercase set. Uppercase
			// letters and the letters left out of the set are rejected.
			pruefzeichen_patval.addPattern ("[abdfghikmpstvwxyz]");
		}// static
		/// <summary>
		/// This is set by decode before decodeContent runs. While it is true, content decoding is
		/// skipped and the missing-content error is thrown.
		/// </summary>
		protected bool elementEmpty;	// true if element is "empty"
		protected string dienststelle;
		protected string geschaeftsabteilung;
		protected string gattung;
		/// <summary>
		/// The case number is held as a uint, so it can never be negative. It is written with
		/// ToString, so leading zeros from the input are not kept on encode.
		/// </summary>
		protected uint aktenzahl;
		protected string jahr;
		protected string pruefzeichen;

		/**
		 * Get "dienststelle" element
		 * @return simple object of type string
		 */
		public string getDienststelle() {
			return dienststelle;
		}//getDienststelle

		/**
		 * Set "dienststelle" element
		 * @param value value to assign as simple object of type string
		 */
		public void setDienststelle(string value) {
			dienststelle = value;
		}//setDienststelle

		/**
		 * Get "Dienststelle" element
		 * @return simple object of type string
		 */
		public string Dienststelle {
			get {
				return dienststelle;
			}
			set {
				dienststelle = value;
			}
		}//dienststelle

		/**
		 * Get "geschaeftsabteilung" element
		 * @return simple object of type string
		 */
		public string getGeschaeftsabteilung() {
			return geschaeftsabteilung;
		}//getGeschaeftsabteilung

		/**
		 * Set "geschaeftsabteilung" element
		 * @param value value to assign as simple object of type string
		 */
		public void setGeschaeftsabteilung(string value) {
			geschaeftsabteilung = value;
		}//setGeschaeftsabteilung

		/**
		 * Get "Geschaeftsabteilung" element
		 * @return simple object of type string
		 */
		public string Geschaeftsabteilung {
			get {
				return geschaeftsabteilung;
			}
			set {
				geschaeftsabteilung = value;
			}
		}//geschaeftsabteilung

		/**
		 * Get "gattung" element
		 * @return simple object of type string
		 */
		public string getGattung() {
			return gattung;
		}//getGattung

		/**
		 * Set "gattung" element
		 * @param value value to assign as simple object of type string
		 */
		public void setGattung(string value) {
			gattung = value;
		}//setGattung

		/**
		 * Get "Gattung" element
		 * @return simple object of type string
		 */
		public string Gattung {
			get {
				return gattung;
			}
			set {
				gattung = value;
			}
		}//gattung

		/**
		 * Get "aktenzahl" element
		 * @return simple object of type uint
		 */
		public uint getAktenzahl() {
			return aktenzahl;
		}//getAktenzahl

		/**
		 * Set "aktenzahl" element
		 * @param value value to assign as simple object of type uint
		 */
		public void setAktenzahl(uint value) {
			aktenzahl = value;
		}//setAktenzahl

		/**
		 * Get "Aktenzahl" element
		 * @return simple object of type uint
		 */
		public uint Aktenzahl {
			get {
				return aktenzahl;
			}
			set {
				aktenzahl = value;
			}
		}//aktenzahl

		/**
		 * Get "jahr" element
		 * @return simple object of type string
		 */
		public string getJahr() {
			return jahr;
		}//getJahr

		/**
		 * Set "jahr" element
		 * @param value value to assign as simple object of type string
		 */
		public void setJahr(string value) {
			jahr = value;
		}//setJahr

		/**
		 * Get "Jahr" element
		 * @return simple object of type string
		 */
		public string Jahr {
			get {
				return jahr;
			}
			set {
				jahr = value;
			}
		}//jahr

		/**
		 * Get "pruefzeichen" element
		 * @return simple object of type string
		 */
		public string getPruefzeichen() {
			return pruefzeichen;
		}//getPruefzeichen

		/**
		 * Set "pruefzeichen" element
		 * @param value value to assign as simple object of type string
		 */
		public void setPruefzeichen(string value) {
			pruefzeichen = value;
		}//setPruefzeichen

		/**
		 * Get "Pruefzeichen" element
		 * @return simple object of type string
		 */
		public string Pruefzeichen {
			get {
				return pruefzeichen;
			}
			set {
				pruefzeichen = value;
			}
		}//pruefzeichen

		/**
		 * Validate class
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}//validateAttrs

		/**
		 * Decode attribute
		 */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, 
			 XBContext xbContext) {
			// No attrs to decode since there are no element attributes
			return false;
		}//decodeAttr

		/**
		 * Encode attributes
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// No attrs to encode since there are no element attributes
		}//encodeAttrs

		/**
		 * Decode content into class members
		 * @param decodeAllContent Set to true if all content must be decoded,
		 *        false is returned if there are items remaining in the stream
		 * @return bool false if there are context items still needing decoded
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			// Each child below follows the same steps: match the name at the expected index, read
			// its text, validate it, store it, then advance. A missing child throws an occurrences
			// error, and a child in the wrong place throws an unexpected-element error.
			try {
				// If element is marked as empty, then error
				bool have;
				if (elementEmpty)
					have = false;
				else
					have = XMLStreamHelper.moveToContentElement(reader);

				// Decode content into class members
				if (have) {

					string localPart = null;
					string nsURI = null;

					localPart = reader.LocalName;
					nsURI = reader.NamespaceURI;
				
					// decode element "Dienststelle"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						// ReadString returns only the text content. The pattern validator runs
						// first, and the exact-length check runs after the value is already
						// stored. A value that fails the length check still leaves the field
						// changed before the throw.
						matTxt = reader.ReadString();

						// Apply pattern constraints
						dienststelle_patval.validate (matTxt);

						// save value in object model
						dienststelle = matTxt;

						// decode content check
						if (dienststelle.Length < 3 || dienststelle.Length > 3)
							throw new XBLengthVioException (
								dienststelle.Length);

						// The reader is advanced so that the next block sees the following
						// sibling. The names are refreshed only when another element exists;
						// otherwise the stale names stay but are never used, because have is
						// false.
						have = XMLStreamHelper.moveToContentElement(reader);

						if (have) {
							localPart = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "dienststelle");
						}
					}
				
					// decode element "geschaeftsabteilung"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						matTxt = reader.ReadString();

						// Apply pattern constraints
						geschaeftsabteilung_patval.validate (matTxt);

						// save value in object model
						geschaeftsabteilung = matTxt;

						// decode content check
						if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3)
							throw new XBLengthVioException (
								geschaeftsabteilung.Length);

						have = XMLStreamHelper.moveToContentElement(reader);

						if (have) {
							localPart = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "geschaeftsabteilung");
						}
					}
				
					// decode element "gattung"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[2],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						matTxt = reader.ReadString();

						// Apply pattern constraints
						gattung_patval.validate (matTxt);

						// save value in object model
						gattung = matTxt;

						// decode content check
						if (gattung.Length < 2 || gattung.Length > 2)
							throw new XBLengthVioException (
								gattung.Length);

						have = XMLStreamHelper.moveToContentElement(reader);

						if (have) {
							localPart = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "gattung");
						}
					}
				
					// decode element "aktenzahl"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[3],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						// Aktenzahl has no pattern and no length limit. Whitespace is collapsed
						// before parsing, so " 123 " parses as 123. Text that does not parse as
						// UInt32 fails inside parseUInt32.
						matTxt = reader.ReadString();

						// remove whitespace
						matTxt = XBSimpleType.whitespaceCollapse (matTxt);

						// decode string into object model
						aktenzahl = XBSimpleType.parseUInt32(matTxt);

						have = XMLStreamHelper.moveToContentElement(reader);

						if (have) {
							localPart = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "aktenzahl");
						}
					}
				
					// decode element "jahr"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[4],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						matTxt = reader.ReadString();

						// Apply pattern constraints
						jahr_patval.validate (matTxt);

						// save value in object model
						jahr = matTxt;

						// decode content check
						if (jahr.Length < 2 || jahr.Length > 2)
							throw new XBLengthVioException (
								jahr.Length);

						have = XMLStreamHelper.moveToContentElement(reader);

						if (have) {
							localPart = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "jahr");
						}
					}
				
					// decode element "pruefzeichen"
					if (have && ( XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[5],
						nsURI,
						localPart))) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						matTxt = reader.ReadString();

						// Apply pattern constraints
						pruefzeichen_patval.validate (matTxt);

						// save value in object model
						pruefzeichen = matTxt;

						// decode content check
						if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
							throw new XBLengthVioException (
								pruefzeichen.Length);

						// After the last child the names are not refreshed. The trailing check
						// below reads them straight from the reader.
						have = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (have) {
							throw new XBUnexpectedElementException (nsURI, localPart);
						} else {
							throw new XBOccurrencesException (0, "pruefzeichen");
						}
					}
				
					// When the caller needs the whole element consumed, any seventh child is an
					// error. Otherwise have is returned, so the caller can go on reading.
					if (decodeAllContent & have) {
						// Element has more content, but all content is to be decoded here
						throw new XBUnexpectedElementException (
							reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An empty element, or one with no child elements, is rejected because every
					// child is required.
					throw new XBOccurrencesException(0);
				}
			
				return have;
			} catch (XmlException e) {
				// XML syntax errors from the reader are wrapped so that callers only need to
				// handle XBException.
				throw new XBException(e.ToString(),e);
			}
		}//decodeContent

		/**
		 * Encode contents
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			
			encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			if (dienststelle.Length < 3 || dienststelle.Length > 3)
				throw new XBLengthVioException (
					dienststelle.Length);
			string dienststelle_enc = dienststelle;
			dienststelle_patval.validate (dienststelle_enc);
			encoder.encodeChars (dienststelle_enc);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3)
				throw new XBLengthVioException (
					geschaeftsabteilung.Length);
			string geschaeftsabteilung_enc = geschaeftsabteilung;
			geschaeftsabteilung_patval.validate (geschaeftsabteilung_enc);
			encoder.encodeChars (geschaeftsabteilung_enc);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			if (gattung.Length < 2 || gattung.Length > 2)
				throw new XBLengthVioException (
					gattung.Length);
			string gattung_enc = gattung;
			gattung_patval.validate (gattung_enc);
			encoder.encodeChars (gattung_enc);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			string aktenzahl_enc = aktenzahl.ToString();
			// The digits of a uint never need escaping, so the escaping pass is skipped for this
			// value only.
			encoder.encodeCharsNoEscaping (aktenzahl_enc);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			if (jahr.Length < 2 || jahr.Length > 2)
				throw new XBLengthVioException (
					jahr.Length);
			string jahr_enc = jahr;
			jahr_patval.validate (jahr_enc);
			encoder.encodeChars (jahr_enc);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
				throw new XBLengthVioException (
					pruefzeichen.Length);
			string pruefzeichen_enc = pruefzeichen;
			pruefzeichen_patval.validate (pruefzeichen_enc);
			encoder.encodeChars (pruefzeichen_enc);
			encoder.encodeEndElement();
			
		}//encodeContent
		
		/**
		 * Decode element contents
		 */
		public virtual void decode(XmlTextReader reader, 
			XBContext xbContext, bool isNilled, bool hasDefault) {

			// Decode namespaces ns_prefix mapping
			decodeNamespaces (reader);

			// This must be determined before the attributes are walked. Moving to the attributes
			// shifts the reader position that the check depends on.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			// Decode simple type element attributes
			bool attrNext = reader.MoveToFirstAttribute();
			while (attrNext) {
				// Decode attribute
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Skip attributes in one of the reserved namespaces
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr (attrName, attrNS, attrPrefix, attrValue, 
						null, xbContext);

				attrNext = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			// Decode element content
			//
			// If element has xsi:nil attribute set to true, then it has no
			// contents
			if(isNilled) {
				// A nilled element must have no content. Its fields keep whatever values they had
				// before.
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}//decode

		/**
		 * Encode element contents
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent){
			// Encode xmlns:* declarations for each xmlns:ns_prefix 
			// found in class
			encodeNamespaces(encoder);

			// Encode xsi:type="class_schemaType" derive class attribute, but only if
			// element's declared type doesn't match the type it is currently being
			// encoded as.  This test is being performed because elements "refs" do not
			// need an xsi:type attribute.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);
		
			// Encode attributes
			encodeAttrs (encoder, xbContext);

			// With ignoreContent, only xsi:nil="true" is written. The attributes are written
			// first, because nothing can follow once the element content has started.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}//encode
	}// End of class:AktenzeichenTyp
}//ns
