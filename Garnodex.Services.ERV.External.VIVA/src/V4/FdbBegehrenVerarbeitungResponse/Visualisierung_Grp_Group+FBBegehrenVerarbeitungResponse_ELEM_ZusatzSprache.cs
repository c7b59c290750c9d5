/*
 * Maps an XML element that carries an optional SPRACHE attribute, a required FBErgebnis child and
 * an optional run of up to eight visualisation elements to and from objects, using the xbinder
 * runtime reader and encoder. FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache drives decoding:
 * decode reads namespaces and attributes, then decodeContent reads FBErgebnis and, if the next
 * element is one the group accepts, hands the same reader to Visualisierung_Grp_Group.decode,
 * which consumes matching siblings in a fixed order. Encoding mirrors this by writing attributes,
 * then FBErgebnis, then the group's elements inline with no wrapper element. Unset optional
 * strings are tracked by flags and unset complex children by null, and the getters throw
 * XBException while a field is unset.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    using Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis;
    
    
    /// <summary>
    /// Holds a sequence of eight optional elements that appear directly as siblings inside the
    /// parent element, not wrapped in an element of their own. It handles no attributes or
    /// namespaces itself, so the enclosing type positions the reader before calling decode and
    /// writes the parent's start and end tags around encode.
    /// </summary>
    public class Visualisierung_Grp_Group {
        
        /// <summary>
        /// Qualified name of this group in the response namespace, built the same way as the type
        /// name of the enclosing element class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse" +
                "", "Visualisierung_Grp_Group");
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Text of the optional SachverhaltUeberschrift element; whether it is present is decided
        /// by the flag below, not by null, so a null value can still count as set.
        /// </summary>
        protected string sachverhaltUeberschrift;
        
        /// <summary>
        /// True once the heading was decoded or assigned; encode writes the element only while this
        /// is true.
        /// </summary>
        protected bool _set_sachverhaltUeberschrift;
        
        /// <summary>
        /// Absence of this optional child is encoded as null: getters, isSet and encode all test
        /// for null, and there is no separate flag.
        /// </summary>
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
        /// Element names of the group in the schema's sequence order; decode tests the entries
        /// strictly by index 0 to 7, and encode writes the same names as literals in the same
        /// order, so reordering or inserting an entry means updating both.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "SachverhaltUeberschrift"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Sachverhalt"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "AuszugUeberschrift"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "AuszugKopf"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "AuszugText"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "KumulierterAntragUeberschrift"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "KumulierterAntragKopf"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "KumulierterAntrag")};
        
        /// <summary>
        /// Reports whether an element could begin this group by matching it against every entry of
        /// particleInfo; the parent calls this before handing over the reader. Any of the eight
        /// names is accepted, because each member is optional and the group may start at any of
        /// them.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[6])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[7])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the heading only if it was decoded or assigned; otherwise throws XBException
        /// instead of returning null.
        /// </summary>
        public string getSachverhaltUeberschrift() {
            if (_set_sachverhaltUeberschrift == false) {
                throw new XBException("field sachverhaltUeberschrift not set");
            }
            return sachverhaltUeberschrift;
        }
        
        public bool isSetSachverhaltUeberschrift() {
            return _set_sachverhaltUeberschrift;
        }
        
        /// <summary>
        /// Stores the value and marks it present, so even a null argument makes the field count as
        /// set and be encoded.
        /// </summary>
        public void setSachverhaltUeberschrift(string value) {
            this.sachverhaltUeberschrift = value;
            _set_sachverhaltUeberschrift = true;
        }
        
        /// <summary>
        /// Clears only the presence flag and leaves the old string in place; after this the getter
        /// throws and encode skips the element.
        /// </summary>
        public void setSachverhaltUeberschrift() {
            _set_sachverhaltUeberschrift = false;
        }
        
        /// <summary>
        /// Property form of the same flag-guarded access: the getter throws when unset, and the
        /// setter marks the field set.
        /// </summary>
        public string SachverhaltUeberschrift {
            get {
                if (_set_sachverhaltUeberschrift == false) {
                    throw new XBException("field sachverhaltUeberschrift not set");
                }
                return this.sachverhaltUeberschrift;
            }
            set {
                this.sachverhaltUeberschrift = value;
                _set_sachverhaltUeberschrift = true;
            }
        }
        
        /// <summary>
        /// Throws XBException when the child is null, so callers that accept its absence should
        /// check isSetSachverhalt first.
        /// </summary>
        public Visualisierung_Grp_Group_Sachverhalt getSachverhalt() {
            if (this.sachverhalt == null) {
                throw new XBException("field sachverhalt not set");
            }
            return this.sachverhalt;
        }
        
        /// <summary>
        /// Presence for complex children is just a null test.
        /// </summary>
        public bool isSetSachverhalt() {
            return this.sachverhalt != null;
        }
        
        /// <summary>
        /// Passing null here is the way to remove the child, since no parameterless clearing
        /// overload exists for complex fields.
        /// </summary>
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
        
        /// <summary>
        /// Same flag-guarded contract as the SachverhaltUeberschrift accessors, applied to the
        /// extract heading.
        /// </summary>
        public string getAuszugUeberschrift() {
            if (_set_auszugUeberschrift == false) {
                throw new XBException("field auszugUeberschrift not set");
            }
            return auszugUeberschrift;
        }
        
        public bool isSetAuszugUeberschrift() {
            return _set_auszugUeberschrift;
        }
        
        public void setAuszugUeberschrift(string value) {
            this.auszugUeberschrift = value;
            _set_auszugUeberschrift = true;
        }
        
        /// <summary>
        /// Resets presence without touching the stored text.
        /// </summary>
        public void setAuszugUeberschrift() {
            _set_auszugUeberschrift = false;
        }
        
        public string AuszugUeberschrift {
            get {
                if (_set_auszugUeberschrift == false) {
                    throw new XBException("field auszugUeberschrift not set");
                }
                return this.auszugUeberschrift;
            }
            set {
                this.auszugUeberschrift = value;
                _set_auszugUeberschrift = true;
            }
        }
        
        /// <summary>
        /// Throws while the head child is null; decode fills it only when an AuszugKopf element is
        /// met at its place in the order.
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
        
        /// <summary>
        /// True only after decode met AuszugText or a non-null value was assigned.
        /// </summary>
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
        /// Flag-guarded like the other two headings; the value may be null yet still count as set.
        /// </summary>
        public string getKumulierterAntragUeberschrift() {
            if (_set_kumulierterAntragUeberschrift == false) {
                throw new XBException("field kumulierterAntragUeberschrift not set");
            }
            return kumulierterAntragUeberschrift;
        }
        
        public bool isSetKumulierterAntragUeberschrift() {
            return _set_kumulierterAntragUeberschrift;
        }
        
        public void setKumulierterAntragUeberschrift(string value) {
            this.kumulierterAntragUeberschrift = value;
            _set_kumulierterAntragUeberschrift = true;
        }
        
        public void setKumulierterAntragUeberschrift() {
            _set_kumulierterAntragUeberschrift = false;
        }
        
        public string KumulierterAntragUeberschrift {
            get {
                if (_set_kumulierterAntragUeberschrift == false) {
                    throw new XBException("field kumulierterAntragUeberschrift not set");
                }
                return this.kumulierterAntragUeberschrift;
            }
            set {
                this.kumulierterAntragUeberschrift = value;
                _set_kumulierterAntragUeberschrift = true;
            }
        }
        
        /// <summary>
        /// Null means absent; the getter throws XBException instead of returning null.
        /// </summary>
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
        
        /// <summary>
        /// Last member of the sequence; throws XBException while unset.
        /// </summary>
        public Visualisierung_Grp_Group_KumulierterAntrag getKumulierterAntrag() {
            if (this.kumulierterAntrag == null) {
                throw new XBException("field kumulierterAntrag not set");
            }
            return this.kumulierterAntrag;
        }
        
        public bool isSetKumulierterAntrag() {
            return this.kumulierterAntrag != null;
        }
        
        /// <summary>
        /// Assigning null removes the element from encoded output.
        /// </summary>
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
        /// Expects the reader already on the first group element, as the parent leaves it after
        /// acceptsElem succeeded, and consumes matching siblings in particleInfo order. Each step
        /// runs only if the current element matches its expected name, so absent members are
        /// skipped; an element that appears out of order is left unread and control returns to the
        /// caller, which decides whether it is an error.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string currName = null;
                string currNs = null;
                // The current name and namespace are refreshed after each consumed element so that
                // the next test compares against the sibling that now follows.
                currName = reader.LocalName;
                currNs = reader.NamespaceURI;
                // Turns false once no further element is found after a consumed member; every
                // later step is then skipped.
                bool moreContent = true;
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), currNs, currName)) {
                    // Lets the context record any schema-location attributes on the child before
                    // its content is read.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // XmlReader.ReadString reads the element's text content and moves past it.
                    string sachverhaltUeberschrift2 = reader.ReadString();
                	this.sachverhaltUeberschrift = sachverhaltUeberschrift2;
                	_set_sachverhaltUeberschrift = true;
                    // Advances to the next element and tells whether there is one; while there is,
                    // its name is taken for the next test.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), currNs, currName)) {
                    sachverhalt = new Visualisierung_Grp_Group_Sachverhalt();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The child is decoded as a regular element, neither nilled nor defaulted.
                    sachverhalt.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Reached with the element that followed Sachverhalt, or with the original first
                // element when earlier members were absent.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), currNs, currName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string auszugUeberschrift2 = reader.ReadString();
                	this.auszugUeberschrift = auszugUeberschrift2;
                	_set_auszugUeberschrift = true;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Example: a group starting with AuszugKopf fails the tests at indexes 0, 1 and 2,
                // then matches here at index 3.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), currNs, currName)) {
                    auszugKopf = new Visualisierung_Grp_Group_AuszugKopf();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    auszugKopf.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // AuszugText must follow AuszugKopf if both are present; met before it, AuszugText
                // would stay unread and be left for the caller.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), currNs, currName)) {
                    auszugText = new Visualisierung_Grp_Group_AuszugText();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    auszugText.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Second block for the cumulated application: heading first, then head and body.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), currNs, currName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string kumulierterAntragUeberschrift2 = reader.ReadString();
                	this.kumulierterAntragUeberschrift = kumulierterAntragUeberschrift2;
                	_set_kumulierterAntragUeberschrift = true;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Same pattern of construct, record schema location, decode and advance as the
                // other complex members.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[6])), currNs, currName)) {
                    kumulierterAntragKopf = new Visualisierung_Grp_Group_KumulierterAntragKopf();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kumulierterAntragKopf.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Last member; the reader is advanced but the name is not refreshed since no
                // further test follows.
                if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[7])), currNs, currName)) {
                    kumulierterAntrag = new Visualisierung_Grp_Group_KumulierterAntrag();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kumulierterAntrag.decode(reader, xbContext, false, false);
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException ex) {
                // XmlException from the reader is rethrown as XBException with the original as
                // inner exception, so callers only catch the runtime's exception type.
                throw new XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes each present member as a start element, its content and an end element in the
        /// same fixed order decode expects; absent members produce no output. The enclosing
        /// element's tags are written by the caller.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_sachverhaltUeberschrift) {
                // Members are written in the response namespace with its prefix, unlike the
                // FBErgebnis sibling, which uses the other namespace.
                encoder.encodeStartElement("SachverhaltUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string sachverhaltUeberschrift2 = this.sachverhaltUeberschrift;
                // Uses the stored string as is, whatever it holds once the flag is set.
                encoder.encodeChars(sachverhaltUeberschrift2);
                encoder.encodeEndElement();
            }
            if (this.sachverhalt != null) {
                encoder.encodeStartElement("Sachverhalt", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                // A null declared type and false for ignoreContent mean the child writes neither
                // xsi:type nor xsi:nil, only attributes and content.
                this.sachverhalt.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (_set_auszugUeberschrift) {
                encoder.encodeStartElement("AuszugUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string auszugUeberschrift2 = this.auszugUeberschrift;
                encoder.encodeChars(auszugUeberschrift2);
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
            // Flag-guarded like the other headings, so a cleared field produces no element even if
            // an old string remains stored.
            if (_set_kumulierterAntragUeberschrift) {
                encoder.encodeStartElement("KumulierterAntragUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string kumulierterAntragUeberschrift2 = this.kumulierterAntragUeberschrift;
                encoder.encodeChars(kumulierterAntragUeberschrift2);
                encoder.encodeEndElement();
            }
            if (this.kumulierterAntragKopf != null) {
                encoder.encodeStartElement("KumulierterAntragKopf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.kumulierterAntragKopf.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Last element of the group; when it is absent the output ends after whichever member
            // was written last.
            if (this.kumulierterAntrag != null) {
                encoder.encodeStartElement("KumulierterAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                this.kumulierterAntrag.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
    
    /// <summary>
    /// Element type with one optional SPRACHE attribute and content made of a required FBErgebnis
    /// element followed by the optional visualisation group. decode and encode are the entry
    /// points; the attribute and content steps are split into virtual methods that they call in
    /// order.
    /// </summary>
    public class FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache: XBComplexType {
        
        /// <summary>
        /// Qualified type name; encode compares it with the declared type to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse" +
                "", "FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache");
        
        /// <summary>
        /// Value of the SPRACHE attribute, with presence tracked by the flag below.
        /// </summary>
        protected string sPRACHE;
        
        protected bool _set_sPRACHE;
        
        /// <summary>
        /// Captured in decode before the attributes are read, and tested by decodeContent to know
        /// whether the element has any content at all.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Required child; encodeContent throws when it is null, and decodeContent throws when it
        /// is missing from the input.
        /// </summary>
        protected FBErgebnis_ELEM fBErgebnis;
        
        /// <summary>
        /// Optional group whose elements follow FBErgebnis inline; null means none were present.
        /// </summary>
        protected Visualisierung_Grp_Group visualisierung_Grp;
        
        /// <summary>
        /// Only FBErgebnis is listed here, and it lives in a different namespace from this
        /// element's own attribute and the group's members.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")};
        
        /// <summary>
        /// Throws XBException while the attribute was neither decoded nor assigned.
        /// </summary>
        public string getSPRACHE() {
            if (_set_sPRACHE == false) {
                throw new XBException("field sPRACHE not set");
            }
            return sPRACHE;
        }
        
        public bool isSetSPRACHE() {
            return _set_sPRACHE;
        }
        
        public void setSPRACHE(string value) {
            this.sPRACHE = value;
            _set_sPRACHE = true;
        }
        
        /// <summary>
        /// Clears the presence flag only, so encodeAttrs stops writing the attribute.
        /// </summary>
        public void setSPRACHE() {
            _set_sPRACHE = false;
        }
        
        public string SPRACHE {
            get {
                if (_set_sPRACHE == false) {
                    throw new XBException("field sPRACHE not set");
                }
                return this.sPRACHE;
            }
            set {
                this.sPRACHE = value;
                _set_sPRACHE = true;
            }
        }
        
        /// <summary>
        /// Throws when the required child is null instead of returning null.
        /// </summary>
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
        
        /// <summary>
        /// Throws XBException when no group element was decoded or assigned.
        /// </summary>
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
        /// Hook with no checks here; decode calls it with null flags once all attributes have been
        /// read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns true only for SPRACHE qualified with the response namespace; an unqualified
        /// SPRACHE attribute has an empty namespace, does not match and is left unrecorded. decode
        /// ignores the return value, so unrecognised attributes pass without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("SPRACHE") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse") == 0)) {
                this.sPRACHE = text;
                _set_sPRACHE = true;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes SPRACHE as a namespace-qualified attribute, matching the namespace that
        /// decodeAttr requires when reading.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_sPRACHE) {
                string sPRACHE2 = this.sPRACHE;
                encoder.encodeAttr("SPRACHE", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX, sPRACHE2);
            }
        }
        
        /// <summary>
        /// Reads the element's children and returns whether unread content remains; with
        /// decodeAllContent true any leftover element raises an error. An empty element fails at
        /// once, because FBErgebnis is required.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                // For an empty element the reader must not move, since moving would step past the
                // element into its following siblings.
                if (elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string currName = null;
                    string currNs = null;
                    currName = reader.LocalName;
                    currNs = reader.NamespaceURI;
                    // FBErgebnis must be the first child; any other first element takes the error
                    // branch below.
                    if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), currNs, currName)) {
                        fBErgebnis = new FBErgebnis_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBErgebnis.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            currName = reader.LocalName;
                            currNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Reached with a first child other than FBErgebnis, so its namespace and
                        // name are reported as unexpected.
                        if (moreContent) {
                            throw new XBUnexpectedElementException(currNs, currName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "fBErgebnis");
                        }
                    }
                    // The group is decoded only if the element after FBErgebnis is one of its
                    // eight names; if not, the group stays null.
                    if (moreContent && Visualisierung_Grp_Group.acceptsElem(currNs, currName)) {
                        visualisierung_Grp = new Visualisierung_Grp_Group();
                        visualisierung_Grp.decode(reader, xbContext);
                        // After the group returns, content remains if the reader is not at the
                        // parent's end, for example on a group member that came out of order.
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                    }
                    // Example: children FBErgebnis, AuszugKopf, Sachverhalt. The group decodes
                    // AuszugKopf, cannot match Sachverhalt at any later index and stops, so an
                    // unexpected-element error for Sachverhalt is raised here.
                    if (decodeAllContent && moreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An empty element lacks the required FBErgebnis, so an occurrence error is
                    // raised.
                    throw new XBOccurrencesException(0);
                }
                // False means all children were consumed.
                return moreContent;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes FBErgebnis, then the group members directly after it as siblings, which is the
        /// layout decodeContent expects when reading.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // The required child is checked before anything is written, so a missing FBErgebnis
            // aborts before any content is produced.
            if (this.fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            // FBErgebnis is written in the other namespace listed in particleInfo, not in the
            // response namespace.
            encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.visualisierung_Grp != null) {
                // The group writes only its members' elements, with no wrapper.
                this.visualisierung_Grp.encode(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// Reads the element the reader is positioned on: namespaces, the empty-element check,
        /// attributes, then content unless the element is nilled. The parent supplies isNilled;
        /// hasDefault is not used here.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Taken before the reader moves onto attributes, so it describes the element node
            // itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool attrsMoreContent;
            attrsMoreContent = reader.MoveToFirstAttribute();
            // Walks every attribute and stops when MoveToNextAttribute reports that none remain.
            for (; attrsMoreContent; attrsMoreContent = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and namespace-declaration attributes are skipped because the runtime handles
                // them separately and they are not data of this type.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so after the assertion nothing more is read
            // and FBErgebnis is not required.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passes true so that any element left after FBErgebnis and the group is reported as
            // unexpected.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes this element's namespaces, an optional xsi:type, the attributes and then either
        /// content or xsi:nil; the caller writes the start and end tags.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is emitted only when a declared type was given and differs from this type,
            // e.g. when the element stands in for a declaration of another type.
            if (((elemDeclType != ((XmlQualifiedName)(null))) 
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes come before the nil check, so a nilled element still carries SPRACHE when
            // it is set.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent, xsi:nil="true" replaces content, and encodeContent is
                // skipped, so its FBErgebnis check does not run.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Throws XBException if FBErgebnis is null.
            encodeContent(encoder, xbContext);
        }
    }
}
