/*
 * Maps one response element type to objects and back: a required FBErgebnis child, an optional
 * SPRACHE attribute, and an optional run of up to eight display elements held by
 * Visualisierung_Grp_Group. Decoding enters through
 * FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache.decode, which reads attributes through
 * decodeAttr. Its decodeContent then reads FBErgebnis and, when the next element passes
 * Visualisierung_Grp_Group.acceptsElem, hands the same reader to the group's decode, which
 * consumes matching elements in fixed order. Encoding mirrors this path, and the group writes only
 * the members that are present. String members track presence with separate _set_ flags, object
 * members with null, and getters throw XBException for absent members.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse {

    /// <summary>
    /// Holds the members of a model group rather than a complex type: it has no wrapper element of
    /// its own, so its elements are siblings inside the parent's content. Its decode expects the
    /// reader to already sit on the group's first element, and its encode expects the parent's
    /// start element to already be open.
    /// </summary>
    public class Visualisierung_Grp_Group {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group");
        protected bool elementEmpty;
        /// <summary>
        /// The index order here is the schema order that decode and encode follow: headings and
        /// bodies for Sachverhalt, Auszug and KumulierterAntrag. Every reference below uses a fixed
        /// index, so reordering this array changes which member each check reads.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "SachverhaltUeberschrift"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Sachverhalt"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugUeberschrift"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugKopf"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugText"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "KumulierterAntragUeberschrift"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "KumulierterAntragKopf"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "KumulierterAntrag")};
        protected string sachverhaltUeberschrift;
        /// <summary>
        /// Kept apart from the string so that a member explicitly set to null or empty still counts
        /// as present; only this flag decides whether the getter throws and whether encode writes
        /// the element.
        /// </summary>
        protected bool _set_sachverhaltUeberschrift;
        protected Visualisierung_Grp_Group_Sachverhalt sachverhalt;
        protected string auszugUeberschrift;
        protected bool _set_auszugUeberschrift;
        protected Visualisierung_Grp_Group_AuszugKopf auszugKopf;
        protected Visualisierung_Grp_Group_AuszugText auszugText;
        protected string kumulierterAntragUeberschrift;
        protected bool _set_kumulierterAntragUeberschrift;
        protected Visualisierung_Grp_Group_KumulierterAntragKopf kumulierterAntragKopf;
        protected Visualisierung_Grp_Group_KumulierterAntrag kumulierterAntrag;
        /// <summary>
        /// Returns true when the name matches any of the eight members, no matter its position, so
        /// it only tells whether the group starts here. Example: AuszugText in the response
        /// namespace returns true although it is the fifth member, while FBErgebnis from the ERV
        /// namespace returns false. The parent relies on this to decide whether to create the group
        /// at all.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[0]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[1]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[2]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[3]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[4]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[5]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[6]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[7]), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Throws instead of returning null, so callers should test isSetSachverhaltUeberschrift
        /// first when the element may be absent.
        /// </summary>
        public string getSachverhaltUeberschrift() {
            if (!this._set_sachverhaltUeberschrift) {
                throw new XBException("field sachverhaltUeberschrift not set");
            }
            return this.sachverhaltUeberschrift;
        }
        public bool isSetSachverhaltUeberschrift() {
            return this._set_sachverhaltUeberschrift;
        }
        /// <summary>
        /// Marks the member present even when value is null, so encode will then emit the element.
        /// </summary>
        public void setSachverhaltUeberschrift(string value) {
            this.sachverhaltUeberschrift = value;
            this._set_sachverhaltUeberschrift = true;
        }
        /// <summary>
        /// This overload unsets the member: it only clears the flag and leaves the old string in
        /// the field, where it is neither returned nor encoded.
        /// </summary>
        public void setSachverhaltUeberschrift() {
            this._set_sachverhaltUeberschrift = false;
        }
        /// <summary>
        /// Same behaviour as the get and set methods above, including the throw when the member is
        /// unset.
        /// </summary>
        public string SachverhaltUeberschrift {
            get {
                if (!this._set_sachverhaltUeberschrift) {
                    throw new XBException("field sachverhaltUeberschrift not set");
                }
                return this.sachverhaltUeberschrift;
            }
            set {
                this.sachverhaltUeberschrift = value;
                this._set_sachverhaltUeberschrift = true;
            }
        }
        /// <summary>
        /// Object-valued members have no separate flag, so null means absent; passing null to
        /// setSachverhalt therefore unsets the member.
        /// </summary>
        public Visualisierung_Grp_Group_Sachverhalt getSachverhalt() {
            if (this.sachverhalt == null) {
                throw new XBException("field sachverhalt not set");
            }
            return this.sachverhalt;
        }
        /// <summary>
        /// Presence is a plain null test, which matches the test encode uses for this member.
        /// </summary>
        public bool isSetSachverhalt() {
            return this.sachverhalt != null;
        }
        public void setSachverhalt(Visualisierung_Grp_Group_Sachverhalt value) {
            this.sachverhalt = value;
        }
        public Visualisierung_Grp_Group_Sachverhalt Sachverhalt {
            get {
                if (this.sachverhalt == null) {
                    throw new XBException("field sachverhalt not set");
                }
                return this.sachverhalt;
            }
            set {
                this.sachverhalt = value;
            }
        }
        public string getAuszugUeberschrift() {
            if (!this._set_auszugUeberschrift) {
                throw new XBException("field auszugUeberschrift not set");
            }
            return this.auszugUeberschrift;
        }
        public bool isSetAuszugUeberschrift() {
            return this._set_auszugUeberschrift;
        }
        public void setAuszugUeberschrift(string value) {
            this.auszugUeberschrift = value;
            this._set_auszugUeberschrift = true;
        }
        public void setAuszugUeberschrift() {
            this._set_auszugUeberschrift = false;
        }
        public string AuszugUeberschrift {
            get {
                if (!this._set_auszugUeberschrift) {
                    throw new XBException("field auszugUeberschrift not set");
                }
                return this.auszugUeberschrift;
            }
            set {
                this.auszugUeberschrift = value;
                this._set_auszugUeberschrift = true;
            }
        }
        /// <summary>
        /// Follows the same null-means-absent rule as Sachverhalt, and the same holds for
        /// AuszugText, KumulierterAntragKopf and KumulierterAntrag below.
        /// </summary>
        public Visualisierung_Grp_Group_AuszugKopf getAuszugKopf() {
            if (this.auszugKopf == null) {
                throw new XBException("field auszugKopf not set");
            }
            return this.auszugKopf;
        }
        public bool isSetAuszugKopf() {
            return this.auszugKopf != null;
        }
        public void setAuszugKopf(Visualisierung_Grp_Group_AuszugKopf value) {
            this.auszugKopf = value;
        }
        public Visualisierung_Grp_Group_AuszugKopf AuszugKopf {
            get {
                if (this.auszugKopf == null) {
                    throw new XBException("field auszugKopf not set");
                }
                return this.auszugKopf;
            }
            set {
                this.auszugKopf = value;
            }
        }
        public Visualisierung_Grp_Group_AuszugText getAuszugText() {
            if (this.auszugText == null) {
                throw new XBException("field auszugText not set");
            }
            return this.auszugText;
        }
        public bool isSetAuszugText() {
            return this.auszugText != null;
        }
        public void setAuszugText(Visualisierung_Grp_Group_AuszugText value) {
            this.auszugText = value;
        }
        public Visualisierung_Grp_Group_AuszugText AuszugText {
            get {
                if (this.auszugText == null) {
                    throw new XBException("field auszugText not set");
                }
                return this.auszugText;
            }
            set {
                this.auszugText = value;
            }
        }
        /// <summary>
        /// Same flag-based presence rule as the other two heading strings.
        /// </summary>
        public string getKumulierterAntragUeberschrift() {
            if (!this._set_kumulierterAntragUeberschrift) {
                throw new XBException("field kumulierterAntragUeberschrift not set");
            }
            return this.kumulierterAntragUeberschrift;
        }
        public bool isSetKumulierterAntragUeberschrift() {
            return this._set_kumulierterAntragUeberschrift;
        }
        public void setKumulierterAntragUeberschrift(string value) {
            this.kumulierterAntragUeberschrift = value;
            this._set_kumulierterAntragUeberschrift = true;
        }
        public void setKumulierterAntragUeberschrift() {
            this._set_kumulierterAntragUeberschrift = false;
        }
        public string KumulierterAntragUeberschrift {
            get {
                if (!this._set_kumulierterAntragUeberschrift) {
                    throw new XBException("field kumulierterAntragUeberschrift not set");
                }
                return this.kumulierterAntragUeberschrift;
            }
            set {
                this.kumulierterAntragUeberschrift = value;
                this._set_kumulierterAntragUeberschrift = true;
            }
        }
        public Visualisierung_Grp_Group_KumulierterAntragKopf getKumulierterAntragKopf() {
            if (this.kumulierterAntragKopf == null) {
                throw new XBException("field kumulierterAntragKopf not set");
            }
            return this.kumulierterAntragKopf;
        }
        public bool isSetKumulierterAntragKopf() {
            return this.kumulierterAntragKopf != null;
        }
        public void setKumulierterAntragKopf(Visualisierung_Grp_Group_KumulierterAntragKopf value) {
            this.kumulierterAntragKopf = value;
        }
        public Visualisierung_Grp_Group_KumulierterAntragKopf KumulierterAntragKopf {
            get {
                if (this.kumulierterAntragKopf == null) {
                    throw new XBException("field kumulierterAntragKopf not set");
                }
                return this.kumulierterAntragKopf;
            }
            set {
                this.kumulierterAntragKopf = value;
            }
        }
        public Visualisierung_Grp_Group_KumulierterAntrag getKumulierterAntrag() {
            if (this.kumulierterAntrag == null) {
                throw new XBException("field kumulierterAntrag not set");
            }
            return this.kumulierterAntrag;
        }
        public bool isSetKumulierterAntrag() {
            return this.kumulierterAntrag != null;
        }
        public void setKumulierterAntrag(Visualisierung_Grp_Group_KumulierterAntrag value) {
            this.kumulierterAntrag = value;
        }
        public Visualisierung_Grp_Group_KumulierterAntrag KumulierterAntrag {
            get {
                if (this.kumulierterAntrag == null) {
                    throw new XBException("field kumulierterAntrag not set");
                }
                return this.kumulierterAntrag;
            }
            set {
                this.kumulierterAntrag = value;
            }
        }
        /// <summary>
        /// Walks the eight members once in schema order; each block runs only if the current
        /// element matches its name, so absent optional members are skipped by falling through with
        /// unchanged names. It never throws for an unknown or out-of-order element: for AuszugText
        /// followed by Sachverhalt, Sachverhalt is left unread and the reader stays on it for the
        /// caller to inspect. Members not seen keep their earlier state; they are not reset.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string elemLocalName = null;
                string elemNs = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                // Starts as true because the caller has already positioned the reader on a start
                // element accepted by acceptsElem.
                bool elementFound = true;
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[0]), elemNs, elemLocalName))) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Reads the element's text content as the heading string.
                    string decodedVar = reader.ReadString();
                    this.sachverhaltUeberschrift = decodedVar;
                    this._set_sachverhaltUeberschrift = true;
                    // Advances to the next element and returns false at the end of the enclosing
                    // content; from then on every remaining block is skipped because each one
                    // checks elementFound first.
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[1]), elemNs, elemLocalName))) {
                    // A fresh child object is created for each decode, and its own decode consumes
                    // the child element, called with isNilled and hasDefault both false.
                    this.sachverhalt = new Visualisierung_Grp_Group_Sachverhalt();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.sachverhalt.decode(reader, xbContext, false, false);
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[2]), elemNs, elemLocalName))) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string decodedVar = reader.ReadString();
                    this.auszugUeberschrift = decodedVar;
                    this._set_auszugUeberschrift = true;
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[3]), elemNs, elemLocalName))) {
                    this.auszugKopf = new Visualisierung_Grp_Group_AuszugKopf();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.auszugKopf.decode(reader, xbContext, false, false);
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[4]), elemNs, elemLocalName))) {
                    this.auszugText = new Visualisierung_Grp_Group_AuszugText();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.auszugText.decode(reader, xbContext, false, false);
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[5]), elemNs, elemLocalName))) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string decodedVar = reader.ReadString();
                    this.kumulierterAntragUeberschrift = decodedVar;
                    this._set_kumulierterAntragUeberschrift = true;
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[6]), elemNs, elemLocalName))) {
                    this.kumulierterAntragKopf = new Visualisierung_Grp_Group_KumulierterAntragKopf();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kumulierterAntragKopf.decode(reader, xbContext, false, false);
                    elementFound = XMLStreamHelper.moveToContentElement(reader);
                    if (elementFound) {
                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                // The last member does not refresh elementFound or the names because no further
                // check follows. The parent learns what comes next from the reader position alone.
                if (elementFound && (XBQualifiedName.namesMatch((XBQualifiedName)(Visualisierung_Grp_Group.particleInfo[7]), elemNs, elemLocalName))) {
                    this.kumulierterAntrag = new Visualisierung_Grp_Group_KumulierterAntrag();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kumulierterAntrag.decode(reader, xbContext, false, false);
                    // Moves past trailing whitespace and end tags so the parent's isEndContent
                    // check sees the next element or the end of content.
                    XMLStreamHelper.moveToContentElement(reader);
                }
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// Writes only present members, in the particleInfo order, so decoding the output reads
        /// them back in the same sequence. With no members set it writes nothing at all.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_sachverhaltUeberschrift) {
                encoder.encodeStartElement("SachverhaltUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string var = this.sachverhaltUeberschrift;
                encoder.encodeChars(var);
                encoder.encodeEndElement();
            }
            if (this.sachverhalt != null) {
                encoder.encodeStartElement("Sachverhalt", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                // Passing null as the declared type stops the child from writing an xsi:type
                // attribute, and false for ignoreContent makes it write its content.
                this.sachverhalt.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this._set_auszugUeberschrift) {
                encoder.encodeStartElement("AuszugUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string var = this.auszugUeberschrift;
                encoder.encodeChars(var);
                encoder.encodeEndElement();
            }
            if (this.auszugKopf != null) {
                encoder.encodeStartElement("AuszugKopf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.auszugKopf.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.auszugText != null) {
                encoder.encodeStartElement("AuszugText", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.auszugText.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this._set_kumulierterAntragUeberschrift) {
                encoder.encodeStartElement("KumulierterAntragUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string var = this.kumulierterAntragUeberschrift;
                encoder.encodeChars(var);
                encoder.encodeEndElement();
            }
            if (this.kumulierterAntragKopf != null) {
                encoder.encodeStartElement("KumulierterAntragKopf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.kumulierterAntragKopf.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.kumulierterAntrag != null) {
                encoder.encodeStartElement("KumulierterAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.kumulierterAntrag.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
    /// <summary>
    /// Complex type whose content is a required FBErgebnis followed by an optional
    /// Visualisierung_Grp_Group, plus one optional SPRACHE attribute. Decode and encode are its
    /// entry points; the protected attribute and content methods are steps those two call in a
    /// fixed order.
    /// </summary>
    public class FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache : XBComplexType {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache");
        protected string sPRACHE;
        protected bool _set_sPRACHE;
        /// <summary>
        /// Set by decode from the start tag and read by decodeContent, which then skips reading
        /// content entirely.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Its single entry is in the ERV result namespace, not the response namespace used by the
        /// attribute and the group elements.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")};
        protected FBErgebnis_ELEM fBErgebnis;
        /// <summary>
        /// Null when none of the group's elements follow FBErgebnis in the decoded content.
        /// </summary>
        protected Visualisierung_Grp_Group visualisierung_Grp;
        public string getSPRACHE() {
            if (!this._set_sPRACHE) {
                throw new XBException("field sPRACHE not set");
            }
            return this.sPRACHE;
        }
        public bool isSetSPRACHE() {
            return this._set_sPRACHE;
        }
        public void setSPRACHE(string value) {
            this.sPRACHE = value;
            this._set_sPRACHE = true;
        }
        public void setSPRACHE() {
            this._set_sPRACHE = false;
        }
        public string SPRACHE {
            get {
                if (!this._set_sPRACHE) {
                    throw new XBException("field sPRACHE not set");
                }
                return this.sPRACHE;
            }
            set {
                this.sPRACHE = value;
                this._set_sPRACHE = true;
            }
        }
        public FBErgebnis_ELEM getFBErgebnis() {
            if (this.fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            return this.fBErgebnis;
        }
        public bool isSetFBErgebnis() {
            return this.fBErgebnis != null;
        }
        public void setFBErgebnis(FBErgebnis_ELEM value) {
            this.fBErgebnis = value;
        }
        public FBErgebnis_ELEM FBErgebnis {
            get {
                if (this.fBErgebnis == null) {
                    throw new XBException("field fBErgebnis not set");
                }
                return this.fBErgebnis;
            }
            set {
                this.fBErgebnis = value;
            }
        }
        public Visualisierung_Grp_Group getVisualisierung_Grp() {
            if (this.visualisierung_Grp == null) {
                throw new XBException("field visualisierung_Grp not set");
            }
            return this.visualisierung_Grp;
        }
        public bool isSetVisualisierung_Grp() {
            return this.visualisierung_Grp != null;
        }
        public void setVisualisierung_Grp(Visualisierung_Grp_Group value) {
            this.visualisierung_Grp = value;
        }
        public Visualisierung_Grp_Group Visualisierung_Grp {
            get {
                if (this.visualisierung_Grp == null) {
                    throw new XBException("field visualisierung_Grp not set");
                }
                return this.visualisierung_Grp;
            }
            set {
                this.visualisierung_Grp = value;
            }
        }
        /// <summary>
        /// Performs no checks, which matches SPRACHE being optional; decode passes null for the
        /// presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Matches only when both the local name and the namespace compare equal, so an unqualified
        /// SPRACHE attribute with an empty namespace returns false. Decode ignores the return
        /// value, so unmatched attributes are dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("SPRACHE") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse") == 0))) {
                this.sPRACHE = text;
                this._set_sPRACHE = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes SPRACHE qualified with the response namespace prefix, the same namespace
        /// decodeAttr requires, so an encoded value decodes back.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_sPRACHE) {
                string var = this.sPRACHE;
                encoder.encodeAttr("SPRACHE", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX, var);
            }
        }
        /// <summary>
        /// Requires FBErgebnis as the first child: an empty element throws
        /// XBOccurrencesException(0), and a different first element throws
        /// XBUnexpectedElementException. The group is then decoded if the next element starts it.
        /// The return value is true when content remains; with decodeAllContent true any leftover
        /// element throws instead of being returned.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool success;
                // For a self-closing element the reader is not advanced, since moving on would
                // step into the following sibling's content.
                if (this.elementEmpty) {
                    success = false;
                } else {
                    success = XMLStreamHelper.moveToContentElement(reader);
                }
                if (success) {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    if (success && (XBQualifiedName.namesMatch((XBQualifiedName)(FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache.particleInfo[0]), elemNs, elemLocalName))) {
                        this.fBErgebnis = new FBErgebnis_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBErgebnis.decode(reader, xbContext, false, false);
                        success = XMLStreamHelper.moveToContentElement(reader);
                        if (success) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    } else {
                        if (success) {
                            // The first child exists but is not FBErgebnis.
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        }
                        throw new XBOccurrencesException(0, "fBErgebnis");
                    }
                    // Membership is tested with acceptsElem rather than a single name because the
                    // group may begin with any of its members when the earlier ones are absent.
                    if (success && (Visualisierung_Grp_Group.acceptsElem(elemNs, elemLocalName))) {
                        this.visualisierung_Grp = new Visualisierung_Grp_Group();
                        this.visualisierung_Grp.decode(reader, xbContext);
                        // True means the reader is not at the end of this element's content: an
                        // element the group did not consume still follows.
                        success = (false == XMLStreamHelper.isEndContent(reader));
                    }
                    // Covers leftovers after the group as well as an unknown element straight
                    // after FBErgebnis when no group was present; for example FBErgebnis followed
                    // by an unrecognized element throws here naming that element.
                    if (decodeAllContent && success) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return success;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// Throws when FBErgebnis is missing, before writing any content. By then encode has
        /// already written namespaces and attributes, so the encoder may hold a partial element.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            // FBErgebnis is written in the ErvFdbErgebnis namespace, matching particleInfo, while
            // the group's elements use the response namespace.
            encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The group writes its own elements directly, with no surrounding element, after
            // FBErgebnis.
            if (this.visualisierung_Grp != null) {
                this.visualisierung_Grp.encode(encoder, xbContext);
            }
        }
        /// <summary>
        /// Order matters: namespace declarations are read first so later names resolve, and
        /// emptiness is recorded while the reader is still on the element start so decodeContent
        /// knows whether content exists. xsi and xmlns attributes are skipped and all others go to
        /// decodeAttr.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrNs = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {} else if (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {} else {
                    this.decodeAttr(attrName, attrNs, prefix, attrText, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty; it returns at once, leaving FBErgebnis and the group
            // unset even though FBErgebnis is otherwise required.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any element left after the known content raise an exception.
            this.decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// Writes namespaces, then xsi:type only when a declared type is given and differs from
        /// XSD_TYPE, then attributes, then either content or a nil marker. A null elemDeclType
        /// therefore never produces xsi:type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent true, SPRACHE is still written, but content is replaced by
            // xsi:nil="true", so a missing FBErgebnis does not throw on this path.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
