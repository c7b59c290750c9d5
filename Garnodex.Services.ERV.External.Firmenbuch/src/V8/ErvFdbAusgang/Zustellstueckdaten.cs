/*
 * Holds a record of eleven child elements and maps it to and from XML through the xbinder runtime.
 * decode reads the element's attributes, then decodeContent walks the children in the fixed order
 * given by particleInfo, filling the protected fields and raising occurrence or unexpected-element
 * errors. encodeContent writes the same children back in the same order. EingabeMessageId and
 * Ordnungsnummer are optional and every other child is required. Getters for unset parts throw, so
 * the isSet methods let callers test first. createObject picks this class or one of two derived
 * types from a schema type name.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
	public class Zustellstueckdaten : XBComplexType
	{
		/// <summary>
		/// Set by decode when the element has no content; decodeContent then reads no children and
		/// fails at once because DokId is required.
		/// </summary>
		protected bool elementEmpty;
		protected string dokId;
		/// <summary>
		/// Null means never set; null and an empty list both encode to no EingabeMessageId
		/// elements.
		/// </summary>
		protected IList<string> eingabeMessageId;
		protected FirmenbuchnummerTyp firmenbuchnummer;
		protected AktenzeichenTyp aktenzeichen;
		/// <summary>
		/// Zero is a valid value, so presence is kept in _set_ordnungsnummer instead of by a null
		/// check; the setters and decode raise the flag, and the no-argument setOrdnungsnummer
		/// clears it.
		/// </summary>
		protected ulong ordnungsnummer;
		protected bool _set_ordnungsnummer;
		protected GerichtsdatenTyp dienststellendaten;
		protected EmpfaengerTyp empfaenger;
		protected FertigungTyp fertigung;
		protected AntragsdatenTyp antragsdaten;
		protected FirmenbuchsacheTyp firmenbuchsache;
		protected VerfahrensschrittTyp verfahrensschritt;

		/// <summary>
		/// A null type or this class's own type name gives a plain instance, the two known derived
		/// type names give those types, and any other name raises XBValidationException.
		/// </summary>
		public static Zustellstueckdaten createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
				return new Zustellstueckdaten();
			if (type.equals(ZahlungTyp.XSD_TYPE))
				return new ZahlungTyp();
			if (type.equals(SonstigerBeschlussTyp.XSD_TYPE))
				return new SonstigerBeschlussTyp();
			throw new XBValidationException("unknown type:" + type);
		}

		public string getDokId()
		{
			return dokId;
		}
		public void setDokId(string value)
		{
			this.dokId = value;
		}
		public string DokId {get{return dokId;} set{this.dokId = value;}}
		/// <summary>
		/// Creates the list on first read, so callers can add ids without a setter.
		/// </summary>
		public global::System.Collections.Generic.IList<string> getEingabeMessageId()
		{
			if (eingabeMessageId == null)
			{
				eingabeMessageId = new global::System.Collections.Generic.List<string>();
			}
			return eingabeMessageId;
		}
		/// <summary>
		/// Turns true as soon as getEingabeMessageId or the property has been read, even if nothing
		/// was added.
		/// </summary>
		public bool isSetEingabeMessageId()
		{
			return eingabeMessageId != null;
		}
		/// <summary>
		/// After this, encodeContent writes no EingabeMessageId elements and the next read starts a
		/// new empty list.
		/// </summary>
		public void unsetEingabeMessageId()
		{
			this.eingabeMessageId = null;
		}
		public global::System.Collections.Generic.IList<string> EingabeMessageId { get { if (eingabeMessageId == null) { eingabeMessageId = new global::System.Collections.Generic.List<string>(); } return eingabeMessageId; } }
		/// <summary>
		/// Like every getter for a required part, throws XBException instead of returning null;
		/// check with isSetFirmenbuchnummer first.
		/// </summary>
		public FirmenbuchnummerTyp getFirmenbuchnummer()
		{
			if (firmenbuchnummer == null)
			{
				throw new XBException("field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}
		public bool isSetFirmenbuchnummer()
		{
			return firmenbuchnummer != null;
		}
		/// <summary>
		/// Accepts null, which unsets the part; encodeContent then throws when it reaches
		/// Firmenbuchnummer.
		/// </summary>
		public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
		{
			this.firmenbuchnummer = value;
		}
		public FirmenbuchnummerTyp Firmenbuchnummer {get{if (firmenbuchnummer == null){ throw new XBException("field firmenbuchnummer not set"); } return firmenbuchnummer;} set{this.firmenbuchnummer = value;}}
		public AktenzeichenTyp getAktenzeichen()
		{
			if (aktenzeichen == null)
			{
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
		public AktenzeichenTyp Aktenzeichen {get{if (aktenzeichen == null){ throw new XBException("field aktenzeichen not set"); } return aktenzeichen;} set{this.aktenzeichen = value;}}
		/// <summary>
		/// Throws when the flag is clear, even if the field still holds an earlier number.
		/// </summary>
		public ulong getOrdnungsnummer()
		{
			if (!_set_ordnungsnummer)
			{
				throw new XBException("field ordnungsnummer not set");
			}
			return ordnungsnummer;
		}
		public bool isSetOrdnungsnummer()
		{
			return _set_ordnungsnummer;
		}
		public void setOrdnungsnummer(ulong value)
		{
			this.ordnungsnummer = value;
			this._set_ordnungsnummer = true;
		}
		/// <summary>
		/// Clears only the flag: the stored number stays in the field but is neither returned nor
		/// encoded.
		/// </summary>
		public void setOrdnungsnummer()
		{
			this._set_ordnungsnummer = false;
		}
		public ulong Ordnungsnummer {get{if (!_set_ordnungsnummer){ throw new XBException("field ordnungsnummer not set"); } return ordnungsnummer;} set{this.ordnungsnummer = value; this._set_ordnungsnummer = true;}}
		public GerichtsdatenTyp getDienststellendaten()
		{
			if (dienststellendaten == null)
			{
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
		public GerichtsdatenTyp Dienststellendaten {get{if (dienststellendaten == null){ throw new XBException("field dienststellendaten not set"); } return dienststellendaten;} set{this.dienststellendaten = value;}}
		public EmpfaengerTyp getEmpfaenger()
		{
			if (empfaenger == null)
			{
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
		public EmpfaengerTyp Empfaenger {get{if (empfaenger == null){ throw new XBException("field empfaenger not set"); } return empfaenger;} set{this.empfaenger = value;}}
		public FertigungTyp getFertigung()
		{
			if (fertigung == null)
			{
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
		public FertigungTyp Fertigung {get{if (fertigung == null){ throw new XBException("field fertigung not set"); } return fertigung;} set{this.fertigung = value;}}
		public AntragsdatenTyp getAntragsdaten()
		{
			if (antragsdaten == null)
			{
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
		public AntragsdatenTyp Antragsdaten {get{if (antragsdaten == null){ throw new XBException("field antragsdaten not set"); } return antragsdaten;} set{this.antragsdaten = value;}}
		public FirmenbuchsacheTyp getFirmenbuchsache()
		{
			if (firmenbuchsache == null)
			{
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
		public FirmenbuchsacheTyp Firmenbuchsache {get{if (firmenbuchsache == null){ throw new XBException("field firmenbuchsache not set"); } return firmenbuchsache;} set{this.firmenbuchsache = value;}}
		public VerfahrensschrittTyp getVerfahrensschritt()
		{
			if (verfahrensschritt == null)
			{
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
		public VerfahrensschrittTyp Verfahrensschritt {get{if (verfahrensschritt == null){ throw new XBException("field verfahrensschritt not set"); } return verfahrensschritt;} set{this.verfahrensschritt = value;}}
		/// <summary>
		/// Compared against by createObject and encode; uses the same namespace as every child name
		/// in particleInfo.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Zustellstueckdaten");
		/// <summary>
		/// Order matters: decodeContent indexes this array from 0 to 10 and expects the children in
		/// exactly this sequence, which encodeContent also follows.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "DokId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EingabeMessageId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Firmenbuchnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Aktenzeichen"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Ordnungsnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Dienststellendaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Empfaenger"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Fertigung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Antragsdaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Firmenbuchsache"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Verfahrensschritt")};

		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}	// end of method validateAttrs

		/// <summary>
		/// Returns false for every attribute, so any attribute outside the xsi and xmlns namespaces
		/// is ignored.
		/// </summary>
		protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}	// end of method decodeAttr

		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}	// end of method encodeAttrs

		/// <summary>
		/// Keeps the current child's local name and namespace in name and ns after each step.
		/// Returns whether the reader still stands on an element; with decodeAllContent false, a
		/// trailing element is left for the caller instead of raising an error.
		/// </summary>
		protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			System.String name = null;
			System.String ns = null;
			bool ParsingArray;
			
			try {
				
				// An empty element has no children, so it goes straight to the missing-DokId error
				// below.
				if (this.elementEmpty) {
					ParsingArray = false;
				}
				else {
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (ParsingArray == true) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
				else {
					// DokId is required, so finding no child element at all is an occurrence
					// error.
					throw new XBOccurrencesException(0);
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
					ns, name)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					String xBDokIdTmp = reader.ReadString();
					dokId = (xBDokIdTmp);
						// Length is counted in UTF-16 chars: an empty DokId or one of 51
						// characters raises XBLengthVioException.
						if(dokId.Length < 1 || dokId.Length > 50)
							throw new XBLengthVioException(dokId.Length);

					// If no element follows, ParsingArray turns false and the next required check
					// reports its part as missing.
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "dokId");
				}
				
				/*
				* particle
				*/
				int EingabeMessageIdCounter = 0;
				// A fresh list replaces any earlier one, so decoding into a reused object keeps no
				// old ids; when no id matches, the list stays empty but still counts as set.
				eingabeMessageId = new global::System.Collections.Generic.List<string>();
				if (ParsingArray == true) {
					// Consumes consecutive EingabeMessageId siblings; each text value passes
					// through EingabeMessageIdTyp.decode before it is added.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String childObj218 = reader.ReadString();
						childObj218 = EingabeMessageIdTyp.decode(childObj218, xbContext);;
						eingabeMessageId.Add(childObj218);
						EingabeMessageIdCounter++;
						ParsingArray = XMLStreamHelper.moveToContentElement(reader);
						// Leaves the loop when nothing follows; ParsingArray false then makes the
						// Firmenbuchnummer check fail as a missing occurrence.
						if (ParsingArray == false) {
							break;
						}
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
					ns, name)) {
					firmenbuchnummer = new FirmenbuchnummerTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					firmenbuchnummer.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					// An element with another name is reported by that name; running out of
					// elements is reported as a missing occurrence instead.
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "firmenbuchnummer");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
					ns, name)) {
					aktenzeichen = new AktenzeichenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					aktenzeichen.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "aktenzeichen");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
					ns, name)) {
					// Optional: with no else branch, an absent Ordnungsnummer leaves the flag as
					// it was and parsing moves on to Dienststellendaten. Example: text " 42 " is
					// collapsed to "42" and parsed to 42.
					xbContext.decodeSchemaLocationAttrs(reader);

					String xBOrdnungsnummerTmp = reader.ReadString();
					xBOrdnungsnummerTmp = XBSimpleType.whitespaceCollapse(xBOrdnungsnummerTmp);
					ordnungsnummer = XBSimpleType.parseUInt64(xBOrdnungsnummerTmp);
					_set_ordnungsnummer = true;

					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}

				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
					ns, name)) {
					dienststellendaten = new GerichtsdatenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					dienststellendaten.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "dienststellendaten");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
					ns, name)) {
					empfaenger = new EmpfaengerTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					empfaenger.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "empfaenger");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],
					ns, name)) {
					fertigung = new FertigungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fertigung.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "fertigung");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],
					ns, name)) {
					antragsdaten = new AntragsdatenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					antragsdaten.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "antragsdaten");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],
					ns, name)) {
					firmenbuchsache = new FirmenbuchsacheTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					firmenbuchsache.decode(reader, xbContext, false, false);
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
					if (ParsingArray == true) {
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "firmenbuchsache");
				}
				
				/*
				* particle
				*/
				if (ParsingArray == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],
					ns, name)) {
					verfahrensschritt = new VerfahrensschrittTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					verfahrensschritt.decode(reader, xbContext, false, false);
					// Last child: name and ns are not refreshed, because the final check reads the
					// names straight from the reader.
					ParsingArray = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (ParsingArray == true) {
						throw new XBUnexpectedElementException(ns, name);
					}
					throw new XBOccurrencesException(0, "verfahrensschritt");
				}
				
				// With decodeAllContent true, any element after Verfahrensschritt is rejected.
				if (decodeAllContent && ParsingArray) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (System.Xml.XmlException e) {
				// Only System.Xml.XmlException is caught here; it is wrapped in XBException with
				// the original kept as the inner exception.
				throw new XBException(e.ToString(), e);
			}
			return ParsingArray;
		}	// end of method decodeContent

		/// <summary>
		/// Writes children in the order decodeContent reads them, so changing one order without the
		/// other breaks round trips. A missing required part raises XBException before its start
		/// tag is written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// dokId must be set and 1 to 50 characters long, the same range decodeContent
			// enforces; the check comes after the start tag has already been written.
			if(dokId.Length < 1 || dokId.Length > 50)
				throw new XBLengthVioException(dokId.Length);
			System.String childObj219 = dokId;;
			encoder.encodeChars(childObj219);
			encoder.encodeEndElement();
			
			// Null and empty lists both produce nothing; each entry is passed through
			// EingabeMessageIdTyp.encode before it is written.
			if (eingabeMessageId != null) {
				foreach (var elem in eingabeMessageId)
				{
					encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					System.String childObj220 = EingabeMessageIdTyp.encode(elem, xbContext);;
					encoder.encodeChars(childObj220);
					encoder.encodeEndElement();
				}
			}
			
			if (firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			firmenbuchnummer.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			aktenzeichen.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			// Written only when the flag is set; the text of an unsigned integer is plain digits,
			// so it is written without escaping.
			if (_set_ordnungsnummer) {
				encoder.encodeStartElement("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				System.String childObj221 = ordnungsnummer.ToString();
				encoder.encodeCharsNoEscaping(childObj221);
				encoder.encodeEndElement();
			}
			
			if (dienststellendaten == null) {
				throw new XBException("field dienststellendaten not set");
			}
			encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			dienststellendaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (empfaenger == null) {
				throw new XBException("field empfaenger not set");
			}
			encoder.encodeStartElement("Empfaenger", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			empfaenger.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (fertigung == null) {
				throw new XBException("field fertigung not set");
			}
			encoder.encodeStartElement("Fertigung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			fertigung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (antragsdaten == null) {
				throw new XBException("field antragsdaten not set");
			}
			encoder.encodeStartElement("Antragsdaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			antragsdaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (firmenbuchsache == null) {
				throw new XBException("field firmenbuchsache not set");
			}
			encoder.encodeStartElement("Firmenbuchsache", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			firmenbuchsache.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (verfahrensschritt == null) {
				throw new XBException("field verfahrensschritt not set");
			}
			encoder.encodeStartElement("Verfahrensschritt", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			verfahrensschritt.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}	// end of method encodeContent
		
		/// <summary>
		/// Expects the reader on the element's start tag, because it reads that element's
		/// attributes before decoding the children.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured while the reader still stands on the element, before the attribute loop
			// moves it onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttrs = reader.MoveToFirstAttribute();
			for ( ; hasAttrs; hasAttrs = reader.MoveToNextAttribute()){
				System.String value = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped here; every other
				// attribute goes to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(localName, ns, prefix, value, null, xbContext);
			}
			validateAttrs(null);
			// A nil element must be empty; every part stays unset, so the getters for required
			// parts will throw afterwards.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true means no element may follow Verfahrensschritt inside this element.
			decodeContent(reader, xbContext, true);
		}	// end of method decode
		
		/// <summary>
		/// Writes namespaces, an optional xsi:type and the attributes, then either xsi:nil or the
		/// children; the element's own start and end tags come from the caller, as encodeContent
		/// does for each nested part.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from XSD_TYPE;
			// encodeContent passes null for nested parts, so they never get one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Nil output keeps the attributes already written but skips every child, the required
			// ones included.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}	// end of method encode
		
	}	// end of class Zustellstueckdaten
}
