/*
 * Binds one XML complex type from the xbinder runtime to a C# object with eleven child elements
 * kept in a fixed order. decode handles namespaces, the empty-element flag and attributes, then
 * calls decodeContent, which walks the children in the order of particleInfo. It throws when an
 * element arrives out of place or a required one is missing. encode optionally writes xsi:type and
 * then calls encodeContent, which emits the same children in the same order. Values are reachable
 * through paired get/set/isSet methods and equivalent properties, and createObject chooses the
 * concrete class for a given schema type name.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	/// <summary>
	/// Required object fields use null to mean "not set", and their getters throw instead of
	/// returning null, so callers should test isSetX first. The ushort field cannot be null, so it
	/// carries its own presence flag.
	/// </summary>
	public class Zustellstueckdaten : XBComplexType {
		
		/// <summary>
		/// createObject and encode compare against this name to decide whether a subclass type or
		/// an xsi:type attribute is involved.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zustellstueckdaten");
		
		/// <summary>
		/// Written by decode before decodeContent runs; when true, decodeContent reads no children
		/// and fails because DokId is required.
		/// </summary>
		protected bool elementEmpty;

		protected String dokId;

		/// <summary>
		/// Null means unset; both accessors replace null with an empty list, so reading the list
		/// also makes isSetEingabeMessageId return true.
		/// </summary>
		protected IList<String> eingabeMessageId;

		protected FirmenbuchnummerTyp firmenbuchnummer;

		protected AktenzeichenTyp aktenzeichen;

		protected ushort ordnungsnummer;

		/// <summary>
		/// Presence flag for ordnungsnummer, needed because 0 is a valid ushort and cannot signal
		/// absence.
		/// </summary>
		protected bool _set_ordnungsnummer;

		protected GerichtsdatenTyp dienststellendaten;

		protected EmpfaengerTyp empfaenger;

		protected FertigungTyp fertigung;

		protected AntragsdatenTyp antragsdaten;

		protected FirmenbuchsacheTyp firmenbuchsache;

		protected VerfahrensschrittTyp verfahrensschritt;

		/// <summary>
		/// A null type or this class's own name yields a plain instance, the two subclass names
		/// yield those subclasses, and any other name throws XBValidationException with the name in
		/// its message.
		/// </summary>
		public static Zustellstueckdaten createObject(XBQualifiedName type) {
			if (type == null || type.equals(XSD_TYPE)) {
				return new Zustellstueckdaten();
			}
			if (type.equals(FBZahlung_ELEM.XSD_TYPE)) {
				return new FBZahlung_ELEM();
			}
			if (type.equals(FBSonstigerBeschluss_ELEM.XSD_TYPE)) {
				return new FBSonstigerBeschluss_ELEM();
			}
			throw new XBValidationException("unknown type:" + type);
		}

		/// <summary>
		/// Expected child names in schema order; decodeContent reads them by index 0 to 10, so
		/// reordering entries would make it match the wrong elements.
		/// </summary>
		protected static object[] particleInfo = new object[] 
		{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DokId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingabeMessageId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzeichen"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ordnungsnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststellendaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Empfaenger"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Fertigung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Antragsdaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchsache"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verfahrensschritt")};
		
		public String getDokId() {
			return dokId;
		}
		
		public void setDokId(String value) {
			this.dokId = value;
		}

		public String DokId {
			get{ return dokId;}
			set{ this.dokId = value;}
		}
		
		/// <summary>
		/// Lazily creates an empty list so callers can Add without a null check; an empty list
		/// still encodes to no EingabeMessageId elements.
		/// </summary>
		public IList<String> getEingabeMessageId() {
			if (eingabeMessageId == null) {
				eingabeMessageId = new List<String>();
			}
			return eingabeMessageId;
		}

		public bool isSetEingabeMessageId() {
			return (eingabeMessageId != null);
		}

		/// <summary>
		/// Sets the list back to null; encodeContent then writes no EingabeMessageId elements, the
		/// same as for an empty list.
		/// </summary>
		public void unsetEingabeMessageId() {
			eingabeMessageId = null;
		}

		/// <summary>
		/// Has no setter; callers change contents through the returned list or clear it with
		/// unsetEingabeMessageId.
		/// </summary>
		public IList<String> EingabeMessageId {
			get{ 
				if (eingabeMessageId == null) {
					eingabeMessageId = new List<String>();
				}
				return eingabeMessageId;
			}
		}
		
		/// <summary>
		/// Throws XBException when unset instead of returning null, so a missing required child is
		/// caught at the point of access.
		/// </summary>
		public FirmenbuchnummerTyp getFirmenbuchnummer() {
			if (firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}

		public bool isSetFirmenbuchnummer() {
			return (firmenbuchnummer != null);
		}
		
		public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
			this.firmenbuchnummer = (FirmenbuchnummerTyp) value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer {
			get{ 
				if (firmenbuchnummer == null) {
					throw new XBException("field firmenbuchnummer not set");
				}
				return firmenbuchnummer;
			}
			set{ this.firmenbuchnummer = (FirmenbuchnummerTyp) value;}
		}
		
		public AktenzeichenTyp getAktenzeichen() {
			if (aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			return aktenzeichen;
		}

		public bool isSetAktenzeichen() {
			return (aktenzeichen != null);
		}
		
		public void setAktenzeichen(AktenzeichenTyp value) {
			this.aktenzeichen = (AktenzeichenTyp) value;
		}

		public AktenzeichenTyp Aktenzeichen {
			get{ 
				if (aktenzeichen == null) {
					throw new XBException("field aktenzeichen not set");
				}
				return aktenzeichen;
			}
			set{ this.aktenzeichen = (AktenzeichenTyp) value;}
		}
		
		/// <summary>
		/// Checks the flag and not the value, so a stored 0 counts as set only after a setter or
		/// decode has raised the flag.
		/// </summary>
		public ushort getOrdnungsnummer() {
			if (!_set_ordnungsnummer) {
				throw new XBException("field ordnungsnummer not set");
			}
			return ordnungsnummer;
		}

		public bool isSetOrdnungsnummer() {
			return _set_ordnungsnummer;
		}
		
		public void setOrdnungsnummer(ushort value) {
			this.ordnungsnummer = (ushort) value;
			_set_ordnungsnummer = true;
		}
		
		/// <summary>
		/// Despite its name, this overload only lowers the presence flag and leaves the stored
		/// number untouched; afterwards the getter throws and encodeContent omits the element.
		/// </summary>
		public void setOrdnungsnummer() {
			_set_ordnungsnummer = false;
		}

		public ushort Ordnungsnummer {
			get{ 
				if (!_set_ordnungsnummer) {
					throw new XBException("field ordnungsnummer not set");
				}
				return ordnungsnummer;
			}
			// Setting through the property raises the flag just as setOrdnungsnummer(ushort) does.
			set{ this.ordnungsnummer = (ushort) value;
				_set_ordnungsnummer = true;}
		}
		
		public GerichtsdatenTyp getDienststellendaten() {
			if (dienststellendaten == null) {
				throw new XBException("field dienststellendaten not set");
			}
			return dienststellendaten;
		}

		public bool isSetDienststellendaten() {
			return (dienststellendaten != null);
		}
		
		public void setDienststellendaten(GerichtsdatenTyp value) {
			this.dienststellendaten = (GerichtsdatenTyp) value;
		}

		public GerichtsdatenTyp Dienststellendaten {
			get{ 
				if (dienststellendaten == null) {
					throw new XBException("field dienststellendaten not set");
				}
				return dienststellendaten;
			}
			set{ this.dienststellendaten = (GerichtsdatenTyp) value;}
		}
		
		public EmpfaengerTyp getEmpfaenger() {
			if (empfaenger == null) {
				throw new XBException("field empfaenger not set");
			}
			return empfaenger;
		}

		public bool isSetEmpfaenger() {
			return (empfaenger != null);
		}
		
		public void setEmpfaenger(EmpfaengerTyp value) {
			this.empfaenger = (EmpfaengerTyp) value;
		}

		public EmpfaengerTyp Empfaenger {
			get{ 
				if (empfaenger == null) {
					throw new XBException("field empfaenger not set");
				}
				return empfaenger;
			}
			set{ this.empfaenger = (EmpfaengerTyp) value;}
		}
		
		public FertigungTyp getFertigung() {
			if (fertigung == null) {
				throw new XBException("field fertigung not set");
			}
			return fertigung;
		}

		public bool isSetFertigung() {
			return (fertigung != null);
		}
		
		public void setFertigung(FertigungTyp value) {
			this.fertigung = (FertigungTyp) value;
		}

		public FertigungTyp Fertigung {
			get{ 
				if (fertigung == null) {
					throw new XBException("field fertigung not set");
				}
				return fertigung;
			}
			set{ this.fertigung = (FertigungTyp) value;}
		}
		
		public AntragsdatenTyp getAntragsdaten() {
			if (antragsdaten == null) {
				throw new XBException("field antragsdaten not set");
			}
			return antragsdaten;
		}

		public bool isSetAntragsdaten() {
			return (antragsdaten != null);
		}
		
		public void setAntragsdaten(AntragsdatenTyp value) {
			this.antragsdaten = (AntragsdatenTyp) value;
		}

		public AntragsdatenTyp Antragsdaten {
			get{ 
				if (antragsdaten == null) {
					throw new XBException("field antragsdaten not set");
				}
				return antragsdaten;
			}
			set{ this.antragsdaten = (AntragsdatenTyp) value;}
		}
		
		public FirmenbuchsacheTyp getFirmenbuchsache() {
			if (firmenbuchsache == null) {
				throw new XBException("field firmenbuchsache not set");
			}
			return firmenbuchsache;
		}

		public bool isSetFirmenbuchsache() {
			return (firmenbuchsache != null);
		}
		
		public void setFirmenbuchsache(FirmenbuchsacheTyp value) {
			this.firmenbuchsache = (FirmenbuchsacheTyp) value;
		}

		public FirmenbuchsacheTyp Firmenbuchsache {
			get{ 
				if (firmenbuchsache == null) {
					throw new XBException("field firmenbuchsache not set");
				}
				return firmenbuchsache;
			}
			set{ this.firmenbuchsache = (FirmenbuchsacheTyp) value;}
		}
		
		public VerfahrensschrittTyp getVerfahrensschritt() {
			if (verfahrensschritt == null) {
				throw new XBException("field verfahrensschritt not set");
			}
			return verfahrensschritt;
		}

		public bool isSetVerfahrensschritt() {
			return (verfahrensschritt != null);
		}
		
		public void setVerfahrensschritt(VerfahrensschrittTyp value) {
			this.verfahrensschritt = (VerfahrensschrittTyp) value;
		}

		public VerfahrensschrittTyp Verfahrensschritt {
			get{ 
				if (verfahrensschritt == null) {
					throw new XBException("field verfahrensschritt not set");
				}
				return verfahrensschritt;
			}
			set{ this.verfahrensschritt = (VerfahrensschrittTyp) value;}
		}
		
		/// <summary>
		/// Empty virtual hooks: this class processes no attributes itself, decodeAttr reports false
		/// for each one, and a subclass may override all three.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether the reader is still positioned on an element after the sequence. With
		/// decodeAllContent true, such a trailing element throws at the end of the method instead.
		/// Example: DokId, Firmenbuchnummer, Aktenzeichen, Dienststellendaten, Empfaenger,
		/// Fertigung, Antragsdaten, Firmenbuchsache, Verfahrensschritt decodes with no
		/// EingabeMessageId and no Ordnungsnummer.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool gotElement;
				// For an empty element no child is read, so control reaches the outer else and
				// throws XBOccurrencesException.
				if (elementEmpty) {
					gotElement = false;
				} else {
					gotElement = XMLStreamHelper.moveToContentElement(reader);
				}
				if (gotElement) {
					String elementName = null;
					String ns = null;
					elementName = reader.LocalName;
					ns = reader.NamespaceURI;
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, elementName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String string1 = reader.ReadString();
						dokId = (string1);
						// DokId must be 1 to 50 characters long; an empty text throws
						// XBLengthVioException(0), and a 51-character text throws it with 51.
						if (dokId.Length < 1 || dokId.Length > 50) {
							throw new XBLengthVioException((int) (dokId.Length));
						}
						// Each branch moves to the next element and refreshes elementName and ns
						// only if one exists. When none exists, gotElement is false and guards
						// every later test.
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "dokId");
						}
					}
					int numberOccurrences0 = 0;
					// A fresh list is created on every decode, dropping earlier entries; with no
					// matching elements it stays empty but non-null.
					eingabeMessageId = new List<String>();
					if (gotElement) {
						// Consumes consecutive EingabeMessageId elements and stops at the first
						// element with another name or when no element follows.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, elementName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String item = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
							eingabeMessageId.Add(item);
							++numberOccurrences0;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) {
								break;
							}
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// A required element: a different name throws XBUnexpectedElementException,
					// and running out of elements throws XBOccurrencesException naming the field.
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, elementName)) {
						firmenbuchnummer = new FirmenbuchnummerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						// The child decodes its own subtree from the shared reader as non-nil with
						// no default, and the next step moves past it.
						firmenbuchnummer.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "firmenbuchnummer");
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], ns, elementName)) {
						aktenzeichen = new AktenzeichenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "aktenzeichen");
						}
					}
					// Ordnungsnummer is optional: there is no else, so a non-matching element
					// falls through unchanged to the Dienststellendaten test.
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], ns, elementName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String string2 = reader.ReadString();
						// Whitespace is collapsed before parsing, so " 42 " becomes "42" and is
						// stored as 42 with the flag raised.
						string2 = XBSimpleType.whitespaceCollapse(string2);
						ordnungsnummer = (ushort) XBSimpleType.parseUInt16(string2);
						_set_ordnungsnummer = true;
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], ns, elementName)) {
						dienststellendaten = new GerichtsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "dienststellendaten");
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], ns, elementName)) {
						empfaenger = new EmpfaengerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						empfaenger.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "empfaenger");
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], ns, elementName)) {
						fertigung = new FertigungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						fertigung.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "fertigung");
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], ns, elementName)) {
						antragsdaten = new AntragsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						antragsdaten.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "antragsdaten");
						}
					}
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], ns, elementName)) {
						firmenbuchsache = new FirmenbuchsacheTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchsache.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
						if (gotElement) {
							elementName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "firmenbuchsache");
						}
					}
					// This is the last particle, so name and namespace are not refreshed; the
					// trailing check below reads them straight from the reader.
					if (gotElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], ns, elementName)) {
						verfahrensschritt = new VerfahrensschrittTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						verfahrensschritt.decode(reader, xbContext, false, false);
						gotElement = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (gotElement) {
							throw new XBUnexpectedElementException(ns, elementName);
						} else {
							throw new XBOccurrencesException(0, "verfahrensschritt");
						}
					}
					// Any element left after Verfahrensschritt is rejected when the whole content
					// must be consumed.
					if (decodeAllContent && gotElement) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return gotElement;
			} catch (XmlException x) {
				throw new XBException(x.ToString(), x);
			}
		}

		/// <summary>
		/// Writes children in the same order as particleInfo. Required object fields are checked
		/// for null before their start tag, while the DokId start tag is written before its length
		/// check.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if (dokId.Length < 1 || dokId.Length > 50) {
				throw new XBLengthVioException((int) (dokId.Length));
			}
			String chars = (dokId);
			encoder.encodeChars(chars);
			encoder.encodeEndElement();

			// A null list and an empty list both produce no EingabeMessageId elements.
			if (eingabeMessageId != null) {
				foreach (String item in eingabeMessageId) {
					encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					chars = EingabeMessageIdTyp.encode(item, xbContext);
					encoder.encodeChars(chars);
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
			// The element is written only while the flag is set; the decimal text of a ushort
			// contains no characters that need XML escaping.
			if (_set_ordnungsnummer) {
				encoder.encodeStartElement("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				chars = ordnungsnummer.ToString();
				encoder.encodeCharsNoEscaping(chars);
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
		}

		/// <summary>
		/// Only attributes, namespaces and content are read here; the caller owns this element's
		/// own tag.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Recorded before the attribute loop moves the reader onto attributes; decodeContent
			// relies on it to skip reading children.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, and all
				// others go to decodeAttr.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and its fields keep whatever values they already
			// had.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, attributes and content but not this element's own start or end tag;
		/// encodeContent shows callers wrapping a child's encode in encodeStartElement and
		/// encodeEndElement.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE,
			// for example when this class stands in for another declared type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is marked xsi:nil="true" and no children are written.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}
} // namespace
