/*
 * Binds one XML element type to a C# object in both directions, with one field per child element.
 * Reference-typed fields count as set when non-null; the unsigned Ordnungsnummer has a separate
 * presence flag, and EingabeMessageId is a list that is created lazily. decode reads namespaces
 * and attributes, then decodeContent walks the children in the fixed order held in particleInfo
 * and fills the fields. encode may write xsi:type or xsi:nil, then encodeContent writes the
 * children in that same order. Both directions throw when a required child is missing, and
 * createObject chooses this class or one of two derived classes from a schema type name.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
	public class Zustellstueckdaten : com.objsys.xbinder.runtime.XBComplexType {

		/// <summary>
		/// Qualified schema type name of this class. createObject matches incoming type names
		/// against it, and encode compares it with the declared type to decide whether xsi:type
		/// must be written.
		/// </summary>
		public static new readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Zustellstueckdaten");

	    /// <summary>
	    /// Child element names in schema sequence; decodeContent reads entries 0 through 10 by
	    /// position, so this order must stay in step with the decode steps and with the order in
	    /// which encodeContent writes elements.
	    /// </summary>
	    protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "DokId"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EingabeMessageId"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchnummer"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzeichen"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Ordnungsnummer"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststellendaten"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Empfaenger"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Fertigung"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Antragsdaten"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchsache"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Verfahrensschritt")
	    };


		/// <summary>
		/// A null type falls back to this class. ZahlungTyp and SonstigerBeschlussTyp are returned
		/// as Zustellstueckdaten, so they derive from it, and any other name throws
		/// XBValidationException with the name in its message.
		/// </summary>
		public static Zustellstueckdaten createObject(com.objsys.xbinder.runtime.XBQualifiedName type) {
			if (type == null || type.equals(XSD_TYPE)) {
				return new Zustellstueckdaten();
			} else if (type.equals(ZahlungTyp.XSD_TYPE)) {
				return new ZahlungTyp();
			} else if (type.equals(SonstigerBeschlussTyp.XSD_TYPE)) {
				return new SonstigerBeschlussTyp();
			}
			throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
		}



		/// <summary>
		/// decode sets this from checkEmptyElement. When it is true, decodeContent reads no
		/// children and throws XBOccurrencesException, because DokId is required.
		/// </summary>
		protected bool elementEmpty;
		protected String dokId;
		/// <summary>
		/// Null means not set. decodeContent always replaces the list with a new one, so after
		/// decoding isSetEingabeMessageId is true even when no EingabeMessageId element was
		/// present.
		/// </summary>
		protected IList<string> eingabeMessageId;
		protected FirmenbuchnummerTyp firmenbuchnummer;
		protected AktenzeichenTyp aktenzeichen;
		/// <summary>
		/// Ordnungsnummer is a value type, so a stored 0 cannot show whether the field is absent;
		/// _set_ordnungsnummer carries that instead, and the getters, encodeContent and
		/// isSetOrdnungsnummer all read the flag.
		/// </summary>
		protected ushort ordnungsnummer;
		protected bool _set_ordnungsnummer; 
		protected GerichtsdatenTyp dienststellendaten;
		protected EmpfaengerTyp empfaenger;
		protected FertigungTyp fertigung;
		protected AntragsdatenTyp antragsdaten;
		protected FirmenbuchsacheTyp firmenbuchsache;
		protected VerfahrensschrittTyp verfahrensschritt;


	    public String getDokId() {
	        return this.dokId;
	    }


	    public  void setDokId(String value) {
	        this.dokId = value;
	    }


	    public String DokId {
			get { return this.dokId;  }
			set { this.dokId = value; }
	    }



	    /// <summary>
	    /// Creates an empty list on first access so callers can Add to it. As a side effect,
	    /// isSetEingabeMessageId turns true after any read.
	    /// </summary>
	    public IList<string> getEingabeMessageId() {
	        if (this.eingabeMessageId == null) {
	            this.eingabeMessageId = new List<string>();
	        }
	        return this.eingabeMessageId;
	    }


	    public bool isSetEingabeMessageId() {
	        return this.eingabeMessageId != null;
	    }


	    /// <summary>
	    /// With the list null, encodeContent writes no EingabeMessageId elements, the same output
	    /// as an empty list.
	    /// </summary>
	    public  void unsetEingabeMessageId() {
	        this.eingabeMessageId = null;
	    }


	    public IList<string> EingabeMessageId {
			get {
				if (this.eingabeMessageId == null) {
		            this.eingabeMessageId = new List<string>();
	        	}
	        	return this.eingabeMessageId;
	        }
	    }



	    /// <summary>
	    /// Getters for the reference fields throw XBException instead of returning null; check
	    /// isSetFirmenbuchnummer first when the field may be absent.
	    /// </summary>
	    public FirmenbuchnummerTyp getFirmenbuchnummer() {
	        if (this.firmenbuchnummer == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
	        }
	        return this.firmenbuchnummer;
	    }


	    public bool isSetFirmenbuchnummer() {
	        return this.firmenbuchnummer != null;
	    }


	    /// <summary>
	    /// Passing null clears the field; isSetFirmenbuchnummer then returns false and
	    /// encodeContent throws for it.
	    /// </summary>
	    public  void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
	        this.firmenbuchnummer = value;
	    }


	    public FirmenbuchnummerTyp Firmenbuchnummer {
			get {
				if (this.firmenbuchnummer == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
	        	}
	        	return this.firmenbuchnummer;
	        }
	        set { setFirmenbuchnummer((FirmenbuchnummerTyp)value); }
	    }



	    public AktenzeichenTyp getAktenzeichen() {
	        if (this.aktenzeichen == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
	        }
	        return this.aktenzeichen;
	    }


	    public bool isSetAktenzeichen() {
	        return this.aktenzeichen != null;
	    }


	    public  void setAktenzeichen(AktenzeichenTyp value) {
	        this.aktenzeichen = value;
	    }


	    public AktenzeichenTyp Aktenzeichen {
			get {
				if (this.aktenzeichen == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
	        	}
	        	return this.aktenzeichen;
	        }
	        set { setAktenzeichen((AktenzeichenTyp)value); }
	    }



	    /// <summary>
	    /// This getter checks the presence flag rather than the stored value, so an explicitly set
	    /// 0 is returned normally.
	    /// </summary>
	    public ushort getOrdnungsnummer() {
	        if (!this._set_ordnungsnummer) {
	            throw new com.objsys.xbinder.runtime.XBException("field ordnungsnummer not set");
	        }
	        return this.ordnungsnummer;
	    }


	    public bool isSetOrdnungsnummer() {
	        return this._set_ordnungsnummer;
	    }


	    /// <summary>
	    /// Sets the value and the flag together; setting 0 still marks the field present, so
	    /// encodeContent writes it.
	    /// </summary>
	    public  void setOrdnungsnummer(ushort value) {
	        this.ordnungsnummer = value;
	        this. _set_ordnungsnummer = true;
	    }


	    /// <summary>
	    /// This overload clears only the flag and leaves the old number in the field; encodeContent
	    /// then omits Ordnungsnummer and the getters throw.
	    /// </summary>
	    public  void setOrdnungsnummer() {
	        this. _set_ordnungsnummer = false;
	    }


	    public ushort Ordnungsnummer {
			get {
				if (!this._set_ordnungsnummer) {
		            throw new com.objsys.xbinder.runtime.XBException("field ordnungsnummer not set");
	        	}
	        	return this.ordnungsnummer;
	        }
	        set { setOrdnungsnummer((ushort)value); }
	    }



	    public GerichtsdatenTyp getDienststellendaten() {
	        if (this.dienststellendaten == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
	        }
	        return this.dienststellendaten;
	    }


	    public bool isSetDienststellendaten() {
	        return this.dienststellendaten != null;
	    }


	    public  void setDienststellendaten(GerichtsdatenTyp value) {
	        this.dienststellendaten = value;
	    }


	    public GerichtsdatenTyp Dienststellendaten {
			get {
				if (this.dienststellendaten == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
	        	}
	        	return this.dienststellendaten;
	        }
	        set { setDienststellendaten((GerichtsdatenTyp)value); }
	    }



	    public EmpfaengerTyp getEmpfaenger() {
	        if (this.empfaenger == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
	        }
	        return this.empfaenger;
	    }


	    public bool isSetEmpfaenger() {
	        return this.empfaenger != null;
	    }


	    public  void setEmpfaenger(EmpfaengerTyp value) {
	        this.empfaenger = value;
	    }


	    public EmpfaengerTyp Empfaenger {
			get {
				if (this.empfaenger == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
	        	}
	        	return this.empfaenger;
	        }
	        set { setEmpfaenger((EmpfaengerTyp)value); }
	    }



	    public FertigungTyp getFertigung() {
	        if (this.fertigung == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
	        }
	        return this.fertigung;
	    }


	    public bool isSetFertigung() {
	        return this.fertigung != null;
	    }


	    public  void setFertigung(FertigungTyp value) {
	        this.fertigung = value;
	    }


	    public FertigungTyp Fertigung {
			get {
				if (this.fertigung == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
	        	}
	        	return this.fertigung;
	        }
	        set { setFertigung((FertigungTyp)value); }
	    }



	    public AntragsdatenTyp getAntragsdaten() {
	        if (this.antragsdaten == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
	        }
	        return this.antragsdaten;
	    }


	    public bool isSetAntragsdaten() {
	        return this.antragsdaten != null;
	    }


	    public  void setAntragsdaten(AntragsdatenTyp value) {
	        this.antragsdaten = value;
	    }


	    public AntragsdatenTyp Antragsdaten {
			get {
				if (this.antragsdaten == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
	        	}
	        	return this.antragsdaten;
	        }
	        set { setAntragsdaten((AntragsdatenTyp)value); }
	    }



	    public FirmenbuchsacheTyp getFirmenbuchsache() {
	        if (this.firmenbuchsache == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
	        }
	        return this.firmenbuchsache;
	    }


	    public bool isSetFirmenbuchsache() {
	        return this.firmenbuchsache != null;
	    }


	    public  void setFirmenbuchsache(FirmenbuchsacheTyp value) {
	        this.firmenbuchsache = value;
	    }


	    public FirmenbuchsacheTyp Firmenbuchsache {
			get {
				if (this.firmenbuchsache == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
	        	}
	        	return this.firmenbuchsache;
	        }
	        set { setFirmenbuchsache((FirmenbuchsacheTyp)value); }
	    }



	    public VerfahrensschrittTyp getVerfahrensschritt() {
	        if (this.verfahrensschritt == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
	        }
	        return this.verfahrensschritt;
	    }


	    public bool isSetVerfahrensschritt() {
	        return this.verfahrensschritt != null;
	    }


	    public  void setVerfahrensschritt(VerfahrensschrittTyp value) {
	        this.verfahrensschritt = value;
	    }


	    public VerfahrensschrittTyp Verfahrensschritt {
			get {
				if (this.verfahrensschritt == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
	        	}
	        	return this.verfahrensschritt;
	        }
	        set { setVerfahrensschritt((VerfahrensschrittTyp)value); }
	    }


	    /// <summary>
	    /// No attributes are declared for this type, so the three attribute hooks do nothing here.
	    /// decode calls them virtually, so overrides in a derived type take effect.
	    /// </summary>
	    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	    }





	    /// <summary>
	    /// Returns whether the attribute was consumed; decode ignores the result, so unknown
	    /// attributes pass silently here.
	    /// </summary>
	    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
	        return false;
	    }
	
	    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
	    }
	
	    /// <summary>
	    /// go holds the result of XMLStreamHelper.moveToContentElement and gates every step, while
	    /// localName and nsURI cache the current child's name. For each required child, a name
	    /// match decodes it and advances. A mismatch throws XBUnexpectedElementException when
	    /// another element is present, or XBOccurrencesException naming the field when content has
	    /// ended. The return value tells whether an element is still left unread.
	    /// </summary>
	    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
	        try {
	            // An empty element leaves go false and goes straight to the XBOccurrencesException
	            // at the end, because at least DokId is required.
	            bool go = (elementEmpty == false) ? XMLStreamHelper.moveToContentElement(reader) : false;
	            if (go) {
					String localName = null;
					String nsURI = null;
	                localName = reader.LocalName;
	                nsURI = reader.NamespaceURI;
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],nsURI,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
	                    String tmp0 = reader.ReadString();
	                    dokId = tmp0;
	                    // The length rule is 1 to 50 and is checked after assignment, so on
	                    // failure dokId already holds the rejected text; an empty <DokId/> gives
	                    // Length 0 and throws XBLengthVioException(0).
	                    if ((dokId.Length < 1) || (dokId.Length > 50)) {
	                        throw new com.objsys.xbinder.runtime.XBLengthVioException(dokId.Length);
	                    }
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dokId");                      	
						}
	                }
					int _EingabeMessageIdCount = 0;		
		            // The list is replaced on every decode, dropping earlier entries. The loop
		            // takes zero or more consecutive EingabeMessageId elements, and
		            // EingabeMessageIdTyp.decode converts each one's text.
		            eingabeMessageId = new List<string>();
	                while (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],nsURI,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
	                    string tmp1 = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
	                    eingabeMessageId.Add(tmp1);
						_EingabeMessageIdCount++;
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    // Leaves as soon as content ends, without reading names from a reader that
	                    // is no longer on a child.
	                    if (!go) break;
	                    localName = reader.LocalName;
	                    nsURI = reader.NamespaceURI;
	                }
	                // Complex children follow one pattern: a fresh object, schema-location
	                // attributes, then the child's own decode with isNilled and hasDefault false,
	                // which consumes that child's subtree before the reader moves on.
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],nsURI,localName)) {
						firmenbuchnummer = new FirmenbuchnummerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchnummer.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchnummer");                      	
						}
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3],nsURI,localName)) {
						aktenzeichen = new AktenzeichenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");                      	
						}
	                }
	                // Ordnungsnummer is the only optional child and has no else branch, so when it
	                // is absent the next check sees the same element.
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4],nsURI,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
	                    String tmp2 = reader.ReadString();
	                    // Whitespace is collapsed before parsing, so text " 12 " becomes "12" and
	                    // is stored as 12.
	                    tmp2 = XBSimpleType.whitespaceCollapse(tmp2);
	                    ordnungsnummer = XBSimpleType.parseUInt16(tmp2);;
	                    this._set_ordnungsnummer = true;
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5],nsURI,localName)) {
						dienststellendaten = new GerichtsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststellendaten");                      	
						}
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6],nsURI,localName)) {
						empfaenger = new EmpfaengerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						empfaenger.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "empfaenger");                      	
						}
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7],nsURI,localName)) {
						fertigung = new FertigungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						fertigung.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fertigung");                      	
						}
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8],nsURI,localName)) {
						antragsdaten = new AntragsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						antragsdaten.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "antragsdaten");                      	
						}
	                }
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9],nsURI,localName)) {
						firmenbuchsache = new FirmenbuchsacheTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchsache.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                    if (go) {
	                        localName = reader.LocalName;
	                        nsURI = reader.NamespaceURI;
	                    }
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchsache");                      	
						}
	                }
	                // Verfahrensschritt is the last child, so names are not refreshed afterwards;
	                // only go is checked from here on.
	                if (go && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10],nsURI,localName)) {
						verfahrensschritt = new VerfahrensschrittTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						verfahrensschritt.decode(reader, xbContext, false, false);
	                    go = XMLStreamHelper.moveToContentElement(reader);
	                } else {
						if (go) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);                      	
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "verfahrensschritt");                      	
						}
	                }
	                // decode passes true, so any element still left after Verfahrensschritt
	                // throws, reported with the reader's current name.
	                if (decodeAllContent && go) {
	                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	                }
	            } else {
	                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
	            }
				return go;
	        } catch (System.Xml.XmlException e) {
	            throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
	        }
	    }

	    /// <summary>
	    /// Writes the children in particleInfo order. Each required field is checked just before
	    /// its element, so a missing later field throws after earlier elements have already gone to
	    /// the encoder. DokId must be non-null and 1 to 50 characters long, the same length rule as
	    /// in decode.
	    /// </summary>
	    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			String textValue;
	        encoder.encodeStartElement("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        if ((dokId.Length < 1) || (dokId.Length > 50)) {
	            throw new com.objsys.xbinder.runtime.XBLengthVioException(dokId.Length);
	        }
	        textValue = dokId;
	        encoder.encodeChars(textValue);
	        encoder.encodeEndElement();
	        // Each entry becomes its own EingabeMessageId element, with its text produced by
	        // EingabeMessageIdTyp.encode.
	        if (eingabeMessageId != null) {
                for (IEnumerator<string> iter2 = eingabeMessageId.GetEnumerator();iter2.MoveNext();) {
                	string tmp3 = iter2.Current;
	                encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					textValue = EingabeMessageIdTyp.encode(tmp3, xbContext);
		   			encoder.encodeChars(textValue);
	                encoder.encodeEndElement();
	            }
	        }
	        if (this.firmenbuchnummer == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
	        }
	        encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.firmenbuchnummer.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.aktenzeichen == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
	        }
	        encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.aktenzeichen.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        // Written only when the presence flag is set. The decimal digits of a ushort contain
	        // no markup characters, so they are written without escaping.
	        if (this._set_ordnungsnummer) {
	            encoder.encodeStartElement("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	            textValue = this.ordnungsnummer.ToString();
	            encoder.encodeCharsNoEscaping(textValue);
	            encoder.encodeEndElement();
	        }
	        if (this.dienststellendaten == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
	        }
	        encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.dienststellendaten.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.empfaenger == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field empfaenger not set");
	        }
	        encoder.encodeStartElement("Empfaenger", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.empfaenger.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.fertigung == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field fertigung not set");
	        }
	        encoder.encodeStartElement("Fertigung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.fertigung.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.antragsdaten == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
	        }
	        encoder.encodeStartElement("Antragsdaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.antragsdaten.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.firmenbuchsache == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field firmenbuchsache not set");
	        }
	        encoder.encodeStartElement("Firmenbuchsache", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.firmenbuchsache.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	        if (this.verfahrensschritt == null) {
	            throw new com.objsys.xbinder.runtime.XBException("field verfahrensschritt not set");
	        }
	        encoder.encodeStartElement("Verfahrensschritt", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	        this.verfahrensschritt.encode(encoder, xbContext, null, false);
	        encoder.encodeEndElement();
	    }


	    /// <summary>
	    /// Order matters: namespaces are read first, and emptiness is recorded while the reader is
	    /// still on the element, before the attribute loop moves it onto attributes. Attributes in
	    /// the xsi and xmlns namespaces are skipped, and the rest go to decodeAttr.
	    /// </summary>
	    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
	        base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	        for (bool go = reader.MoveToFirstAttribute(); go; go = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String attUri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
	            if (attUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	                decodeAttr(name, attUri, prefix, value, null, xbContext);
	            };
	        }
	        validateAttrs(null);
			// A nilled element must have no content; the fields stay as they were and no
			// required-field check runs.
			if (isNilled) { //no content
				XMLStreamHelper.assertEmptyElement(reader);
		        return;
			}
	        decodeContent(reader, xbContext, true);
	    }


	    /// <summary>
	    /// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
	    /// encodeContent passes null for its children, so they never get one. With ignoreContent
	    /// set, xsi:nil="true" follows the attributes and no children or required-field checks are
	    /// written.
	    /// </summary>
	    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
	        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	            encoder.encodeXsiType(XSD_TYPE);
	        }
	        encodeAttrs(encoder, xbContext);
	        if (ignoreContent) {
	            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	            return;
	        }
	        encodeContent(encoder, xbContext);
	    }

	}
}
