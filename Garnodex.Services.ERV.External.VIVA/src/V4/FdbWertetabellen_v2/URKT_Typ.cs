/*
 * Maps one XML complex type to an object with twenty-four required text fields and two optional
 * nested elements, and converts it both ways using the XB runtime. decode reads namespace
 * declarations and attributes from the start tag. It then either asserts that a nilled element is
 * empty or hands off to decodeContent, which walks the child elements in the fixed order held in
 * particleInfo and stores each text into its field. encode writes namespaces, an optional
 * xsi:type, and then either xsi:nil or the child elements through encodeContent, in the same
 * order. Callers reach the values through get/set method pairs and properties that share the same
 * fields.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
	/// <summary>
	/// Instances are plain mutable holders. decode overwrites fields in place but never clears
	/// them, so an object reused for a second decode keeps FORMS or FBURKT_MULTI from the first run
	/// when the new XML omits them.
	/// </summary>
	public class URKT_Typ : XBComplexType {

		/// <summary>
		/// Leaves every field null. The required text fields get values only from decode or the
		/// setters, yet encodeContent writes them whether or not they were ever assigned.
		/// </summary>
		public URKT_Typ() {}
		/// <summary>
		/// Set by decode from the start tag before the attributes are walked. When true,
		/// decodeContent reads no children and so ends in XBOccurrencesException(0), because the
		/// first child, CDE, is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Text content of the twenty-four required children, kept exactly as ReadString returned
		/// it. Nothing here parses or checks the format, so date-like or numeric values stay plain
		/// strings.
		/// </summary>
		protected String cDE;
		protected String zLNR;
		protected String eINTRAG;
		protected String nEUERLAUBT;
		protected String lOEERF;
		protected String bEZEICHNUNG;
		protected String tXT;
		protected String tXTZUS;
		protected String dATVOM;
		protected String zEICHEN;
		protected String aBSCDE;
		protected String nAME;
		protected String dATGEB;
		protected String aDR;
		protected String rTS;
		protected String fORM;
		protected String eUID;
		protected String aUSLHG;
		protected String aUSLFN;
		protected String bEHOERDE;
		protected String hNL;
		protected String zWL;
		protected String fUN;
		protected String pER;
		/// <summary>
		/// Optional nested element. Null means absent, and both the throwing getter and
		/// encodeContent rely on that.
		/// </summary>
		protected URKT_Typ_FORMS fORMS;
		/// <summary>
		/// Optional last child. As with fORMS, null stands for "not present" and is the only signal
		/// used when encoding.
		/// </summary>
		protected FBURKT_MULTI_ELEM fBURKT_MULTI;

		/// <summary>
		/// Schema type name that encode compares against the declared element type to decide
		/// whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "URKT_Typ");

		/// <summary>
		/// Expected child names in schema order. decodeContent matches indexes 0 to 25 against the
		/// children in turn, so each entry's position must stay in step with the decode block that
		/// uses it and with the order encodeContent writes.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ZLNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EINTRAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NEUERLAUBT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "LOEERF"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "BEZEICHNUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TXT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TXTZUS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "DATVOM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ZEICHEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ABSCDE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "DATGEB"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ADR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "RTS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EUID"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "AUSLHG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "AUSLFN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "BEHOERDE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "HNL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ZWL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "PER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBURKT_MULTI")
		};
	
		/// <summary>
		/// Each text field has a Java-style get/set pair and a property, all reading and writing
		/// the same backing field with no checks, so null is accepted and handed back as is.
		/// </summary>
		public String getCDE() { return cDE; }
		public void setCDE(String value) { cDE = value; }
		public String CDE {
			get { return cDE; }
			set { cDE = value; }
		}

		public String getZLNR() { return zLNR; }
		public void setZLNR(String value) { zLNR = value; }
		public String ZLNR {
			get { return zLNR; }
			set { zLNR = value; }
		}

		public String getEINTRAG() { return eINTRAG; }
		public void setEINTRAG(String value) { eINTRAG = value; }
		public String EINTRAG {
			get { return eINTRAG; }
			set { eINTRAG = value; }
		}

		public String getNEUERLAUBT() { return nEUERLAUBT; }
		public void setNEUERLAUBT(String value) { nEUERLAUBT = value; }
		public String NEUERLAUBT {
			get { return nEUERLAUBT; }
			set { nEUERLAUBT = value; }
		}

		public String getLOEERF() { return lOEERF; }
		public void setLOEERF(String value) { lOEERF = value; }
		public String LOEERF {
			get { return lOEERF; }
			set { lOEERF = value; }
		}

		public String getBEZEICHNUNG() { return bEZEICHNUNG; }
		public void setBEZEICHNUNG(String value) { bEZEICHNUNG = value; }
		public String BEZEICHNUNG {
			get { return bEZEICHNUNG; }
			set { bEZEICHNUNG = value; }
		}

		public String getTXT() { return tXT; }
		public void setTXT(String value) { tXT = value; }
		public String TXT {
			get { return tXT; }
			set { tXT = value; }
		}

		public String getTXTZUS() { return tXTZUS; }
		public void setTXTZUS(String value) { tXTZUS = value; }
		public String TXTZUS {
			get { return tXTZUS; }
			set { tXTZUS = value; }
		}

		public String getDATVOM() { return dATVOM; }
		public void setDATVOM(String value) { dATVOM = value; }
		public String DATVOM {
			get { return dATVOM; }
			set { dATVOM = value; }
		}

		public String getZEICHEN() { return zEICHEN; }
		public void setZEICHEN(String value) { zEICHEN = value; }
		public String ZEICHEN {
			get { return zEICHEN; }
			set { zEICHEN = value; }
		}

		public String getABSCDE() { return aBSCDE; }
		public void setABSCDE(String value) { aBSCDE = value; }
		public String ABSCDE {
			get { return aBSCDE; }
			set { aBSCDE = value; }
		}

		public String getNAME() { return nAME; }
		public void setNAME(String value) { nAME = value; }
		public String NAME {
			get { return nAME; }
			set { nAME = value; }
		}

		public String getDATGEB() { return dATGEB; }
		public void setDATGEB(String value) { dATGEB = value; }
		public String DATGEB {
			get { return dATGEB; }
			set { dATGEB = value; }
		}

		public String getADR() { return aDR; }
		public void setADR(String value) { aDR = value; }
		public String ADR {
			get { return aDR; }
			set { aDR = value; }
		}

		public String getRTS() { return rTS; }
		public void setRTS(String value) { rTS = value; }
		public String RTS {
			get { return rTS; }
			set { rTS = value; }
		}

		public String getFORM() { return fORM; }
		public void setFORM(String value) { fORM = value; }
		public String FORM {
			get { return fORM; }
			set { fORM = value; }
		}

		public String getEUID() { return eUID; }
		public void setEUID(String value) { eUID = value; }
		public String EUID {
			get { return eUID; }
			set { eUID = value; }
		}

		public String getAUSLHG() { return aUSLHG; }
		public void setAUSLHG(String value) { aUSLHG = value; }
		public String AUSLHG {
			get { return aUSLHG; }
			set { aUSLHG = value; }
		}

		public String getAUSLFN() { return aUSLFN; }
		public void setAUSLFN(String value) { aUSLFN = value; }
		public String AUSLFN {
			get { return aUSLFN; }
			set { aUSLFN = value; }
		}

		public String getBEHOERDE() { return bEHOERDE; }
		public void setBEHOERDE(String value) { bEHOERDE = value; }
		public String BEHOERDE {
			get { return bEHOERDE; }
			set { bEHOERDE = value; }
		}

		public String getHNL() { return hNL; }
		public void setHNL(String value) { hNL = value; }
		public String HNL {
			get { return hNL; }
			set { hNL = value; }
		}

		public String getZWL() { return zWL; }
		public void setZWL(String value) { zWL = value; }
		public String ZWL {
			get { return zWL; }
			set { zWL = value; }
		}

		public String getFUN() { return fUN; }
		public void setFUN(String value) { fUN = value; }
		public String FUN {
			get { return fUN; }
			set { fUN = value; }
		}

		public String getPER() { return pER; }
		public void setPER(String value) { pER = value; }
		public String PER {
			get { return pER; }
			set { pER = value; }
		}

		/// <summary>
		/// Unlike the string getters, this throws XBException when the optional element was neither
		/// decoded nor set, so callers should test isSetFORMS first.
		/// </summary>
		public URKT_Typ_FORMS getFORMS() {
			if (fORMS == null) {
				throw new XBException("field fORMS not set");
			}
			return fORMS;
		}

		/// <summary>
		/// Non-throwing presence test; it is true only when fORMS holds an object.
		/// </summary>
		public bool isSetFORMS() {
			return fORMS != null;
		}

		/// <summary>
		/// Passing null marks the element absent, and encodeContent then omits FORMS.
		/// </summary>
		public void setFORMS(URKT_Typ_FORMS value) {
			fORMS = value;
		}
		/// <summary>
		/// Property form with the same throwing read as getFORMS. Assigning null through it is
		/// allowed and clears the element.
		/// </summary>
		public URKT_Typ_FORMS FORMS {
			get {
				if (fORMS == null) {
					throw new XBException("field fORMS not set");
				}
				return fORMS;
			}
			set { fORMS = value; }
		}


		/// <summary>
		/// Throws XBException when FBURKT_MULTI was absent from the decoded XML or never assigned;
		/// calling isSetFBURKT_MULTI first avoids that.
		/// </summary>
		public FBURKT_MULTI_ELEM getFBURKT_MULTI() {
			if (fBURKT_MULTI == null) {
				throw new XBException("field fBURKT_MULTI not set");
			}
			return fBURKT_MULTI;
		}

		/// <summary>
		/// Non-throwing check that mirrors the null test used by the getter and by encodeContent.
		/// </summary>
		public bool isSetFBURKT_MULTI() {
			return fBURKT_MULTI != null;
		}

		/// <summary>
		/// Null is accepted and removes the element from later encoding.
		/// </summary>
		public void setFBURKT_MULTI(FBURKT_MULTI_ELEM value) {
			fBURKT_MULTI = value;
		}
		/// <summary>
		/// Property form with the same throw-on-null read; its setter accepts null to drop the
		/// element.
		/// </summary>
		public FBURKT_MULTI_ELEM FBURKT_MULTI {
			get {
				if (fBURKT_MULTI == null) {
					throw new XBException("field fBURKT_MULTI not set");
				}
				return fBURKT_MULTI;
			}
			set { fBURKT_MULTI = value; }
		}


		/// <summary>
		/// Hook called by decode after all attributes are read. It is empty because this type
		/// defines no attributes, and decode passes null for the flags array, so an override must
		/// cope with null.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
	
		/// <summary>
		/// Returns false for every attribute. decode ignores the result, so unknown attributes are
		/// dropped rather than rejected.
		/// </summary>
		protected virtual bool decodeAttr(String name,
										String ns,
										String prefix,
										String text,
										bool[] _attrPresenceFlags,
										XBContext xbContext)
		{
			// don't recognize any attributes at this level
			return false;
		}

		/// <summary>
		/// Writes nothing because the type carries no attributes. encode still calls it after
		/// xsi:type and before the content, so subclasses can add their own attributes there.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder,
										XBContext xbContext)
		{}
	
	
		/// <summary>
		/// Reads the child sequence with one block per particle. A match stores the value and
		/// advances to the next element. A mismatch throws XBUnexpectedElementException when
		/// another element is present, or XBOccurrencesException naming the field when the content
		/// has ended. Returns whether unconsumed content remains; decode forbids any by passing
		/// decodeAllContent as true.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
						XBContext xbContext,
						bool decodeAllContent)
		{
			String localName,namespaceURI;
			bool hasMoreContent;

			try {
				// An empty start tag has no children, so the reader must not be advanced past it
				// into the parent's content.
				if (elementEmpty) {
					// No more content
					hasMoreContent = false;
				} else {
					// Every later step depends on this result. localName and namespaceURI are
					// refreshed only while it stays true.
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}

				// With no child element at all, control drops to the XBOccurrencesException(0) at
				// the end, since CDE is required.
				if (hasMoreContent) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// hasMoreContent is already true in this first block; the guard matters in
					// later blocks, where the previous advance may have reached the parent's end.
					// namesMatch checks both namespace and local name, so a CDE in another
					// namespace counts as unexpected.
					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], namespaceURI, localName)) {
						// Called while the reader is still on the child's start tag, before
						// ReadString moves it, so schema location attributes on the child are
						// still visible.
						xbContext.decodeSchemaLocationAttrs (reader);
						// ReadString collects the element's text and leaves the reader at its end
						// tag, so the following moveToContentElement lands on the next sibling or
						// reports the parent's end. An empty <CDE/> yields an empty string.
						cDE = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						// A child is present but it is not CDE, so the required first element is
						// missing.
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "cDE");
						}
					}

					// The order of these blocks is the order the XML must follow, and each block
					// uses the names captured at the end of the one before. Moving a block changes
					// which inputs are accepted.
					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						zLNR = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "zLNR");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [2], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						eINTRAG = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						// Example: with children CDE, ZLNR, NEUERLAUBT, this block sees NEUERLAUBT
						// where EINTRAG is required and throws XBUnexpectedElementException for
						// NEUERLAUBT. If the parent instead closes right after ZLNR, the else
						// branch throws XBOccurrencesException(0, "eINTRAG").
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "eINTRAG");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [3], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						nEUERLAUBT = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "nEUERLAUBT");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [4], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						lOEERF = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "lOEERF");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [5], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						bEZEICHNUNG = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "bEZEICHNUNG");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [6], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						tXT = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "tXT");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [7], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						tXTZUS = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "tXTZUS");
						}
					}

					// DATVOM is stored as raw text like every other field; no date parsing happens
					// on either decode or encode.
					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [8], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						dATVOM = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "dATVOM");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [9], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						zEICHEN = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "zEICHEN");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [10], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						aBSCDE = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "aBSCDE");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [11], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						nAME = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "nAME");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [12], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						dATGEB = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "dATGEB");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [13], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						aDR = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "aDR");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [14], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						rTS = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "rTS");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [15], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						fORM = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "fORM");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [16], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						eUID = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "eUID");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [17], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						aUSLHG = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "aUSLHG");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [18], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						aUSLFN = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "aUSLFN");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [19], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						bEHOERDE = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "bEHOERDE");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [20], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						hNL = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "hNL");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [21], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						zWL = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "zWL");
						}
					}

					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [22], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						fUN = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "fUN");
						}
					}

					// PER is the last required child. After it the reader may already be at the
					// parent's end, and then both optional blocks below are skipped by their
					// hasMoreContent guards.
					if (hasMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [23], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						pER = reader.ReadString ();
						hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (hasMoreContent) {
							throw new XBUnexpectedElementException (namespaceURI, localName);
						} else {
							throw new XBOccurrencesException (0, "pER");
						}
					}

					// Optional, so there is no else branch, and a non-matching element simply
					// falls through to the next check. A fresh URKT_Typ_FORMS is created for each
					// match, replacing any earlier object.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[24], namespaceURI, localName)) {
						fORMS = new URKT_Typ_FORMS();
						xbContext.decodeSchemaLocationAttrs(reader);
						// Nested decode with isNilled and hasDefault both false. It consumes the
						// FORMS subtree, after which the reader is advanced to the next sibling.
						fORMS.decode(reader, xbContext, false, false);
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// Optional last child. Example: when FBURKT_MULTI follows PER with no FORMS
					// between them, the FORMS test fails, this one matches, and fORMS keeps
					// whatever value it already had.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[25], namespaceURI, localName))
					{
					   fBURKT_MULTI = new FBURKT_MULTI_ELEM();
					   xbContext.decodeSchemaLocationAttrs(reader);
					   fBURKT_MULTI.decode(reader, xbContext, false, false);
					   // localName and namespaceURI are not refreshed after this advance; the
					   // check below reads the names directly from the reader instead.
					   hasMoreContent = XMLStreamHelper.moveToContentElement(reader);

					}

					// Any element left after the last particle is rejected here when the caller
					// demands that all content be consumed. Examples are a second FORMS, or a
					// FORMS placed after FBURKT_MULTI.
					if (decodeAllContent && hasMoreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					// Reached only for an empty tag or an element with no child elements. It is
					// thrown with 0 and no field name, unlike the per-field failures above.
					throw new XBOccurrencesException(0);
				}
				// False when the parent element ended. True only when decodeAllContent is false
				// and further content follows, which is then left for the caller.
				return hasMoreContent;

			} catch (XmlException e) {
				// Reader-level XML errors are rethrown as XBException with the original kept as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes all twenty-four required children unconditionally, in particleInfo order, each as
		/// start tag, text and end tag in the value table's namespace. The two optional children
		/// follow only when set. A null string field is passed to encodeChars as is.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
						XBContext xbContext)
		{
			// Element names here are literals, not taken from particleInfo, so a rename must be
			// made in both places.
			encoder.encodeStartElement("CDE",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = cDE;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("ZLNR",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = zLNR;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("EINTRAG",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = eINTRAG;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("NEUERLAUBT",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = nEUERLAUBT;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("LOEERF",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = lOEERF;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("BEZEICHNUNG",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = bEZEICHNUNG;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("TXT",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = tXT;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("TXTZUS",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = tXTZUS;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("DATVOM",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = dATVOM;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("ZEICHEN",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = zEICHEN;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("ABSCDE",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = aBSCDE;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("NAME",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = nAME;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("DATGEB",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = dATGEB;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("ADR",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = aDR;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("RTS",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = rTS;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("FORM",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = fORM;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("EUID",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = eUID;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("AUSLHG",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = aUSLHG;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("AUSLFN",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = aUSLFN;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("BEHOERDE",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = bEHOERDE;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("HNL",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = hNL;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("ZWL",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = zWL;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("FUN",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				String txt = fUN;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("PER",
				_FdbWertetabellen_v2.NS_URI,
				_FdbWertetabellen_v2.NS_PREFIX);
			{
				// PER is written last among the required children, matching the position
				// decodeContent expects before the optional ones.
				String txt = pER;
				encoder.encodeChars(txt);
			}
			encoder.encodeEndElement();

			// An unset FORMS is omitted entirely rather than written empty, mirroring the optional
			// decode block.
			if (fORMS != null) {
				encoder.encodeStartElement("FORMS",
					_FdbWertetabellen_v2.NS_URI,
					_FdbWertetabellen_v2.NS_PREFIX);
				// Passes null as the declared type and false for ignoreContent. In this class's
				// own encode, that combination writes no xsi:type and the full content.
				fORMS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// Written after FORMS, matching the decode order that expects FBURKT_MULTI last.
			if (fBURKT_MULTI != null) {
				encoder.encodeStartElement("FBURKT_MULTI",
					_FdbWertetabellen_v2.NS_URI,
					_FdbWertetabellen_v2.NS_PREFIX);
				fBURKT_MULTI.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

		}
	
		/// <summary>
		/// Entry point for reading an element while the reader sits on its start tag. When isNilled
		/// is true, the element must be empty and no fields change. Otherwise the children are
		/// decoded with decodeAllContent true, so leftover children are an error. hasDefault is not
		/// used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader,
						XBContext xbContext,
						bool isNilled,
						bool hasDefault)
		{
			// Decode any namespace definitions 
			// present on the start element
			decodeNamespaces(reader);
			
			// Captured before the attribute loop moves the reader onto attribute nodes;
			// decodeContent relies on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			// decode attributes
			for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Ignore attributes
				if ((namespaceURI.CompareTo(XMLStreamHelper.XSI_NS) == 0) ||
					(namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
					continue;			
				
				// Every attribute outside the xsi and xmlns namespaces reaches decodeAttr. With
				// null presence flags and the return value discarded, no attribute is required or
				// rejected at this level.
				decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
			}
			
			// Runs after all attributes so that an override could check for required ones; here it
			// does nothing.
			validateAttrs(null);

			// A nilled element must have no children. assertEmptyElement enforces that instead of
			// decoding content, so every field keeps its prior value.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// The return value is discarded because, with decodeAllContent true, any leftover
				// content has already thrown.
				decodeContent(reader, xbContext,true);
			}
		}
	
		/// <summary>
		/// Writes into a start tag the caller has already opened, as encodeContent does for FORMS
		/// and FBURKT_MULTI; the caller also writes the end tag afterwards.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder,
									XBContext xbContext,
									XBQualifiedName elemDeclType,
									bool ignoreContent)
		{
			// Encode namespace definitions for 
			// all namespaces contained within this object.
			encodeNamespaces(encoder);
			
			// we can use the short form if the element is of same type as this class
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				// Example: when elemDeclType is null or equals XSD_TYPE, no xsi:type is written.
				// Any other declared type gets an xsi:type naming this type, so a reader can tell
				// which type the element holds.
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Called before any child content, because attributes belong to the start tag opened
			// by the caller.
			encodeAttrs(encoder, xbContext);
			       
			if (ignoreContent)
			{
				// Writes xsi:nil="true" and no children. A reader gets that back only when its
				// caller passes isNilled to decode.
				encoder.encodeAttr("nil",
					XMLStreamHelper.XSI_NS, 
					XMLStreamHelper.XSI_PREFIX,
					"true");
			}
			else
			{
				// Writes the full child sequence.
				encodeContent(encoder, xbContext);
			}
		}
	}

}
