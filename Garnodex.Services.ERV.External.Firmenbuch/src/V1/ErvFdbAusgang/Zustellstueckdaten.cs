/*
 * Maps one complex XML type to a mutable object and reads and writes its child elements in a fixed
 * schema order through the XBinder runtime. decode handles the start tag's namespaces, attributes
 * and nil state, then hands off to decodeContent, which walks DokId, the repeated
 * EingabeMessageId, Firmenbuchnummer, Aktenzeichen, the optional Ordnungsnummer and five further
 * required elements. It stores each value in the same fields the accessors read. encode writes
 * namespaces and, when needed, an xsi:type, then encodeContent emits the same sequence from those
 * fields. Object fields count as set when non-null, while the ushort Ordnungsnummer keeps a
 * separate presence flag. createObject picks this class or one of two derived classes from a
 * qualified type name.
 */
using System;
using System.Xml;

using System.Collections;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang {
				/// <summary>
				/// ZahlungTyp and SonstigerBeschlussTyp are returned from createObject as
				/// Zustellstueckdaten, so they derive from this class. The protected virtual decode
				/// and encode hooks are the points where derived types can change the processing.
				/// </summary>
				public class Zustellstueckdaten : com.objsys.xbinder.runtime.XBComplexType {
								
				/// <summary>
				/// Set by decode from checkEmptyElement before decodeContent runs. When true,
				/// decodeContent skips the child search, so the required DokId check fails with an
				/// occurrences exception of 0.
				/// </summary>
				protected bool elementEmpty;
				
				/// <summary>
				/// Both decodeContent and encodeContent reject values shorter than 1 or longer than
				/// 50 characters. encodeContent reads its Length, so it must hold a string before
				/// encoding.
				/// </summary>
				protected String dokId;
								
				/// <summary>
				/// Null means the element list is unset. decodeContent always replaces it with a
				/// new list, so after a decode it is set even when no EingabeMessageId element was
				/// present.
				/// </summary>
				protected System.Collections.Generic.IList<String> eingabeMessageId;
								
				protected FirmenbuchnummerTyp firmenbuchnummer;
								
				protected AktenzeichenTyp aktenzeichen;
								
				/// <summary>
				/// A ushort cannot be null, so presence is tracked by _set_ordnungsnummer. While
				/// that flag is false, the getters throw and encodeContent omits the element,
				/// whatever number this field holds.
				/// </summary>
				protected ushort ordnungsnummer;
				protected bool _set_ordnungsnummer;
								
				protected GerichtsdatenTyp dienststellendaten;
								
				protected EmpfaengerTyp empfaenger;
								
				protected FertigungTyp fertigung;
								
				protected AntragsdatenTyp antragsdaten;
								
				protected FirmenbuchsacheTyp firmenbuchsache;
								
				protected VerfahrensschrittTyp verfahrensschritt;
				
				/// <summary>
				/// Compared in createObject to pick this class. Compared in encode to decide
				/// whether an xsi:type attribute must be written.
				/// </summary>
				public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zustellstueckdaten");
				/// <summary>
				/// Element names indexed 0 to 10 in schema sequence order. decodeContent matches
				/// the current tag against particleInfo[i] branch by branch, so reordering entries
				/// here would make valid input throw unexpected-element exceptions.
				/// </summary>
				protected static Object[] particleInfo = new Object[] { 
					new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DokId"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingabeMessageId"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchnummer"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzeichen"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ordnungsnummer"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststellendaten"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Empfaenger"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Fertigung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Antragsdaten"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchsache"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verfahrensschritt")
				};

				/// <summary>
				/// A null name or this type's name yields a plain instance, and the two derived
				/// type names yield those classes. Any other name throws XBValidationException with
				/// the name in the message.
				/// </summary>
				public static Zustellstueckdaten createObject(com.objsys.xbinder.runtime.XBQualifiedName type) {
					if (ReferenceEquals(type,null) || type.equals(Zustellstueckdaten.XSD_TYPE)) {
						return new Zustellstueckdaten();
					} else if (type.equals(Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.ZahlungTyp.XSD_TYPE)) {
						return new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.ZahlungTyp();
					} else if (type.equals(Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.SonstigerBeschlussTyp.XSD_TYPE)) {
						return new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.SonstigerBeschlussTyp();
					} else {
						throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
					}
				}

				/// <summary>
				/// Unlike the object-field getters below, this returns null when DokId was never
				/// set instead of throwing.
				/// </summary>
				public String getDokId() {
					return this.dokId;
				} 
				
				public void setDokId(String value) {
					this.dokId = value;
				}
				
				/// <summary>
				/// Property form of the same field. It has the same null behaviour as getDokId and
				/// no length check; the length is only enforced when decoding or encoding.
				/// </summary>
				public String DokId {
					get {
						return this.dokId;
					}
					
					set {
						this.dokId = value;
					}
				}
				
				/// <summary>
				/// Never returns null: the first call creates an empty list. After that call,
				/// isSetEingabeMessageId reports true, and encodeContent loops over the list,
				/// writing nothing while it stays empty.
				/// </summary>
				public System.Collections.Generic.IList<String> getEingabeMessageId() {
					if(eingabeMessageId==null)
						eingabeMessageId = new System.Collections.Generic.List<String>();
					return this.eingabeMessageId;
				} 
				
				/// <summary>
				/// True after any decode or any call to the getter or property, because both create
				/// the list; false only on a fresh object or after unsetEingabeMessageId.
				/// </summary>
				public bool isSetEingabeMessageId() {
					return this.eingabeMessageId != null;
				}
				
				/// <summary>
				/// Dropping the list makes encodeContent skip every EingabeMessageId element. The
				/// next getter call starts a new empty list.
				/// </summary>
				public void unsetEingabeMessageId() {
					this.eingabeMessageId = null;
				}

				/// <summary>
				/// No setter: callers add or remove items on the returned list, which is the same
				/// instance that encodeContent iterates.
				/// </summary>
				public System.Collections.Generic.IList<String> EingabeMessageId {
					get {
						if(eingabeMessageId==null)
							eingabeMessageId = new System.Collections.Generic.List<String>();
						return this.eingabeMessageId;
					}
				}
				
				/// <summary>
				/// Throws XBException instead of returning null, so callers reading
				/// optional-looking data should test isSetFirmenbuchnummer first. The remaining
				/// object-field getters and properties follow the same rule.
				/// </summary>
				public FirmenbuchnummerTyp getFirmenbuchnummer() {
					if(firmenbuchnummer==null)
						throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
					return this.firmenbuchnummer;
				} 
				
				public bool isSetFirmenbuchnummer() {
					return this.firmenbuchnummer != null;
				}
				
				/// <summary>
				/// Accepts null, which returns the field to the unset state. encodeContent then
				/// throws for this required element.
				/// </summary>
				public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
					this.firmenbuchnummer = value;
				}
				
				/// <summary>
				/// The getter throws while unset, exactly like getFirmenbuchnummer.
				/// </summary>
				public FirmenbuchnummerTyp Firmenbuchnummer {
					get {
						if(firmenbuchnummer==null)
							throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
						return this.firmenbuchnummer;
					}
					
					set {
						this.firmenbuchnummer = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no AktenzeichenTyp is assigned.
				/// </summary>
				public AktenzeichenTyp getAktenzeichen() {
					if(aktenzeichen==null)
						throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
					return this.aktenzeichen;
				} 
				
				public bool isSetAktenzeichen() {
					return this.aktenzeichen != null;
				}
				
				/// <summary>
				/// Assigning null unsets the field, and encodeContent then throws for it.
				/// </summary>
				public void setAktenzeichen(AktenzeichenTyp value) {
					this.aktenzeichen = value;
				}
				
				public AktenzeichenTyp Aktenzeichen {
					get {
						if(aktenzeichen==null)
							throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
						return this.aktenzeichen;
					}
					
					set {
						this.aktenzeichen = value;
					}
				}
				
				/// <summary>
				/// Checks the flag, not the value: a stored 0 counts as present once set, while a
				/// previous number is hidden after the flag is cleared.
				/// </summary>
				public ushort getOrdnungsnummer() {
					if(!_set_ordnungsnummer)
						throw new com.objsys.xbinder.runtime.XBException("field ordnungsnummer not set");
					return this.ordnungsnummer;
				} 
				
				public bool isSetOrdnungsnummer() {
					return this._set_ordnungsnummer;
				}
				
				/// <summary>
				/// Stores the number and marks it present in one step, so the value is encoded on
				/// the next encodeContent.
				/// </summary>
				public void setOrdnungsnummer(ushort value) {
					this.ordnungsnummer = value;
					_set_ordnungsnummer = true;
				}
				
				/// <summary>
				/// This parameterless overload only clears the presence flag. The old number stays
				/// in the field, but the getters throw and encodeContent skips the element until a
				/// value is assigned again.
				/// </summary>
				public void setOrdnungsnummer() {
					_set_ordnungsnummer = false;
				}
				
				/// <summary>
				/// Property form with the same flag handling as the get and set methods.
				/// </summary>
				public ushort Ordnungsnummer {
					get {
						if(!_set_ordnungsnummer)
							throw new com.objsys.xbinder.runtime.XBException("field ordnungsnummer not set");
						return this.ordnungsnummer;
					}
					
					set {
						this.ordnungsnummer = value;
						_set_ordnungsnummer = true;
					}
				}
				
				/// <summary>
				/// The field is typed GerichtsdatenTyp; it is read and written as the
				/// Dienststellendaten element. Throws XBException while unset.
				/// </summary>
				public GerichtsdatenTyp getDienststellendaten() {
					if(dienststellendaten==null)
						throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
					return this.dienststellendaten;
				} 
				
				public bool isSetDienststellendaten() {
					return this.dienststellendaten != null;
				}
				
				/// <summary>
				/// A null value unsets this required element, and encodeContent then throws.
				/// </summary>
				public void setDienststellendaten(GerichtsdatenTyp value) {
					this.dienststellendaten = value;
				}
				
				public GerichtsdatenTyp Dienststellendaten {
					get {
						if(dienststellendaten==null)
							throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
						return this.dienststellendaten;
					}
					
					set {
						this.dienststellendaten = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no EmpfaengerTyp is assigned.
				/// </summary>
				public EmpfaengerTyp getEmpfaenger() {
					if(empfaenger==null)
						throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
					return this.empfaenger;
				} 
				
				public bool isSetEmpfaenger() {
					return this.empfaenger != null;
				}
				
				public void setEmpfaenger(EmpfaengerTyp value) {
					this.empfaenger = value;
				}
				
				public EmpfaengerTyp Empfaenger {
					get {
						if(empfaenger==null)
							throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
						return this.empfaenger;
					}
					
					set {
						this.empfaenger = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no FertigungTyp is assigned.
				/// </summary>
				public FertigungTyp getFertigung() {
					if(fertigung==null)
						throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
					return this.fertigung;
				} 
				
				public bool isSetFertigung() {
					return this.fertigung != null;
				}
				
				public void setFertigung(FertigungTyp value) {
					this.fertigung = value;
				}
				
				public FertigungTyp Fertigung {
					get {
						if(fertigung==null)
							throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
						return this.fertigung;
					}
					
					set {
						this.fertigung = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no AntragsdatenTyp is assigned.
				/// </summary>
				public AntragsdatenTyp getAntragsdaten() {
					if(antragsdaten==null)
						throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
					return this.antragsdaten;
				} 
				
				public bool isSetAntragsdaten() {
					return this.antragsdaten != null;
				}
				
				public void setAntragsdaten(AntragsdatenTyp value) {
					this.antragsdaten = value;
				}
				
				public AntragsdatenTyp Antragsdaten {
					get {
						if(antragsdaten==null)
							throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
						return this.antragsdaten;
					}
					
					set {
						this.antragsdaten = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no FirmenbuchsacheTyp is assigned.
				/// </summary>
				public FirmenbuchsacheTyp getFirmenbuchsache() {
					if(firmenbuchsache==null)
						throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
					return this.firmenbuchsache;
				} 
				
				public bool isSetFirmenbuchsache() {
					return this.firmenbuchsache != null;
				}
				
				public void setFirmenbuchsache(FirmenbuchsacheTyp value) {
					this.firmenbuchsache = value;
				}
				
				public FirmenbuchsacheTyp Firmenbuchsache {
					get {
						if(firmenbuchsache==null)
							throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
						return this.firmenbuchsache;
					}
					
					set {
						this.firmenbuchsache = value;
					}
				}
				
				/// <summary>
				/// Throws XBException while no VerfahrensschrittTyp is assigned. This is the last
				/// element of the sequence.
				/// </summary>
				public VerfahrensschrittTyp getVerfahrensschritt() {
					if(verfahrensschritt==null)
						throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
					return this.verfahrensschritt;
				} 
				
				public bool isSetVerfahrensschritt() {
					return this.verfahrensschritt != null;
				}
				
				public void setVerfahrensschritt(VerfahrensschrittTyp value) {
					this.verfahrensschritt = value;
				}
				
				public VerfahrensschrittTyp Verfahrensschritt {
					get {
						if(verfahrensschritt==null)
							throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
						return this.verfahrensschritt;
					}
					
					set {
						this.verfahrensschritt = value;
					}
				}

	// methods for processing content

				protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
				}

				/// <summary>
				/// This type declares no attributes of its own, so every attribute passed in is
				/// reported as unhandled. decode ignores the returned value.
				/// </summary>
				protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
					return false;
				}

				/// <summary>
				/// No attributes are written for this type, so encode moves straight on to the
				/// content or nil marker.
				/// </summary>
				protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
				}

				/// <summary>
				/// Reads the children in sequence and returns whether a start element is still
				/// pending afterwards. Each required branch throws on a wrong name (unexpected
				/// element) or on end of content (occurrences 0). With decodeAllContent true, any
				/// leftover element also throws.
				/// </summary>
				protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
					try
					{
						// For an empty element, startElement starts false, which makes the
						// required DokId branch throw an occurrences exception.
						bool startElement = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						// tagName and tagNSURI are only refreshed while startElement is true.
						// Every later match first tests startElement, so stale names are never
						// compared.
						String tagName = null;
						String tagNSURI = null;
						if(startElement) {
							tagName = reader.LocalName;
							tagNSURI = reader.NamespaceURI;			
						}
						// DokId is required and must come first; anything else in this position
						// throws.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], tagNSURI, tagName)) {
							// decoding the first branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							xbContext.decodeSchemaLocationAttrs(reader);
							// ReadString takes the element's text. A 60-character value, for
							// example, fails the 1..50 check with XBLengthVioException(60).
							String  
							__value = reader.ReadString();
							dokId = (__value);
							// length constraint
							if (this.dokId.Length < 1 || this.dokId.Length > 50) 
								throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dokId.Length);
							// Moves to the next child and records its name for the following
							// branch.
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							// A different element here is reported as unexpected; no element at
							// all is reported as zero occurrences of DokId.
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
						}
										
						// Incremented per item but not checked against a minimum or maximum, so
						// zero items are accepted.
						int eingabeMessageIdCount = 0;
						
						// Any list held before decoding is discarded. If no EingabeMessageId
						// follows, the list stays empty.
						eingabeMessageId = new System.Collections.Generic.List<String>();
						if(startElement) {
							// Consumes consecutive EingabeMessageId elements and stops at the
							// first other name. Three in a row, for example, give a list of three,
							// and the loop leaves startElement on the following element.
							while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], tagNSURI, tagName)) {
								// decoding 'repeated' part;
								// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
								xbContext.decodeSchemaLocationAttrs(reader);
								String  
								__value = reader.ReadString();
								// The raw text goes through EingabeMessageIdTyp.decode before it
								// is stored.
								String  _eingabeMessageId = EingabeMessageIdTyp.decode(__value, xbContext);
								eingabeMessageId.Add(_eingabeMessageId);
								// end decoding 'repeated' part
								
								++eingabeMessageIdCount;
								startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
								// Leaves the loop at the end of content, so no name is read from a
								// non-element node.
								if(!startElement)
									break;
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						}
						// Firmenbuchnummer is required; a fresh object is created and its own
						// decode consumes the whole element.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								firmenbuchnummer = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FirmenbuchnummerTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FirmenbuchnummerTyp)firmenbuchnummer).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchnummer");
						}
						// Aktenzeichen is required and is decoded into a new AktenzeichenTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								aktenzeichen = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.AktenzeichenTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.AktenzeichenTyp)aktenzeichen).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");
						}
						// Ordnungsnummer is optional. If it is absent, this block is skipped and
						// the flag keeps its prior value, which is false on a new object.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							xbContext.decodeSchemaLocationAttrs(reader);
							String  
							formattedvalue = reader.ReadString();
							// The text is whitespace-collapsed before parsing, so " 7 " yields 7
							// and sets the presence flag.
							String  
							localvalue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(formattedvalue);
							ushort 
							__value0 = com.objsys.xbinder.runtime.XBSimpleType.parseUInt16(localvalue);
							ordnungsnummer = (__value0);
							_set_ordnungsnummer = true;
							
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							// ignore optional element if absent;
						}
						// Dienststellendaten is required and is decoded into a new
						// GerichtsdatenTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								dienststellendaten = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.GerichtsdatenTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.GerichtsdatenTyp)dienststellendaten).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststellendaten");
						}
						// Empfaenger is required and is decoded into a new EmpfaengerTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								empfaenger = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.EmpfaengerTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.EmpfaengerTyp)empfaenger).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "empfaenger");
						}
						// Fertigung is required and is decoded into a new FertigungTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								fertigung = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FertigungTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FertigungTyp)fertigung).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fertigung");
						}
						// Antragsdaten is required and is decoded into a new AntragsdatenTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								antragsdaten = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.AntragsdatenTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.AntragsdatenTyp)antragsdaten).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "antragsdaten");
						}
						// Firmenbuchsache is required and is decoded into a new
						// FirmenbuchsacheTyp.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								firmenbuchsache = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FirmenbuchsacheTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.FirmenbuchsacheTyp)firmenbuchsache).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if(startElement) {
								tagName = reader.LocalName;
								tagNSURI = reader.NamespaceURI;			
							}
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchsache");
						}
						// Verfahrensschritt is the final required element. Its branch does not
						// refresh the tag names, because the trailing check below reads them from
						// the reader directly.
						if(startElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], tagNSURI, tagName)) {
							// decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							{
								verfahrensschritt = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.VerfahrensschrittTyp();
								xbContext.decodeSchemaLocationAttrs(reader);
								((Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.VerfahrensschrittTyp)verfahrensschritt).decode(reader, xbContext, false, false);
							}
							// end decoding the branch = {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
							startElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						} else {
							if(startElement)
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tagNSURI, tagName);
							else
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "verfahrensschritt");
						}
						// When the caller expects the whole content to be consumed, any element
						// left after Verfahrensschritt is rejected.
						if(decodeAllContent && startElement)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						// A true result tells a caller that passed decodeAllContent false that an
						// element is still waiting in the reader.
						return startElement; 	// it's flag that means "element started"
					} 
					catch (XmlException e) {
						// Reader-level XML errors are wrapped in XBException with the original as
						// inner exception; runtime exceptions thrown above pass through unchanged.
						throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
					}
				}

				/// <summary>
				/// Writes the children in the same order decodeContent expects them. A required
				/// field found null throws only when its turn comes, after the earlier elements
				/// have already been written to the encoder.
				/// </summary>
				protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					encoder.encodeStartElement("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					// Same 1..50 length rule as in decoding, checked after the DokId start tag has
					// already been written.
					String _dokId_ = this.dokId;
					// length constraint
					if (this.dokId.Length < 1 || this.dokId.Length > 50) 
						throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dokId.Length);
					encoder.encodeChars(_dokId_);
					encoder.encodeEndElement(); // dokId
					// encode repeated elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.eingabeMessageId!=null) {
						// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
						foreach(String eingabeMessageIdItem in this.eingabeMessageId) {
							// One element per list item, in list order. Each item goes through
							// EingabeMessageIdTyp.encode first.
							encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
							String _eingabeMessageId = EingabeMessageIdTyp.encode(eingabeMessageIdItem, xbContext);
							encoder.encodeChars(_eingabeMessageId);
							encoder.encodeEndElement(); // eingabeMessageId
						}
					}
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.firmenbuchnummer==null)
						throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
					// The null check above guarantees that firmenbuchnummer can be dereferenced
					// here.
					encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					firmenbuchnummer.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // firmenbuchnummer
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.aktenzeichen==null)
						throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
					encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					aktenzeichen.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // aktenzeichen
					
					// Written only while the presence flag is true; otherwise the optional element
					// is left out.
					if(this._set_ordnungsnummer) {
						// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
						encoder.encodeStartElement("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
						// A ushort prints as plain digits, for example 42 as "42", so the text is
						// written without escaping.
						String _ordnungsnummer = this.ordnungsnummer.ToString();
						encoder.encodeCharsNoEscaping(_ordnungsnummer);
						encoder.encodeEndElement(); // ordnungsnummer
					}
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.dienststellendaten==null)
						throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
					// The GerichtsdatenTyp field is written under the element name
					// Dienststellendaten.
					encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					dienststellendaten.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // dienststellendaten
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.empfaenger==null)
						throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
					encoder.encodeStartElement("Empfaenger", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					empfaenger.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // empfaenger
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.fertigung==null)
						throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
					encoder.encodeStartElement("Fertigung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					fertigung.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // fertigung
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.antragsdaten==null)
						throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
					encoder.encodeStartElement("Antragsdaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					antragsdaten.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // antragsdaten
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.firmenbuchsache==null)
						throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
					encoder.encodeStartElement("Firmenbuchsache", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					firmenbuchsache.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // firmenbuchsache
					
					// encode elt= {com.objsys.xbinder.runtime.xsd.XSDElementDecl} 
					if(this.verfahrensschritt==null)
						throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
					// Last element written, matching the last branch of decodeContent.
					encoder.encodeStartElement("Verfahrensschritt", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					verfahrensschritt.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // verfahrensschritt
				}

				/// <summary>
				/// Order matters: namespaces first, then the empty-element check, attributes, nil
				/// handling and finally the content. isNilled makes the element accept no children;
				/// hasDefault is not used here.
				/// </summary>
				public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {		
					base.decodeNamespaces(reader);
					
					// Recorded for decodeContent, which uses it to skip the child search entirely.
					elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
					
					bool faNext;
					// Visits every attribute on the start tag.
					for(faNext = reader.MoveToFirstAttribute(); faNext; faNext = reader.MoveToNextAttribute()) {
						String value = reader.Value;
						String attrURI = reader.NamespaceURI;
						String attrName = reader.LocalName;
						String attrPrefix = reader.Prefix;
						
						// Attributes in the XML Schema instance namespace and namespace
						// declarations are skipped. Everything else is offered to decodeAttr with
						// a null presence array.
						if(attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
							decodeAttr(attrName, attrURI, attrPrefix, value, null, xbContext);
					}
					
					// Called with null flags; for this type the check does nothing.
					validateAttrs(null);
					
					// A nilled element must be empty, and the fields keep whatever values they
					// held before the call.
					if(isNilled) {
						com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
						return;
					}
					
					// Passes true, so an extra element after the sequence raises an
					// unexpected-element exception.
					decodeContent(reader, xbContext, true);

				}

				/// <summary>
				/// elemDeclType is the type of the element declaration being written. ignoreContent
				/// true emits a nil element instead of the children.
				/// </summary>
				public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
				
					// Namespace declarations are written before any attribute or child.
					base.encodeNamespaces(encoder);
					
					// write xsi:type attribute:
					if(!ReferenceEquals(elemDeclType,null) && !XSD_TYPE.equals(elemDeclType))
						encoder.encodeXsiType(XSD_TYPE);

					encodeAttrs(encoder, xbContext);
					
					// Writes xsi:nil="true" with no children; decode accepts this shape through
					// its isNilled path.
					if(ignoreContent)
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					else
						encodeContent(encoder, xbContext);
				}

			}
		}
