/*
 * Three classes map XML complex types to objects and back, each through the same decode and encode
 * path. decode records whether the element is empty, filters attributes and hands over to
 * decodeContent, which walks the child elements in a fixed order and checks each one against the
 * matching particleInfo entry. encode optionally writes xsi:type, then encodeContent writes the
 * children in that same order and throws when a required value is missing.
 * RueckmeldungStrukturierterAntragTyp holds a list of RMCodeTyp and decodes and encodes each entry
 * by calling that class's own decode and encode. Any System.Xml.XmlException raised during
 * decoding is rethrown as XBException.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
	  /// <summary>
	  /// Holds an optional Bezug string, one or more EingabeMessageId strings and three required
	  /// child objects; the references count as present when non-null, while Bezug uses a separate
	  /// flag so presence is tracked apart from the value and even a null string can count as set.
	  /// </summary>
	  public class AktenzeichenRueckmeldungTyp : XBComplexType {
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent does not move the
		/// reader and goes straight to XBOccurrencesException(0), because this type requires
		/// children.
		/// </summary>
		protected bool elementEmpty;
		protected string bezug;
		/// <summary>
		/// When false, the Bezug getters throw and encodeContent leaves out the Bezug element
		/// entirely.
		/// </summary>
		protected bool _set_bezug;
		/// <summary>
		/// Null means unset; both getters create an empty list on first read, so
		/// isSetEingabeMessageId becomes true after a plain read even if nothing is added.
		/// </summary>
		protected System.Collections.Generic.IList<string> eingabeMessageId;
		protected FirmenbuchnummerTyp firmenbuchnummer;
		protected AktenzeichenTyp aktenzeichen;
		protected GerichtsdatenTyp dienststellendaten;

		/// <summary>
		/// Throws XBException instead of returning a default when the flag is false, for example on
		/// a fresh object or after the parameterless setBezug.
		/// </summary>
		public string getBezug() {
			if(!_set_bezug) {
				throw new XBException("field bezug not set");
			}
			return bezug;
		}

		public bool isSetBezug() {
			return _set_bezug;
		}

		/// <summary>
		/// Marks the field as set for any value, including null.
		/// </summary>
		public void setBezug(string value) {
			bezug = value;
			_set_bezug = true;
		}

		public string Bezug {
			get {
				if(!_set_bezug) {
					throw new XBException("field bezug not set");
				}
				return bezug;
			}
			set {
				bezug = value;
				_set_bezug = true;
			}
		}

		/// <summary>
		/// This overload clears only the flag; the old string stays in the field, but the getters
		/// and encodeContent no longer see it.
		/// </summary>
		public void setBezug() {
			_set_bezug = false;
		}

		/// <summary>
		/// There is no list setter, so callers add entries to the list this returns; encoding needs
		/// at least one entry.
		/// </summary>
		public System.Collections.Generic.IList<string> getEingabeMessageId() {
			if(eingabeMessageId == null) {
				eingabeMessageId = new System.Collections.Generic.List<string>();
			}
			return eingabeMessageId;
		}

		public bool isSetEingabeMessageId() {
			return eingabeMessageId != null;
		}

		/// <summary>
		/// Once the list is null, encodeContent throws XBOccurrencesException(0) until the list is
		/// fetched again and filled.
		/// </summary>
		public void unsetEingabeMessageId() {
			eingabeMessageId = null;
		}

		public System.Collections.Generic.IList<string> EingabeMessageId {
			get {
				if(eingabeMessageId == null) {
					eingabeMessageId = new System.Collections.Generic.List<string>();
				}
				return eingabeMessageId;
			}
		}

		/// <summary>
		/// Required children follow a null-means-unset rule, so passing null to setFirmenbuchnummer
		/// unsets the field and makes this getter throw.
		/// </summary>
		public FirmenbuchnummerTyp getFirmenbuchnummer() {
			if(firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}

		public bool isSetFirmenbuchnummer() {
			return firmenbuchnummer != null;
		}

		public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
			firmenbuchnummer = value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer {
			get {
				if(firmenbuchnummer == null) {
					throw new XBException("field firmenbuchnummer not set");
				}
				return firmenbuchnummer;
			}
			set {
				firmenbuchnummer = value;
			}
		}

		public AktenzeichenTyp getAktenzeichen() {
			if(aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			return aktenzeichen;
		}

		public bool isSetAktenzeichen() {
			return aktenzeichen != null;
		}

		public void setAktenzeichen(AktenzeichenTyp value) {
			aktenzeichen = value;
		}

		public AktenzeichenTyp Aktenzeichen {
			get {
				if(aktenzeichen == null) {
					throw new XBException("field aktenzeichen not set");
				}
				return aktenzeichen;
			}
			set {
				aktenzeichen = value;
			}
		}

		public GerichtsdatenTyp getDienststellendaten() {
			if(dienststellendaten == null) {
				throw new XBException("field dienststellendaten not set");
			}
			return dienststellendaten;
		}

		public bool isSetDienststellendaten() {
			return dienststellendaten != null;
		}

		public void setDienststellendaten(GerichtsdatenTyp value) {
			dienststellendaten = value;
		}

		public GerichtsdatenTyp Dienststellendaten {
			get {
				if(dienststellendaten == null) {
					throw new XBException("field dienststellendaten not set");
				}
				return dienststellendaten;
			}
			set {
				dienststellendaten = value;
			}
		}

		/// <summary>
		/// The type declares no attributes: validateAttrs checks nothing, decodeAttr returns false
		/// for every attribute and encodeAttrs writes none.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)  {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {
		}

		/// <summary>
		/// Checks children in the order Bezug (optional), EingabeMessageId (one or more),
		/// Firmenbuchnummer, Aktenzeichen, Dienststellendaten. After each move, localName and
		/// namespaceURI are read again so the next step compares against the element now under the
		/// reader. Returns whether an element remains after the last child.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {
			try {
				bool nextEvent;
				// An empty element has no children, so nextEvent stays false and the else branch
				// at the end throws XBOccurrencesException(0).
				if(elementEmpty) {
					nextEvent = false;
				}
				else {
					nextEvent = XMLStreamHelper.moveToContentElement(reader);
				}

				if(nextEvent) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Bezug is optional, so there is no else branch: an element that does not
					// match falls through to the EingabeMessageId check with the names unchanged.
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						var bezugStr = reader.ReadString();
						// ReadString yields the element text, and BezugTyp.decode converts it; the
						// flag is then set so the getters return the value.
						bezug = BezugTyp.decode(bezugStr, xbContext);
						_set_bezug = true;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					int eingabeMessageCnt = 0;
					// A fresh list replaces any earlier one, so entries from a previous decode on
					// the same object do not carry over.
					eingabeMessageId = new System.Collections.Generic.List<string>();
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), namespaceURI, localName) 
					) {
						// Reads consecutive EingabeMessageId elements until no element remains or
						// a different name appears. For example, three EingabeMessageId elements
						// followed by Firmenbuchnummer give a count of 3 and leave the names
						// pointing at Firmenbuchnummer for the next step.
						while(true) {
							xbContext.decodeSchemaLocationAttrs(reader);
							var eingabeMessageIdStr = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
							eingabeMessageId.Add(eingabeMessageIdStr);
							eingabeMessageCnt++;
							nextEvent = XMLStreamHelper.moveToContentElement(reader);
							if(!nextEvent) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
							if(!XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), namespaceURI, localName)) {
								break;
							}
						}
					}
					// With a count of zero: if no element remains, the required list is reported
					// as missing; if an element remains, it is the wrong element at this position
					// and is reported as unexpected. With a count of one or more, neither test
					// fires.
					if (eingabeMessageCnt < 1 && !nextEvent) {
						throw new XBOccurrencesException(eingabeMessageCnt, "eingabeMessageId");
					}
					else if((eingabeMessageCnt == 0) && nextEvent) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}

					// For a required single child, a match is decoded by the child's own decode. A
					// mismatch throws XBUnexpectedElementException naming the element found, or
					// XBOccurrencesException when no element is left.
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), namespaceURI, localName) 
					) {
						firmenbuchnummer = new FirmenbuchnummerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchnummer.decode(reader, xbContext, false, false);
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "firmenbuchnummer");
						}
					}

					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), namespaceURI, localName) 
					) {
						aktenzeichen = new AktenzeichenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext, false, false);
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "aktenzeichen");
						}
					}

					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), namespaceURI, localName) 
					) {
						dienststellendaten = new GerichtsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext, false, false);
						// The names are not read again after the last child, because the final
						// check reads them straight from the reader.
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "dienststellendaten");
						}
					}

					// The non-short-circuit & gives the same result as && here; when
					// decodeAllContent is true, any element after Dienststellendaten is rejected.
					if(decodeAllContent & nextEvent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Reached when the element is empty or contains no child element at all.
					throw new XBOccurrencesException(0);
				}
				return nextEvent;
			}
			catch(System.Xml.XmlException e) {
				// XmlException is wrapped so callers deal with a single exception type;
				// e.ToString() puts the inner message and stack trace into the new message.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects. Each required-field check runs
		/// just before its element, so on failure the earlier elements have already been passed to
		/// the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {
			if(_set_bezug) {
				encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				string bezugStr = BezugTyp.encode(bezug, xbContext);
				encoder.encodeChars(bezugStr);
				encoder.encodeEndElement();
			}
			// At least one EingabeMessageId is required: a null list and an empty list both throw
			// with count 0, and a list of two writes two elements.
			if(eingabeMessageId == null || eingabeMessageId.Count < 1) {
				throw new XBOccurrencesException((eingabeMessageId == null ? 0 : eingabeMessageId.Count));
			}
			if(eingabeMessageId != null) {
				foreach (var entry_eingabeMessageId in eingabeMessageId)
				{
					encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					string eingabeMessageIdStr = EingabeMessageIdTyp.encode(entry_eingabeMessageId, xbContext);
					encoder.encodeChars(eingabeMessageIdStr);
					encoder.encodeEndElement();
				}
			}
			if(firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// Passing null as elemDeclType keeps the child from writing xsi:type, and false makes
			// it write its content.
			firmenbuchnummer.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			aktenzeichen.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(dienststellendaten == null) {
				throw new XBException("field dienststellendaten not set");
			}
			encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			dienststellendaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

		}

		/// <summary>
		/// Entry point for a reader positioned on this element's start tag. Namespace declarations
		/// are read first, and emptiness is recorded while the reader is still on the element node,
		/// before the loop moves it onto attributes. Content is decoded with decodeAllContent true,
		/// so trailing elements are rejected.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool bMore = reader.MoveToFirstAttribute(); bMore; bMore = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace (type, nil, schemaLocation) and
				// namespace declarations are skipped, so only other attributes reach decodeAttr;
				// its false result is ignored.
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			// isNilled comes from the caller; a nilled element must be empty, and the fields keep
			// their current values.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// When a declared element type is given and differs from XSD_TYPE, xsi:type records the
		/// actual type. With ignoreContent, xsi:nil="true" is written instead of children, so no
		/// required-field check runs.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  {
			encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "AktenzeichenRueckmeldungTyp");
		/// <summary>
		/// Child element names in schema order. decodeContent looks them up by index 0 to 4, so the
		/// array order must match the sequence the decoder walks.
		/// </summary>
		protected static object[] particleInfo = 
			{ new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EingabeMessageId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Firmenbuchnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Aktenzeichen"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Dienststellendaten") };
	}
	  /// <summary>
	  /// A pair of required text children, Code and Meldung, stored as plain strings without set
	  /// flags or conversion; unlike the class above, the getters return null instead of throwing
	  /// when a value is unset.
	  /// </summary>
	  public class RMCodeTyp : XBComplexType {
		protected bool elementEmpty;
		protected string code;
		protected string meldung;

		public string getCode() {
			return code;
		}

		public void setCode(string value) {
			code = value;
		}

		public string Code {
			get {
				return code;
			}
			set {
				code = value;
			}
		}

		public string getMeldung() {
			return meldung;
		}

		public void setMeldung(string value) {
			meldung = value;
		}

		public string Meldung {
			get {
				return meldung;
			}
			set {
				meldung = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)  {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {
		}

		/// <summary>
		/// Decodes Code and then Meldung strictly in that order; if either is missing or out of
		/// place, decoding throws. The ReadString text is stored as-is, with no type-specific
		/// decode helper.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {
			try {
				bool nextEvent;
				if(elementEmpty) {
					nextEvent = false;
				}
				else {
					nextEvent = XMLStreamHelper.moveToContentElement(reader);
				}

				if(nextEvent) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						var codeV = reader.ReadString();
						code = codeV;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "code");
						}
					}

					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						var meldungV = reader.ReadString();
						meldung = meldungV;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "meldung");
						}
					}

					if(decodeAllContent & nextEvent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return nextEvent;
			}
			catch(System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes both elements on every call and passes the stored strings to encodeChars
		/// unchanged, with no set check and no conversion.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {
			encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var codeV = code;
			encoder.encodeChars(codeV);
			encoder.encodeEndElement();

			encoder.encodeStartElement("Meldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var meldungV = meldung;
			encoder.encodeChars(meldungV);
			encoder.encodeEndElement();

		}

		/// <summary>
		/// Same entry sequence as AktenzeichenRueckmeldungTyp.decode. When called from
		/// RueckmeldungStrukturierterAntragTyp, this runs once for each Rueckmeldung element.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool bMore = reader.MoveToFirstAttribute(); bMore; bMore = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  {
			encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "RMCodeTyp");
		protected static object[] particleInfo = 
			{ new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Code"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Meldung") };
	}
	  /// <summary>
	  /// Three required strings, followed by one or more nested RMCodeTyp entries. EingabeMessageId
	  /// passes through EingabeMessageIdTyp decode and encode, while the two software strings are
	  /// copied raw.
	  /// </summary>
	  public class RueckmeldungStrukturierterAntragTyp : XBComplexType {
		protected bool elementEmpty;
		protected string eingabeMessageId;
		protected string einbringerSoftware;
		protected string einbringerSoftwareVersion;
		/// <summary>
		/// Created on demand by the getters and replaced with a new list by decodeContent; encoding
		/// requires at least one entry.
		/// </summary>
		protected System.Collections.Generic.IList<RMCodeTyp> rueckmeldung;

		public string getEingabeMessageId() {
			return eingabeMessageId;
		}

		public void setEingabeMessageId(string value) {
			eingabeMessageId = value;
		}

		public string EingabeMessageId {
			get {
				return eingabeMessageId;
			}
			set {
				eingabeMessageId = value;
			}
		}

		public string getEinbringerSoftware() {
			return einbringerSoftware;
		}

		public void setEinbringerSoftware(string value) {
			einbringerSoftware = value;
		}

		public string EinbringerSoftware {
			get {
				return einbringerSoftware;
			}
			set {
				einbringerSoftware = value;
			}
		}

		public string getEinbringerSoftwareVersion() {
			return einbringerSoftwareVersion;
		}

		public void setEinbringerSoftwareVersion(string value) {
			einbringerSoftwareVersion = value;
		}

		public string EinbringerSoftwareVersion {
			get {
				return einbringerSoftwareVersion;
			}
			set {
				einbringerSoftwareVersion = value;
			}
		}

		public System.Collections.Generic.IList<RMCodeTyp> getRueckmeldung() {
			if(rueckmeldung == null) {
				rueckmeldung = new System.Collections.Generic.List<RMCodeTyp>();
			}
			return rueckmeldung;
		}

		public bool isSetRueckmeldung() {
			return rueckmeldung != null;
		}

		public void unsetRueckmeldung() {
			rueckmeldung = null;
		}

		public System.Collections.Generic.IList<RMCodeTyp> Rueckmeldung {
			get {
				if(rueckmeldung == null) {
					rueckmeldung = new System.Collections.Generic.List<RMCodeTyp>();
				}
				return rueckmeldung;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)  {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {
		}

		/// <summary>
		/// Same stepwise pattern as above: three required single elements, each checked against
		/// particleInfo[0..2], then the repeating Rueckmeldung element at particleInfo[3].
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {
			try {
				bool nextEvent;
				if(elementEmpty) {
					nextEvent = false;
				}
				else {
					nextEvent = XMLStreamHelper.moveToContentElement(reader);
				}

				if(nextEvent) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// Unlike the two software strings, this value is converted by
						// EingabeMessageIdTyp.decode, matching the encode side.
						var eingabeMessageIdV = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
						eingabeMessageId = eingabeMessageIdV;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "eingabeMessageId");
						}
					}

					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						var einbringerSoftwareV = reader.ReadString();
						einbringerSoftware = einbringerSoftwareV;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "einbringerSoftware");
						}
					}

					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), namespaceURI, localName) 
					) {
						xbContext.decodeSchemaLocationAttrs(reader);
						var einbringerSoftwareVersionV = reader.ReadString();
						einbringerSoftwareVersion = einbringerSoftwareVersionV;
						nextEvent = XMLStreamHelper.moveToContentElement(reader);
						if(nextEvent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if(nextEvent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} 
						else {
							throw new XBOccurrencesException(0, "einbringerSoftwareVersion");
						}
					}

					int rueckmeldungCnt = 0;
					rueckmeldung = new System.Collections.Generic.List<RMCodeTyp>();
					if(nextEvent 
							&& XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), namespaceURI, localName) 
					) {
						// Each Rueckmeldung is decoded into a new RMCodeTyp, whose decode also
						// rejects anything after Code and Meldung. For example, two Rueckmeldung
						// elements followed by the end of the parent give a count of 2, nextEvent
						// false and a return value of false.
						while(true) {
							var rueckmeldungV = new RMCodeTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							rueckmeldungV.decode(reader, xbContext, false, false);
							rueckmeldung.Add(rueckmeldungV);
							rueckmeldungCnt++;
							nextEvent = XMLStreamHelper.moveToContentElement(reader);
							if(!nextEvent) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
							if(!XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), namespaceURI, localName)) {
								break;
							}
						}
					}
					// The same zero-count rule as EingabeMessageId above: report a missing list
					// when nothing remains, or an unexpected element when something else stands
					// here.
					if (rueckmeldungCnt < 1 && !nextEvent) {
						throw new XBOccurrencesException(rueckmeldungCnt, "rueckmeldung");
					}
					else if((rueckmeldungCnt == 0) && nextEvent) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}

					if(decodeAllContent & nextEvent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return nextEvent;
			}
			catch(System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// The three strings are written before the Rueckmeldung count is checked, so an empty list
		/// throws only after they are already in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {
			encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var eingabeMessageIdV = EingabeMessageIdTyp.encode(eingabeMessageId, xbContext);
			encoder.encodeChars(eingabeMessageIdV);
			encoder.encodeEndElement();

			encoder.encodeStartElement("EinbringerSoftware", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var einbringerSoftwareV = einbringerSoftware;
			encoder.encodeChars(einbringerSoftwareV);
			encoder.encodeEndElement();

			encoder.encodeStartElement("EinbringerSoftwareVersion", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var einbringerSoftwareVersionV = einbringerSoftwareVersion;
			encoder.encodeChars(einbringerSoftwareVersionV);
			encoder.encodeEndElement();

			// An empty or null list throws XBOccurrencesException(0); three entries produce three
			// Rueckmeldung elements, each wrapping the Code and Meldung written by
			// RMCodeTyp.encodeContent.
			if(rueckmeldung == null || rueckmeldung.Count < 1) {
				throw new XBOccurrencesException((rueckmeldung == null ? 0 : rueckmeldung.Count));
			}
			if(rueckmeldung != null) {
				foreach(var entry_rueckmeldung in rueckmeldung) {
					encoder.encodeStartElement("Rueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					entry_rueckmeldung.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool bMore = reader.MoveToFirstAttribute(); bMore; bMore = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same xsi:type and xsi:nil handling as the other two encode methods; child entries are
		/// encoded with a null declared type, so they never carry xsi:type.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  {
			encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "RueckmeldungStrukturierterAntragTyp");
		protected static object[] particleInfo = 
			{ new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EingabeMessageId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EinbringerSoftware"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EinbringerSoftwareVersion"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Rueckmeldung") };
	}
}
