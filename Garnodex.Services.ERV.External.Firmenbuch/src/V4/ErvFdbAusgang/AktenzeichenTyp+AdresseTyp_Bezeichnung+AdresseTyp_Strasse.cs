/*
 * Converts three XML complex types to objects and back: a case reference made of six fixed fields,
 * and two address parts that each hold one to three text lines. Each class takes the same path.
 * decode records namespaces and whether the element is empty, and passes attributes outside the
 * xsi and xmlns namespaces to decodeAttr. It then either asserts that a nilled element is empty or
 * calls decodeContent, which walks child elements in the order held in particleInfo. encode writes
 * namespaces, an xsi:type when the declared type differs, attributes, and then either xsi:nil or
 * encodeContent, with the same length and pattern rules applied on reading and writing.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	/// <summary>
	/// Holds a case reference of six required child elements in fixed order: four strings checked
	/// by pattern and exact length, a year string, and an unsigned number.
	/// </summary>
	public class AktenzeichenTyp : XBComplexType
	{
		// Element names and element namespaces.
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AktenzeichenTyp");

		/// <summary>
		/// Expected child element names in sequence order; decodeContent matches the reader's
		/// current element against index 0 to 5 in turn, so reordering this array changes which
		/// element each field is read from.
		/// </summary>
		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststelle"), 
			 
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Geschaeftsabteilung"), 
			 
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gattung"), 
			 
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzahl"), 
			 
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Jahr"), 
			 
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")}; 

		/// <summary>
		/// Set by decode before decodeContent runs; true makes decodeContent see no content at all,
		/// which ends in an occurrences error because every child is required.
		/// </summary>
		protected bool elementEmpty;

protected String dienststelle;

protected String geschaeftsabteilung;

protected String gattung;

/// <summary>
/// Parsed from collapsed whitespace by decodeContent, so it can only hold what
/// XBSimpleType.parseUInt32 accepts; it has no pattern or length rule of its own.
/// </summary>
protected uint aktenzahl;

protected String jahr;

protected String pruefzeichen;

		public string getDienststelle ()
		{
			return dienststelle;
		}

		public void setDienststelle (String value)
		{
			this.dienststelle = value;
		}
		public string Dienststelle
		{
			get
			{
				return this.dienststelle;
			}
			set
			{
				this.dienststelle = value;
			}
		}

		public string getGeschaeftsabteilung ()
		{
			return geschaeftsabteilung;
		}

		public void setGeschaeftsabteilung (String value)
		{
			this.geschaeftsabteilung = value;
		}
		public string Geschaeftsabteilung
		{
			get
			{
				return this.geschaeftsabteilung;
			}
			set
			{
				this.geschaeftsabteilung = value;
			}
		}

		public string getGattung ()
		{
			return gattung;
		}

		public void setGattung (String value)
		{
			this.gattung = value;
		}
		public string Gattung
		{
			get
			{
				return this.gattung;
			}
			set
			{
				this.gattung = value;
			}
		}

		public uint getAktenzahl ()
		{
			return aktenzahl;
		}

		public void setAktenzahl (uint value)
		{
			this.aktenzahl = value;
		}
		public uint Aktenzahl
		{
			get
			{
				return this.aktenzahl;
			}
			set
			{
				this.aktenzahl = value;
			}
		}

		public string getJahr ()
		{
			return jahr;
		}

		public void setJahr (String value)
		{
			this.jahr = value;
		}
		public string Jahr
		{
			get
			{
				return this.jahr;
			}
			set
			{
				this.jahr = value;
			}
		}

		public string getPruefzeichen ()
		{
			return pruefzeichen;
		}

		public void setPruefzeichen (String value)
		{
			this.pruefzeichen = value;
		}
		public string Pruefzeichen
		{
			get
			{
				return this.pruefzeichen;
			}
			set
			{
				this.pruefzeichen = value;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (String name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}	

		/// <summary>
		/// Shared validators built once in the static constructor; decodeContent and encodeContent
		/// both call them, so a value must pass its pattern both when read and when written.
		/// </summary>
		private static XBPatternValidator dienststelle_patval;
		private static XBPatternValidator geschaeftsabteilung_patval;
		private static XBPatternValidator gattung_patval;
		private static XBPatternValidator jahr_patval;
		private static XBPatternValidator pruefzeichen_patval;
		/// <summary>
		/// Registers one pattern per string field: three digits, three digits, the literal "Fr",
		/// two digits, and a single letter from the listed set. The exact-length checks beside each
		/// validate call pin the length separately.
		/// </summary>
		static AktenzeichenTyp ()
		{
			dienststelle_patval = new XBPatternValidator ();
			dienststelle_patval.addPattern("[0-9]{3}");
			geschaeftsabteilung_patval = new XBPatternValidator ();
			geschaeftsabteilung_patval.addPattern("[0-9]{3}");
			gattung_patval = new XBPatternValidator ();
			gattung_patval.addPattern("Fr");
			jahr_patval = new XBPatternValidator ();
			jahr_patval.addPattern("[0-9]{2}");
			pruefzeichen_patval = new XBPatternValidator ();
			pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
		}	

		/// <summary>
		/// Reads the six children strictly in sequence; each step either stores a validated value
		/// and advances the reader, or throws. For a missing child it throws
		/// XBUnexpectedElementException when another element stands in its place, or
		/// XBOccurrencesException when content has run out. Returns whether the reader still stands
		/// on an element, and with decodeAllContent true any such leftover element is an error.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				// The empty flag must come from decode, because by this point the reader has moved
				// over the attributes and can no longer tell an empty element by itself.
				if (elementEmpty) {
					moreContent = false;
				} else {
					moreContent = XMLStreamHelper.moveToContentElement ( reader);
				}

				if (moreContent) {
					String contentName = null;
					String contentNamespace = null;
					contentName = reader.LocalName;
					contentNamespace = reader.NamespaceURI;

					// moreContent is tested again in each block because the block before may have
					// consumed the last child and set it false.
					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						// Pattern first, then exact length: "12" for Dienststelle passes neither,
						// while "123" passes both and is stored.
						dienststelle_patval.validate (tmpValue);
						dienststelle = tmpValue;
						// Exactly three characters are required; any other length throws with the
						// length found.
						if (dienststelle.Length < 3 || dienststelle.Length > 3) {
							throw new XBLengthVioException (dienststelle.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement (reader);

						if (moreContent) {
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					} else {
						// The first missing child decides the error: an unknown element yields its
						// name, running out of elements yields the occurrence count 0.
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "dienststelle");
						}
					}

					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						geschaeftsabteilung_patval.validate (tmpValue);
						geschaeftsabteilung = tmpValue;
						if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
							throw new XBLengthVioException (geschaeftsabteilung.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement (reader);

						if (moreContent) {
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "geschaeftsabteilung");
						}
					}

					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [2], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						gattung_patval.validate (tmpValue);
						gattung = tmpValue;
						if (gattung.Length < 2 || gattung.Length > 2) {
							throw new XBLengthVioException (gattung.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement (reader);

						if (moreContent) {
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "gattung");
						}
					}

					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [3], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						// Surrounding whitespace is collapsed before parsing, so text " 123 "
						// becomes "123" and then 123u.
						tmpValue = XBSimpleType.whitespaceCollapse (tmpValue);
						aktenzahl = XBSimpleType.parseUInt32 (tmpValue);
						moreContent = XMLStreamHelper.moveToContentElement (reader);

						if (moreContent) {
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "aktenzahl");
						}
					}

					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [4], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						jahr_patval.validate (tmpValue);
						jahr = tmpValue;
						// Two characters exactly; "2024" fails the check here even if it passed
						// the pattern check.
						if (jahr.Length < 2 || jahr.Length > 2) {
							throw new XBLengthVioException (jahr.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement (reader);

						if (moreContent) {
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "jahr");
						}
					}

					if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [5], contentNamespace, contentName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();

						pruefzeichen_patval.validate (tmpValue);
						pruefzeichen = tmpValue;
						// Exactly one character; the name is not refreshed after this last child,
						// because decodeAllContent only needs to know whether anything follows.
						if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
							throw new XBLengthVioException (pruefzeichen.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement (reader);
					} else {
						if (moreContent) {
							throw new XBUnexpectedElementException (contentNamespace, contentName);
						} else {
							throw new XBOccurrencesException (0, "pruefzeichen");
						}
					}

					// With decodeAllContent true, a seventh element after Pruefzeichen is rejected
					// by its own name.
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Reached for an empty element or one with no child elements; all six children
					// are mandatory.
					throw new XBOccurrencesException (0);
				}
				return moreContent;
			} catch (System.Xml.XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Writes the six children in schema order, each rule checked just before its element, so a
		/// failure partway leaves the earlier elements already written to the encoder. The string
		/// fields must be non-null, since their Length is read first.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// Same exact-length rule as on decode, so an object built by hand cannot be written
			// with a value decode would reject.
			if (dienststelle.Length < 3 || dienststelle.Length > 3) {
				throw new XBLengthVioException (dienststelle.Length);
			}
			String encDienststelle = dienststelle;
			dienststelle_patval.validate (encDienststelle);
			encoder.encodeStartElement ("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars (encDienststelle);
			encoder.encodeEndElement ();

			if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
				throw new XBLengthVioException (geschaeftsabteilung.Length);
			}
			String encGeschaeftsabteilung = geschaeftsabteilung;
			geschaeftsabteilung_patval.validate (encGeschaeftsabteilung);
			encoder.encodeStartElement ("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars (encGeschaeftsabteilung);
			encoder.encodeEndElement ();

			if (gattung.Length < 2 || gattung.Length > 2) {
				throw new XBLengthVioException (gattung.Length);
			}
			String encGattung = gattung;
			gattung_patval.validate (encGattung);
			encoder.encodeStartElement ("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars (encGattung);
			encoder.encodeEndElement ();

			// A uint's decimal text holds only digits, so it is written without escaping and with
			// no pattern check.
			String encAktenzahl = aktenzahl.ToString ();
			encoder.encodeStartElement ("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeCharsNoEscaping (encAktenzahl);
			encoder.encodeEndElement ();

			if (jahr.Length < 2 || jahr.Length > 2) {
				throw new XBLengthVioException (jahr.Length);
			}
			String encJahr = jahr;
			jahr_patval.validate (encJahr);
			encoder.encodeStartElement ("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars (encJahr);
			encoder.encodeEndElement ();

			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
				throw new XBLengthVioException (pruefzeichen.Length);
			}
			String encPruefzeichen = pruefzeichen;
			pruefzeichen_patval.validate (encPruefzeichen);
			encoder.encodeStartElement ("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars (encPruefzeichen);
			encoder.encodeEndElement ();
		}

		/// <summary>
		/// Entry point for reading this type; decodeContent depends on the elementEmpty flag set
		/// here, so it must not be called alone.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			// The empty check is taken before the attribute loop moves the reader onto the
			// attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the schema-instance and namespace-declaration namespaces are
				// skipped; every other attribute goes to decodeAttr, which here returns false
				// without storing anything.
				if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
					this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			this.validateAttrs (null);
			// For a nilled element no children are read; the element must be empty or the assert
			// fails.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				// decodeAllContent is true, so any element after the last expected child causes an
				// error.
				this.decodeContent (reader, xbContext, true);
			}
		}

		/// <summary>
		/// elemDeclType is the type the enclosing element is declared with; ignoreContent writes
		/// xsi:nil="true" in place of the six children.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);
			// xsi:type is written only when a declared type was passed and it differs from this
			// type, so readers can tell which type was encoded.
			if (elemDeclType != null && false == XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent (encoder, xbContext);
			}
		}

	}

	/// <summary>
	/// Holds one to three text lines of 1 to 38 characters each; the array may be longer than the
	/// count of lines in use.
	/// </summary>
	public class AdresseTyp_Bezeichnung : XBComplexType
	{
		// Element names and element namespaces.
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp_Bezeichnung");

		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile")}; 

		protected bool elementEmpty;

		/// <summary>
		/// Backing array; after decode it always has three slots, of which only the first
		/// _length_zeile are filled.
		/// </summary>
		protected String[] zeile;
		/// <summary>
		/// Count of lines in use; getters and encodeContent read only this many entries, never the
		/// whole array.
		/// </summary>
		protected int _length_zeile;

		/// <summary>
		/// Returns a copy of the lines in use, so a caller editing the result does not change this
		/// object; after decoding two lines the stored array has three slots but two are returned.
		/// </summary>
		public string[] getZeile ()
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");				
			}
			String[] retval = new String[_length_zeile];
			Array.Copy ( this.zeile, retval,  this._length_zeile);
			return retval;
		}
		/// <summary>
		/// Index must be below the count in use, else XBArrayException, even where the backing
		/// array has a spare slot.
		/// </summary>
		public string getZeile (int index)
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			if (index >= _length_zeile) {
				throw new XBArrayException (index);
			}
			return zeile [index];
		}

		public int getZeileLength ()
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			return _length_zeile;
		}

		/// <summary>
		/// Tells whether the lines were set at all; the other getters throw XBException while the
		/// array is null.
		/// </summary>
		public bool isSetZeile ()
		{
			return zeile != null;
		}

		/// <summary>
		/// Stores a copy of the given array, so later changes to the caller's array do not reach
		/// this object.
		/// </summary>
		public void setZeile (String[] value)
		{
			this.zeile = new String[value.Length];
			value.CopyTo (this.zeile, 0);
			this._length_zeile = value.Length;
		}
		/// <summary>
		/// Changes a single line in place; the array must already exist and the index must be below
		/// the count.
		/// </summary>
		public void setZeile (int index, String value)
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			if (index >= _length_zeile) {
				throw new XBArrayException (index);
			}
			zeile [index] = value;
		}
		/// <summary>
		/// Allocates length empty entries and sets the count; each entry must be set with
		/// setZeile(index, value) before encoding, since encodeContent reads the Length of every
		/// entry.
		/// </summary>
		public void setZeile (int length)
		{
			this._length_zeile = length;
			zeile = new String[length]; 
		}
		/// <summary>
		/// Property form of getZeile and setZeile; the getter returns a copy of the lines in use,
		/// and the setter stores a copy sized to the given array.
		/// </summary>
		public string[] Zeile
		{
			get
			{
				if (zeile == null) {
					throw new XBException ("field zeile not set");				
				}
				String[] retval = new String[_length_zeile];
				Array.Copy ( this.zeile, retval,  this._length_zeile);
				return retval;
			}
			set
			{
				this.zeile = value;
				zeile = new String[value.Length];
				value.CopyTo (zeile, 0);
				_length_zeile = value.Length;
			}
		}


		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (String name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}	

		/// <summary>
		/// Collects consecutive Zeile elements, at most three; a fourth one stays unread and, with
		/// decodeAllContent true, causes XBUnexpectedElementException. Trace of four lines: three
		/// are stored, the loop stops with the reader on the fourth, and the final check throws
		/// with its name.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				} else {
					moreContent = XMLStreamHelper.moveToContentElement ( reader);
				}

				if (moreContent) {
					String contentName = null;
					String contentNamespace = null;
					contentName = reader.LocalName;
					contentNamespace = reader.NamespaceURI;
					// Count and array are reset here, so decoding into a reused object drops
					// earlier lines.
					_length_zeile = 0;
					zeile = new String[3];
					if (moreContent) {
						// The loop ends either when an element other than Zeile appears or through
						// the break after the third line or the last element.
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], contentNamespace, contentName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							String tmpValue = reader.ReadString ();
							zeile [_length_zeile] = tmpValue;
							// Each line is checked as soon as it is stored; an empty Zeile element
							// or one longer than 38 characters stops decoding.
							if (zeile [_length_zeile].Length < 1 || zeile[_length_zeile].Length > 38) {
								throw new XBLengthVioException (zeile [_length_zeile].Length);
							}
							_length_zeile++;
							moreContent = XMLStreamHelper.moveToContentElement (reader);
							// The break on three keeps the next write inside the three-slot array.
							if (!moreContent || _length_zeile >= 3) {
								break;
							}
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					}

					// Zero lines read means the first child was not a Zeile: if content remains,
					// the unexpected element's name is reported.
					if (_length_zeile < 1 && !moreContent) {
						throw new XBOccurrencesException (_length_zeile, "zeile");
					} 					if (_length_zeile == 0 && moreContent) {
						throw new XBUnexpectedElementException (contentNamespace, contentName);
					} 
					// Any element left after up to three lines is rejected when the whole content
					// must be consumed.
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException (0);
				}
				return moreContent;
			} catch (System.Xml.XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Checks the line count before writing anything, then checks each line's length as it
		/// writes it, so an over-long second line fails after the first line was written.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// One to three lines are required; a null array reports a count of 0.
			if (zeile == null || _length_zeile < 1 || _length_zeile > 3) {
				throw new XBOccurrencesException(((zeile == null) ? 0 : _length_zeile));
			}

			if (zeile != null) {
				for (int i = 0; i < _length_zeile; ++i) {
					if (zeile[i].Length < 1 || zeile[i].Length > 38) {
						throw new XBLengthVioException(zeile[i].Length);
					}
					String encZeile = zeile [i];
					encoder.encodeStartElement ("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					encoder.encodeChars (encZeile);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Same reading sequence as in AktenzeichenTyp: namespaces, the empty flag, attributes
		/// other than xsi and xmlns, then either the empty assert for nil or decodeContent with
		/// full consumption.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
					this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			this.validateAttrs (null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				this.decodeContent (reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes xsi:type only for a differing declared type, then either xsi:nil or the Zeile
		/// lines.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);
			if (elemDeclType != null && false == XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent (encoder, xbContext);
			}
		}

	}

	/// <summary>
	/// Same shape and rules as AdresseTyp_Bezeichnung, with up to three lines, except that each
	/// line may hold 1 to 80 characters.
	/// </summary>
	public class AdresseTyp_Strasse : XBComplexType
	{
		// Element names and element namespaces.
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp_Strasse");

		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile")}; 

		protected bool elementEmpty;

		protected String[] zeile;
		protected int _length_zeile;

		public string[] getZeile ()
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");				
			}
			String[] retval = new String[_length_zeile];
			Array.Copy ( this.zeile, retval,  this._length_zeile);
			return retval;
		}
		public string getZeile (int index)
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			if (index >= _length_zeile) {
				throw new XBArrayException (index);
			}
			return zeile [index];
		}

		public int getZeileLength ()
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			return _length_zeile;
		}

		public bool isSetZeile ()
		{
			return zeile != null;
		}

		public void setZeile (String[] value)
		{
			this.zeile = new String[value.Length];
			value.CopyTo (this.zeile, 0);
			this._length_zeile = value.Length;
		}
		public void setZeile (int index, String value)
		{
			if (zeile == null) {
				throw new XBException ("field zeile not set");
			}
			if (index >= _length_zeile) {
				throw new XBArrayException (index);
			}
			zeile [index] = value;
		}
		public void setZeile (int length)
		{
			this._length_zeile = length;
			zeile = new String[length]; 
		}
		public string[] Zeile
		{
			get
			{
				if (zeile == null) {
					throw new XBException ("field zeile not set");				
				}
				String[] retval = new String[_length_zeile];
				Array.Copy ( this.zeile, retval,  this._length_zeile);
				return retval;
			}
			set
			{
				this.zeile = value;
				zeile = new String[value.Length];
				value.CopyTo (zeile, 0);
				_length_zeile = value.Length;
			}
		}


		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (String name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}	

		/// <summary>
		/// Reads up to three Zeile elements into a fresh three-slot array; a fourth or any other
		/// trailing element fails when decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				} else {
					moreContent = XMLStreamHelper.moveToContentElement ( reader);
				}

				if (moreContent) {
					String contentName = null;
					String contentNamespace = null;
					contentName = reader.LocalName;
					contentNamespace = reader.NamespaceURI;
					_length_zeile = 0;
					zeile = new String[3];
					if (moreContent) {
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], contentNamespace, contentName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							String tmpValue = reader.ReadString ();
							zeile [_length_zeile] = tmpValue;
							// Line length limit here is 1 to 80; an 81-character line throws
							// XBLengthVioException(81).
							if (zeile [_length_zeile].Length < 1 || zeile[_length_zeile].Length > 80) {
								throw new XBLengthVioException (zeile [_length_zeile].Length);
							}
							_length_zeile++;
							moreContent = XMLStreamHelper.moveToContentElement (reader);
							// Stops after three lines so the next write cannot pass the end of the
							// three-slot array.
							if (!moreContent || _length_zeile >= 3) {
								break;
							}
							contentName = reader.LocalName;
							contentNamespace = reader.NamespaceURI;
						}
					}

					// No lines read with content left means the first child was another element,
					// reported by name below.
					if (_length_zeile < 1 && !moreContent) {
						throw new XBOccurrencesException (_length_zeile, "zeile");
					} 					if (_length_zeile == 0 && moreContent) {
						throw new XBUnexpectedElementException (contentNamespace, contentName);
					} 
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException (0);
				}
				return moreContent;
			} catch (System.Xml.XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Requires one to three lines, then checks each line against the 1 to 80 limit just before
		/// writing it.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (zeile == null || _length_zeile < 1 || _length_zeile > 3) {
				throw new XBOccurrencesException(((zeile == null) ? 0 : _length_zeile));
			}

			if (zeile != null) {
				for (int i = 0; i < _length_zeile; ++i) {
					if (zeile[i].Length < 1 || zeile[i].Length > 80) {
						throw new XBLengthVioException(zeile[i].Length);
					}
					String encZeile = zeile [i];
					encoder.encodeStartElement ("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					encoder.encodeChars (encZeile);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Reading must start here so that elementEmpty is set before decodeContent; nilled
		/// elements must be empty.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
					this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			this.validateAttrs (null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				this.decodeContent (reader, xbContext, true);
			}
		}

		/// <summary>
		/// ignoreContent writes xsi:nil="true" and no Zeile lines; otherwise encodeContent enforces
		/// the count and length rules.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);
			if (elemDeclType != null && false == XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent (encoder, xbContext);
			}
		}

	}

}
