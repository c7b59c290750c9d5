/*
 * Maps one XML complex type with eleven child elements to and from C# fields, using the XBinder
 * runtime. The fields hold the decoded values. Required reference fields and the flagged
 * Ordnungsnummer throw when read unset, and isSet methods report presence. decode reads the
 * element's namespaces and attributes, then calls decodeContent, which walks the child elements in
 * the fixed order of particleInfo. encode writes namespaces, an optional xsi:type and attributes,
 * then calls encodeContent, which writes the children in that same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	/// <summary>
	/// createObject can return ZahlungTyp and SonstigerBeschlussTyp through this return type, so
	/// both derive from this class and inherit its virtual decode and encode hooks.
	/// </summary>
	public class Zustellstueckdaten : XBComplexType
	{
		/// <summary>
		/// createObject and encode compare against this name, the first to pick the class to build
		/// and the second to decide whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Zustellstueckdaten");

		/// <summary>
		/// Indices 0 to 10 give the element names in the exact order decodeContent expects them.
		/// decodeContent looks each name up by index, so reordering or inserting entries shifts
		/// every lookup.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "DokId"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "EingabeMessageId"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Firmenbuchnummer"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Aktenzeichen"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Ordnungsnummer"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Dienststellendaten"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Empfaenger"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Fertigung"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Antragsdaten"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Firmenbuchsache"),
			new XBQualifiedName (_ErvFdbAusgang.NS_URI, "Verfahrensschritt")
		};

		/// <summary>
		/// decode sets this from the reader before reading attributes. When it is true,
		/// decodeContent reads nothing and throws an occurrences error, because DokId is required.
		/// </summary>
		protected bool elementEmpty;
		protected string dokId;
		/// <summary>
		/// A null list means the element is not set. A non-null list holds zero or more repeated
		/// EingabeMessageId values in document order.
		/// </summary>
		protected IList<string> eingabeMessageId;
		protected FirmenbuchnummerTyp firmenbuchnummer;
		protected AktenzeichenTyp aktenzeichen;
		protected UInt16 ordnungsnummer;
		/// <summary>
		/// UInt16 cannot be null, so this flag records presence separately. A stored 0 with the
		/// flag false counts as absent, and encodeContent then omits the element.
		/// </summary>
		protected bool _set_ordnungsnummer;
		protected GerichtsdatenTyp dienststellendaten;
		protected EmpfaengerTyp empfaenger;
		protected FertigungTyp fertigung;
		protected AntragsdatenTyp antragsdaten;
		protected FirmenbuchsacheTyp firmenbuchsache;
		protected VerfahrensschrittTyp verfahrensschritt;
		/// <summary>
		/// Returns this base class for a null name or this type's own name, and the matching
		/// subclass for either of the two known subtype names. Any other name throws
		/// XBValidationException, so a new subtype must be added here before it can be decoded by
		/// name.
		/// </summary>
		public static Zustellstueckdaten createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE)) {
				return new Zustellstueckdaten();
			} else if (type.equals(ZahlungTyp.XSD_TYPE)) {
				return new ZahlungTyp();
			} else if (type.equals(SonstigerBeschlussTyp.XSD_TYPE)) {
				return new SonstigerBeschlussTyp();
			}
			throw new XBValidationException("unknown type:" + (Object)type);
		}

		public String getDokId()
		{
			return dokId;
		}

		public void setDokId(String value)
		{
			this.dokId = value;
		}

		public String DokId {
			get {
				return dokId;
			}
			set {
				this.dokId = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access. Merely calling this getter therefore makes
		/// isSetEingabeMessageId return true, although an empty list still encodes to no elements.
		/// </summary>
		public IList<String> getEingabeMessageId()
		{
			if (eingabeMessageId == null) {
				eingabeMessageId = new List<String>();
			}
			return eingabeMessageId;
		}

		/// <summary>
		/// Tests only for null, so an empty list counts as set.
		/// </summary>
		public bool isSetEingabeMessageId()
		{
			return eingabeMessageId != null;
		}

		public void unsetEingabeMessageId()
		{
			this.eingabeMessageId = null;
		}

		/// <summary>
		/// No setter exists. Callers fill the returned list in place, and only
		/// unsetEingabeMessageId returns the field to null.
		/// </summary>
		public IList<String> EingabeMessageId {
			get {
				if (eingabeMessageId == null) {
					eingabeMessageId = new List<String>();
				}
				return eingabeMessageId;
			}
		}

		/// <summary>
		/// Throws XBException instead of returning null when unset. Callers that allow absence
		/// should check isSetFirmenbuchnummer first. The other reference getters below follow the
		/// same pattern.
		/// </summary>
		public FirmenbuchnummerTyp getFirmenbuchnummer()
		{
			if (firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}

		public bool isSetFirmenbuchnummer()
		{
			return firmenbuchnummer != null;
		}

		public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
		{
			this.firmenbuchnummer = value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer {
			get {
				if (firmenbuchnummer == null) {
					throw new XBException("field firmenbuchnummer not set");
				}
				return firmenbuchnummer;
			}
			set {
				this.firmenbuchnummer = value;
			}
		}

		public AktenzeichenTyp getAktenzeichen()
		{
			if (aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			return aktenzeichen;
		}

		public bool isSetAktenzeichen()
		{
			return aktenzeichen != null;
		}

		public void setAktenzeichen(AktenzeichenTyp value)
		{
			this.aktenzeichen = value;
		}

		public AktenzeichenTyp Aktenzeichen {
			get {
				if (aktenzeichen == null) {
					throw new XBException("field aktenzeichen not set");
				}
				return aktenzeichen;
			}
			set {
				this.aktenzeichen = value;
			}
		}

		/// <summary>
		/// Throws whenever the flag is false, even if an earlier value is still stored in the
		/// field.
		/// </summary>
		public UInt16 getOrdnungsnummer()
		{
			if (!_set_ordnungsnummer) {
				throw new XBException("field ordnungsnummer not set");
			}
			return ordnungsnummer;
		}

		public bool isSetOrdnungsnummer()
		{
			return _set_ordnungsnummer;
		}

		public void setOrdnungsnummer(UInt16 value)
		{
			this.ordnungsnummer = value;
			_set_ordnungsnummer = true;
		}

		/// <summary>
		/// This parameterless overload clears only the presence flag and keeps the old number. The
		/// next read then throws, and encodeContent skips the Ordnungsnummer element.
		/// </summary>
		public void setOrdnungsnummer()
		{
			_set_ordnungsnummer = false;
		}

		public UInt16 Ordnungsnummer {
			get {
				if (!_set_ordnungsnummer) {
					throw new XBException("field ordnungsnummer not set");
				}
				return ordnungsnummer;
			}
			// Assigning through the property also marks the value present, exactly like
			// setOrdnungsnummer(value).
			set {
				this.ordnungsnummer = value;
				_set_ordnungsnummer = true;
			}
		}

		public GerichtsdatenTyp getDienststellendaten()
		{
			if (dienststellendaten == null) {
				throw new XBException("field dienststellendaten not set");
			}
			return dienststellendaten;
		}

		public bool isSetDienststellendaten()
		{
			return dienststellendaten != null;
		}

		public void setDienststellendaten(GerichtsdatenTyp value)
		{
			this.dienststellendaten = value;
		}

		public GerichtsdatenTyp Dienststellendaten {
			get {
				if (dienststellendaten == null) {
					throw new XBException("field dienststellendaten not set");
				}
				return dienststellendaten;
			}
			set {
				this.dienststellendaten = value;
			}
		}

		public EmpfaengerTyp getEmpfaenger()
		{
			if (empfaenger == null) {
				throw new XBException("field empfaenger not set");
			}
			return empfaenger;
		}

		public bool isSetEmpfaenger()
		{
			return empfaenger != null;
		}

		public void setEmpfaenger(EmpfaengerTyp value)
		{
			this.empfaenger = value;
		}

		public EmpfaengerTyp Empfaenger {
			get {
				if (empfaenger == null) {
					throw new XBException("field empfaenger not set");
				}
				return empfaenger;
			}
			set {
				this.empfaenger = value;
			}
		}

		public FertigungTyp getFertigung()
		{
			if (fertigung == null) {
				throw new XBException("field fertigung not set");
			}
			return fertigung;
		}

		public bool isSetFertigung()
		{
			return fertigung != null;
		}

		public void setFertigung(FertigungTyp value)
		{
			this.fertigung = value;
		}

		public FertigungTyp Fertigung {
			get {
				if (fertigung == null) {
					throw new XBException("field fertigung not set");
				}
				return fertigung;
			}
			set {
				this.fertigung = value;
			}
		}

		public AntragsdatenTyp getAntragsdaten()
		{
			if (antragsdaten == null) {
				throw new XBException("field antragsdaten not set");
			}
			return antragsdaten;
		}

		public bool isSetAntragsdaten()
		{
			return antragsdaten != null;
		}

		public void setAntragsdaten(AntragsdatenTyp value)
		{
			this.antragsdaten = value;
		}

		public AntragsdatenTyp Antragsdaten {
			get {
				if (antragsdaten == null) {
					throw new XBException("field antragsdaten not set");
				}
				return antragsdaten;
			}
			set {
				this.antragsdaten = value;
			}
		}

		public FirmenbuchsacheTyp getFirmenbuchsache()
		{
			if (firmenbuchsache == null) {
				throw new XBException("field firmenbuchsache not set");
			}
			return firmenbuchsache;
		}

		public bool isSetFirmenbuchsache()
		{
			return firmenbuchsache != null;
		}

		public void setFirmenbuchsache(FirmenbuchsacheTyp value)
		{
			this.firmenbuchsache = value;
		}

		public FirmenbuchsacheTyp Firmenbuchsache {
			get {
				if (firmenbuchsache == null) {
					throw new XBException("field firmenbuchsache not set");
				}
				return firmenbuchsache;
			}
			set {
				this.firmenbuchsache = value;
			}
		}

		public VerfahrensschrittTyp getVerfahrensschritt()
		{
			if (verfahrensschritt == null) {
				throw new XBException("field verfahrensschritt not set");
			}
			return verfahrensschritt;
		}

		public bool isSetVerfahrensschritt()
		{
			return verfahrensschritt != null;
		}

		public void setVerfahrensschritt(VerfahrensschrittTyp value)
		{
			this.verfahrensschritt = value;
		}

		public VerfahrensschrittTyp Verfahrensschritt {
			get {
				if (verfahrensschritt == null) {
					throw new XBException("field verfahrensschritt not set");
				}
				return verfahrensschritt;
			}
			set {
				this.verfahrensschritt = value;
			}
		}


		/// <summary>
		/// This type declares no attributes of its own. The three attribute hooks do nothing, and
		/// decodeAttr returns false so every attribute passed to it counts as unrecognised. They
		/// are virtual, so subclasses can supply their own attribute handling.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Each step matches the current element against one particleInfo index. If a required
		/// element does not match, the method throws XBUnexpectedElementException when some other
		/// element is present, or XBOccurrencesException when the content has ended. For example,
		/// with children DokId then Firmenbuchnummer only, the EingabeMessageId loop runs zero
		/// times, Firmenbuchnummer matches, and the content ends, so it throws
		/// XBOccurrencesException(0, "aktenzeichen").
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				// The short-circuit means an element already known to be empty never moves the
				// reader.
				bool contentElementFound = !elementEmpty && XMLStreamHelper.moveToContentElement (reader);
				if (contentElementFound) {
					String localName = null;
					String nsUri = null;
					if (contentElementFound) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String dokIdPartVal = reader.ReadString ();
						dokId = dokIdPartVal;
						// DokId must be 1 to 50 characters long. An empty DokId or one of 51
						// characters throws XBLengthVioException carrying the actual length.
						// encodeContent enforces the same range.
						if (dokId.Length < 1 || dokId.Length > 50) {
							throw new XBLengthVioException (dokId.Length);
						}
						// After each element the reader moves to the next content element.
						// localName and nsUri are refreshed only if one exists, and every later
						// test checks contentElementFound first, so stale names are never matched.
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "dokId");
					}
					int eingabeMessageIdPartNum = 0;
					// The list is replaced on each decode, which drops any earlier entries. After
					// decoding it is non-null even when no EingabeMessageId elements were present.
					eingabeMessageId = new List<String>();
					if (contentElementFound) {
						// Consumes consecutive EingabeMessageId elements, passing each text
						// through EingabeMessageIdTyp.decode. The loop breaks as soon as the
						// content ends, so the name test never runs on stale values.
						while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], nsUri, localName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							String eingabeMessageIdPartVal = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
							eingabeMessageId.Add (eingabeMessageIdPartVal);
							eingabeMessageIdPartNum++;
							contentElementFound = XMLStreamHelper.moveToContentElement (reader);
							if (!contentElementFound) break;
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [2], nsUri, localName)) {
						firmenbuchnummer = new FirmenbuchnummerTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						firmenbuchnummer.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "firmenbuchnummer");
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [3], nsUri, localName)) {
						aktenzeichen = new AktenzeichenTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						aktenzeichen.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "aktenzeichen");
					}
					// Ordnungsnummer is optional, so there is no else branch. When the element is
					// absent, the presence flag keeps whatever value it had before this decode.
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [4], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String ordnungsnummerPartVal = reader.ReadString ();
						// Whitespace is collapsed before parsing, so text " 12 " becomes "12" and
						// parses to 12.
						ordnungsnummerPartVal = XBSimpleType.whitespaceCollapse (ordnungsnummerPartVal);
						ordnungsnummer = XBSimpleType.parseUInt16 (ordnungsnummerPartVal);
						_set_ordnungsnummer = true;
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [5], nsUri, localName)) {
						dienststellendaten = new GerichtsdatenTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						dienststellendaten.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "dienststellendaten");
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [6], nsUri, localName)) {
						empfaenger = new EmpfaengerTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						empfaenger.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "empfaenger");
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [7], nsUri, localName)) {
						fertigung = new FertigungTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						fertigung.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "fertigung");
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [8], nsUri, localName)) {
						antragsdaten = new AntragsdatenTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						antragsdaten.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "antragsdaten");
					}
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [9], nsUri, localName)) {
						firmenbuchsache = new FirmenbuchsacheTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						firmenbuchsache.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
						if (contentElementFound) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "firmenbuchsache");
					}
					// This is the last element in the sequence, so the names are not refreshed
					// here. The trailing check below reads the names directly from the reader.
					if (contentElementFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [10], nsUri, localName)) {
						verfahrensschritt = new VerfahrensschrittTyp ();
						xbContext.decodeSchemaLocationAttrs (reader);
						verfahrensschritt.decode (reader, xbContext, false, false);
						contentElementFound = XMLStreamHelper.moveToContentElement (reader);
					}  else  {
						if (contentElementFound) {
							throw new XBUnexpectedElementException (nsUri, localName);
						}
						throw new XBOccurrencesException (0, "verfahrensschritt");
					}
					// decode passes true, so any element after Verfahrensschritt is rejected. With
					// false, the method returns true and leaves the reader on that extra element
					// for the caller.
					if (decodeAllContent && contentElementFound) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				} }  else  {
					// Reached when the element has no child element at all, which fails because
					// DokId is required.
					throw new XBOccurrencesException (0);
				}
				return contentElementFound;
			} catch (XmlException e)  {
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Writes the children in the same order that decodeContent reads them. Each required null
		/// field throws XBException before its own start tag, but the elements written earlier are
		/// already in the encoder. EingabeMessageId is written only for a non-null list and
		/// Ordnungsnummer only when its flag is set.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement ("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// The length check runs after the DokId start tag has been emitted, so a failure
			// leaves an open element in the encoder.
			if (dokId.Length < 1 || dokId.Length > 50) {
				throw new XBLengthVioException (dokId.Length);
			}
			String enc_dokIdPartVal = dokId;
			encoder.encodeChars (enc_dokIdPartVal);
			encoder.encodeEndElement ();
			if (eingabeMessageId != null) {
				foreach (var eingabeMessageIdPartVal in eingabeMessageId) {
					encoder.encodeStartElement ("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					// Each id is converted by EingabeMessageIdTyp.encode and written inside its
					// own element. The dokId local variable is reused to hold the converted text.
					enc_dokIdPartVal = EingabeMessageIdTyp.encode (eingabeMessageIdPartVal, xbContext);
					encoder.encodeChars (enc_dokIdPartVal);
					encoder.encodeEndElement ();
				}
			}
			if (firmenbuchnummer == null) {
				throw new XBException ("field firmenbuchnummer not set");
			}
			encoder.encodeStartElement ("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			firmenbuchnummer.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (aktenzeichen == null) {
				throw new XBException ("field aktenzeichen not set");
			}
			encoder.encodeStartElement ("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			aktenzeichen.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (_set_ordnungsnummer) {
				encoder.encodeStartElement ("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// The decimal digits of a UInt16 contain no XML special characters, which is why
				// the text is written without escaping.
				enc_dokIdPartVal = ordnungsnummer.ToString ();
				encoder.encodeCharsNoEscaping (enc_dokIdPartVal);
				encoder.encodeEndElement ();
			}
			if (dienststellendaten == null) {
				throw new XBException ("field dienststellendaten not set");
			}
			encoder.encodeStartElement ("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			dienststellendaten.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (empfaenger == null) {
				throw new XBException ("field empfaenger not set");
			}
			encoder.encodeStartElement ("Empfaenger", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			empfaenger.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (fertigung == null) {
				throw new XBException ("field fertigung not set");
			}
			encoder.encodeStartElement ("Fertigung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			fertigung.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (antragsdaten == null) {
				throw new XBException ("field antragsdaten not set");
			}
			encoder.encodeStartElement ("Antragsdaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			antragsdaten.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (firmenbuchsache == null) {
				throw new XBException ("field firmenbuchsache not set");
			}
			encoder.encodeStartElement ("Firmenbuchsache", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			firmenbuchsache.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (verfahrensschritt == null) {
				throw new XBException ("field verfahrensschritt not set");
			}
			encoder.encodeStartElement ("Verfahrensschritt", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			verfahrensschritt.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}

		/// <summary>
		/// The empty-element check has to run while the reader still sits on the element start,
		/// before the attribute loop moves it onto the attributes. Attributes are decoded and
		/// validated before the nil check, so they are processed even for a nilled element.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool foundAttr = reader.MoveToFirstAttribute (); foundAttr; foundAttr = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNsUri = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces, such as type, nil and namespace
				// declarations, are skipped, so decodeAttr sees only ordinary attributes.
				if (attrNsUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNsUri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (attrLocalName, attrNsUri, attrPrefix, attrValue, null, xbContext);
			}	}
			validateAttrs (null);
			// A nilled element must be empty. Decoding stops before content, so all child fields
			// keep their previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent (reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// class's name. For example, a declared type of ZahlungTyp.XSD_TYPE causes xsi:type to
			// name Zustellstueckdaten, while a null declared type writes none.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// With ignoreContent set, attributes are still written, then xsi:nil="true" is added
			// and no child elements follow, so the required-field checks in encodeContent are
			// skipped.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
	}
}
