/*
 * Maps one XML element with eighteen child elements onto fields and back, using the runtime
 * library's complex-type base class. Reading runs decode, then decodeContent. decode records in
 * elementEmpty whether the element has no body and passes attributes to decodeAttr, which declines
 * every one. decodeContent then walks the children strictly in particleInfo order and stores each
 * text value. Writing runs encode, then encodeContent, which emits the same elements in the same
 * order, so its output decodes again. Eight elements are required and always written; the other
 * ten are optional and tracked by _set_ flags, which control both whether the getters throw and
 * whether the element is written.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten
{
    using com.objsys.xbinder.runtime;
    using System.Xml;
    using System;
    
    
    // Definition of type BasisdatenTyp
    public class BasisdatenTyp : XBComplexType
    {
        // static fields
        // This is the XML schema qualified type name for the type.
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"BasisdatenTyp");
        /// <summary>
        /// Element names in the exact order decodeContent checks them: entry n is read as
        /// particleInfo[n] by the nth check. Inserting or reordering an entry shifts every later
        /// lookup. encodeContent writes the names as literals, so this array and that method must
        /// be kept in step by hand.
        /// </summary>
        protected static Object[] particleInfo = new object[] {
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Link"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"ErsteBekanntmachung"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"LetzteBekanntmachung"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Eroeffnnung"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Anmeldungsfrist"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"DienststelleNr"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Dienststelle"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Aktenzeichen"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Verfahren"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"VerfahrensArt"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"Schuldner"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerFn"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerVorname"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerNachname"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerGebDat"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerPlz"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerOrt"),
            new XBQualifiedName(@"http://uvst.at/edikte/insolvenz/basis", @"SchuldnerBundesland")};

        /// <summary>
        /// One instance is shared by every object of this type. It checks VerfahrensArt text on
        /// decode and again on encode, using the pattern the static constructor adds.
        /// </summary>
        private static XBPatternValidator verfahrensArt_patval = new XBPatternValidator();
        
        /// <summary>
        /// Runs once, before the type is first used, so the pattern is registered before any decode
        /// or encode can reach verfahrensArt_patval.validate.
        /// </summary>
        static BasisdatenTyp()
        {
            // The only pattern: three characters, each a letter A to Z.
            verfahrensArt_patval.addPattern("[A-Z]{3}");
        }

        // instance fields

        // Attribute information
        // Element information
        protected bool elementEmpty = false;
        /// <summary>
        /// Required element with no presence flag: decodeContent throws when Link is missing, and
        /// encodeContent writes it unconditionally. Until decode or a setter runs, the value is the
        /// string default, null.
        /// </summary>
        protected string link_; // from element Link
        /// <summary>
        /// Required like link_. decodeContent stores it after whitespace collapse; link_ is stored
        /// as read.
        /// </summary>
        protected string ersteBekanntmachung; // from element ErsteBekanntmachung
        /// <summary>
        /// Required; filled in the same way as ersteBekanntmachung.
        /// </summary>
        protected string letzteBekanntmachung; // from element LetzteBekanntmachung
        /// <summary>
        /// Optional; the text is meaningful only while _set_eroeffnnung is true.
        /// </summary>
        protected string eroeffnnung; // from element Eroeffnnung
        /// <summary>
        /// Set to true by the one-argument setter and by decodeContent; cleared only by the
        /// no-argument setEroeffnnung. While it is false, the getter throws and encodeContent omits
        /// the element.
        /// </summary>
        protected bool _set_eroeffnnung = false;
        /// <summary>
        /// Optional; it pairs with _set_anmeldungsfrist exactly as eroeffnnung pairs with its flag.
        /// </summary>
        protected string anmeldungsfrist; // from element Anmeldungsfrist
        protected bool _set_anmeldungsfrist = false;
        /// <summary>
        /// Required int with no flag. An object never decoded or set still encodes this as 0,
        /// because encodeContent writes it unconditionally.
        /// </summary>
        protected int dienststelleNr; // from element DienststelleNr
        /// <summary>
        /// Required; stored without whitespace collapse.
        /// </summary>
        protected string dienststelle; // from element Dienststelle
        /// <summary>
        /// Required; stored as read.
        /// </summary>
        protected string aktenzeichen; // from element Aktenzeichen
        /// <summary>
        /// Required; stored as read.
        /// </summary>
        protected string verfahren; // from element Verfahren
        /// <summary>
        /// Required. The text must pass verfahrensArt_patval when decoded and again when encoded.
        /// </summary>
        protected string verfahrensArt; // from element VerfahrensArt
        /// <summary>
        /// Optional. This and the seven fields after it are each independently optional, but they
        /// must still appear in particleInfo order.
        /// </summary>
        protected string schuldner; // from element Schuldner
        protected bool _set_schuldner = false;
        /// <summary>
        /// Optional; stored as read, gated by _set_schuldnerFn.
        /// </summary>
        protected string schuldnerFn; // from element SchuldnerFn
        protected bool _set_schuldnerFn = false;
        /// <summary>
        /// Optional; stored as read.
        /// </summary>
        protected string schuldnerVorname; // from element SchuldnerVorname
        protected bool _set_schuldnerVorname = false;
        /// <summary>
        /// Optional; stored as read.
        /// </summary>
        protected string schuldnerNachname; // from element SchuldnerNachname
        protected bool _set_schuldnerNachname = false;
        /// <summary>
        /// Optional; the only string in this debtor group that decodeContent whitespace-collapses.
        /// </summary>
        protected string schuldnerGebDat; // from element SchuldnerGebDat
        protected bool _set_schuldnerGebDat = false;
        /// <summary>
        /// Optional int. Because 0 is a valid int, only _set_schuldnerPlz tells an absent value
        /// from a decoded 0.
        /// </summary>
        protected int schuldnerPlz; // from element SchuldnerPlz
        protected bool _set_schuldnerPlz = false;
        /// <summary>
        /// Optional; stored as read.
        /// </summary>
        protected string schuldnerOrt; // from element SchuldnerOrt
        protected bool _set_schuldnerOrt = false;
        /// <summary>
        /// Optional and the last particle; no element after it is accepted when decoding all
        /// content.
        /// </summary>
        protected string schuldnerBundesland; // from element SchuldnerBundesland
        protected bool _set_schuldnerBundesland = false;

        // Access/mutator method for Link
        public string getLink_()
        {
            // No presence check, because the element is required; before any decode or set this
            // returns null.
            return this.link_;
        }
        public void setLink_(string value)
        {
            this.link_ = value;
        }
        /// <summary>
        /// Reads and writes the same field as getLink_ and setLink_, so the property and the
        /// methods can be mixed freely.
        /// </summary>
        public string Link_
        {
            get { return this.link_; }
            set { this.link_ = value; }
        }

        // Access/mutator method for ErsteBekanntmachung
        public string getErsteBekanntmachung()
        {
            // Returns the collapsed text that decodeContent stored, or whatever a caller set.
            return this.ersteBekanntmachung;
        }
        public void setErsteBekanntmachung(string value)
        {
            this.ersteBekanntmachung = value;
        }
        /// <summary>
        /// Direct field access; no validation or collapsing on set.
        /// </summary>
        public string ErsteBekanntmachung
        {
            get { return this.ersteBekanntmachung; }
            set { this.ersteBekanntmachung = value; }
        }

        // Access/mutator method for LetzteBekanntmachung
        public string getLetzteBekanntmachung()
        {
            return this.letzteBekanntmachung;
        }
        public void setLetzteBekanntmachung(string value)
        {
            this.letzteBekanntmachung = value;
        }
        /// <summary>
        /// Same plain pass-through as ErsteBekanntmachung.
        /// </summary>
        public string LetzteBekanntmachung
        {
            get { return this.letzteBekanntmachung; }
            set { this.letzteBekanntmachung = value; }
        }

        // Access/mutator method for Eroeffnnung
        public string getEroeffnnung()
        {
            // The guard turns an absent optional value into an XBException instead of a silent
            // null. Callers for whom absence is normal should check isSetEroeffnnung first.
            if (!(this._set_eroeffnnung))
            {
                throw new XBException("field eroeffnnung not set");
            }
            return this.eroeffnnung;
        }
        /// <summary>
        /// The only non-throwing way to learn whether Eroeffnnung was decoded or set.
        /// </summary>
        public bool isSetEroeffnnung()
        {
            return this._set_eroeffnnung;
        }
        public void setEroeffnnung(string value)
        {
            // Any value marks the element present, even null, and encodeContent will then write
            // it.
            this.eroeffnnung = value;
            this._set_eroeffnnung = true;
        }
        /// <summary>
        /// Despite its name, this overload only clears the presence flag. The old text stays in
        /// eroeffnnung but can no longer be read through the getter or encoded.
        /// </summary>
        public void setEroeffnnung()
        {
            this._set_eroeffnnung = false;
        }
        /// <summary>
        /// Routes through the throwing getter, so merely reading this property on an object without
        /// Eroeffnnung raises XBException.
        /// </summary>
        public string Eroeffnnung
        {
            get { return getEroeffnnung(); }
            set { setEroeffnnung(value); }
        }

        // Access/mutator method for Anmeldungsfrist
        public string getAnmeldungsfrist()
        {
            // Same guard as Eroeffnnung: an unset deadline throws rather than returning null.
            if (!(this._set_anmeldungsfrist))
            {
                throw new XBException("field anmeldungsfrist not set");
            }
            return this.anmeldungsfrist;
        }
        public bool isSetAnmeldungsfrist()
        {
            return this._set_anmeldungsfrist;
        }
        public void setAnmeldungsfrist(string value)
        {
            this.anmeldungsfrist = value;
            this._set_anmeldungsfrist = true;
        }
        /// <summary>
        /// Clears presence only; the stored text is kept but hidden.
        /// </summary>
        public void setAnmeldungsfrist()
        {
            this._set_anmeldungsfrist = false;
        }
        /// <summary>
        /// Reading this property throws while the flag is false.
        /// </summary>
        public string Anmeldungsfrist
        {
            get { return getAnmeldungsfrist(); }
            set { setAnmeldungsfrist(value); }
        }

        // Access/mutator method for DienststelleNr
        public int getDienststelleNr()
        {
            // Plain int read, with no flag to consult.
            return this.dienststelleNr;
        }
        public void setDienststelleNr(int value)
        {
            this.dienststelleNr = value;
        }
        public int DienststelleNr
        {
            // Assigning here is the only way, besides decoding, to change the value encodeContent
            // writes for DienststelleNr.
            get { return this.dienststelleNr; }
            set { this.dienststelleNr = value; }
        }

        // Access/mutator method for Dienststelle
        public string getDienststelle()
        {
            return this.dienststelle;
        }
        public void setDienststelle(string value)
        {
            this.dienststelle = value;
        }
        public string Dienststelle
        {
            get { return this.dienststelle; }
            set { this.dienststelle = value; }
        }

        // Access/mutator method for Aktenzeichen
        public string getAktenzeichen()
        {
            return this.aktenzeichen;
        }
        public void setAktenzeichen(string value)
        {
            this.aktenzeichen = value;
        }
        public string Aktenzeichen
        {
            get { return this.aktenzeichen; }
            set { this.aktenzeichen = value; }
        }

        // Access/mutator method for Verfahren
        public string getVerfahren()
        {
            return this.verfahren;
        }
        public void setVerfahren(string value)
        {
            this.verfahren = value;
        }
        public string Verfahren
        {
            // Plain pass-through; nothing is checked on set.
            get { return this.verfahren; }
            set { this.verfahren = value; }
        }

        // Access/mutator method for VerfahrensArt
        public string getVerfahrensArt()
        {
            return this.verfahrensArt;
        }
        public void setVerfahrensArt(string value)
        {
            // Not validated here: a value that breaks the three-letter pattern is stored and only
            // checked when encodeContent runs.
            this.verfahrensArt = value;
        }
        public string VerfahrensArt
        {
            // The setter has the same lack of checking as setVerfahrensArt.
            get { return this.verfahrensArt; }
            set { this.verfahrensArt = value; }
        }

        // Access/mutator method for Schuldner
        public string getSchuldner()
        {
            // Throws until decodeContent finds the element or a caller sets it.
            if (!(this._set_schuldner))
            {
                throw new XBException("field schuldner not set");
            }
            return this.schuldner;
        }
        public bool isSetSchuldner()
        {
            return this._set_schuldner;
        }
        public void setSchuldner(string value)
        {
            this.schuldner = value;
            this._set_schuldner = true;
        }
        /// <summary>
        /// Hides the value from getter and encoder without erasing it.
        /// </summary>
        public void setSchuldner()
        {
            this._set_schuldner = false;
        }
        public string Schuldner
        {
            get { return getSchuldner(); }
            set { setSchuldner(value); }
        }

        // Access/mutator method for SchuldnerFn
        public string getSchuldnerFn()
        {
            // Same guard pattern; the flag, not a null test, decides presence.
            if (!(this._set_schuldnerFn))
            {
                throw new XBException("field schuldnerFn not set");
            }
            return this.schuldnerFn;
        }
        public bool isSetSchuldnerFn()
        {
            return this._set_schuldnerFn;
        }
        public void setSchuldnerFn(string value)
        {
            this.schuldnerFn = value;
            this._set_schuldnerFn = true;
        }
        /// <summary>
        /// Clears presence only.
        /// </summary>
        public void setSchuldnerFn()
        {
            this._set_schuldnerFn = false;
        }
        public string SchuldnerFn
        {
            get { return getSchuldnerFn(); }
            set { setSchuldnerFn(value); }
        }

        // Access/mutator method for SchuldnerVorname
        public string getSchuldnerVorname()
        {
            // Throws while _set_schuldnerVorname is false.
            if (!(this._set_schuldnerVorname))
            {
                throw new XBException("field schuldnerVorname not set");
            }
            return this.schuldnerVorname;
        }
        public bool isSetSchuldnerVorname()
        {
            return this._set_schuldnerVorname;
        }
        public void setSchuldnerVorname(string value)
        {
            this.schuldnerVorname = value;
            this._set_schuldnerVorname = true;
        }
        /// <summary>
        /// Clears presence only; the field keeps its old text.
        /// </summary>
        public void setSchuldnerVorname()
        {
            this._set_schuldnerVorname = false;
        }
        public string SchuldnerVorname
        {
            get { return getSchuldnerVorname(); }
            set { setSchuldnerVorname(value); }
        }

        // Access/mutator method for SchuldnerNachname
        public string getSchuldnerNachname()
        {
            // Throws while _set_schuldnerNachname is false.
            if (!(this._set_schuldnerNachname))
            {
                throw new XBException("field schuldnerNachname not set");
            }
            return this.schuldnerNachname;
        }
        public bool isSetSchuldnerNachname()
        {
            return this._set_schuldnerNachname;
        }
        public void setSchuldnerNachname(string value)
        {
            this.schuldnerNachname = value;
            this._set_schuldnerNachname = true;
        }
        /// <summary>
        /// Clears presence only.
        /// </summary>
        public void setSchuldnerNachname()
        {
            this._set_schuldnerNachname = false;
        }
        public string SchuldnerNachname
        {
            get { return getSchuldnerNachname(); }
            set { setSchuldnerNachname(value); }
        }

        // Access/mutator method for SchuldnerGebDat
        public string getSchuldnerGebDat()
        {
            // Returns the collapsed text from decoding, or the set value, as a string; no date
            // parsing happens in this type.
            if (!(this._set_schuldnerGebDat))
            {
                throw new XBException("field schuldnerGebDat not set");
            }
            return this.schuldnerGebDat;
        }
        public bool isSetSchuldnerGebDat()
        {
            return this._set_schuldnerGebDat;
        }
        public void setSchuldnerGebDat(string value)
        {
            this.schuldnerGebDat = value;
            this._set_schuldnerGebDat = true;
        }
        /// <summary>
        /// Clears presence only.
        /// </summary>
        public void setSchuldnerGebDat()
        {
            this._set_schuldnerGebDat = false;
        }
        public string SchuldnerGebDat
        {
            get { return getSchuldnerGebDat(); }
            set { setSchuldnerGebDat(value); }
        }

        // Access/mutator method for SchuldnerPlz
        public int getSchuldnerPlz()
        {
            // Without this guard an absent value would read as the int default 0,
            // indistinguishable from a decoded 0.
            if (!(this._set_schuldnerPlz))
            {
                throw new XBException("field schuldnerPlz not set");
            }
            return this.schuldnerPlz;
        }
        public bool isSetSchuldnerPlz()
        {
            return this._set_schuldnerPlz;
        }
        public void setSchuldnerPlz(int value)
        {
            this.schuldnerPlz = value;
            this._set_schuldnerPlz = true;
        }
        /// <summary>
        /// After this call the old number remains in schuldnerPlz, but it is neither returned nor
        /// encoded.
        /// </summary>
        public void setSchuldnerPlz()
        {
            this._set_schuldnerPlz = false;
        }
        /// <summary>
        /// Reading throws while unset; writing any int, 0 included, marks it present.
        /// </summary>
        public int SchuldnerPlz
        {
            get { return getSchuldnerPlz(); }
            set { setSchuldnerPlz(value); }
        }

        // Access/mutator method for SchuldnerOrt
        public string getSchuldnerOrt()
        {
            // Throws while _set_schuldnerOrt is false.
            if (!(this._set_schuldnerOrt))
            {
                throw new XBException("field schuldnerOrt not set");
            }
            return this.schuldnerOrt;
        }
        public bool isSetSchuldnerOrt()
        {
            return this._set_schuldnerOrt;
        }
        public void setSchuldnerOrt(string value)
        {
            this.schuldnerOrt = value;
            this._set_schuldnerOrt = true;
        }
        /// <summary>
        /// Clears presence only.
        /// </summary>
        public void setSchuldnerOrt()
        {
            this._set_schuldnerOrt = false;
        }
        public string SchuldnerOrt
        {
            get { return getSchuldnerOrt(); }
            set { setSchuldnerOrt(value); }
        }

        // Access/mutator method for SchuldnerBundesland
        public string getSchuldnerBundesland()
        {
            // Throws while _set_schuldnerBundesland is false.
            if (!(this._set_schuldnerBundesland))
            {
                throw new XBException("field schuldnerBundesland not set");
            }
            return this.schuldnerBundesland;
        }
        public bool isSetSchuldnerBundesland()
        {
            return this._set_schuldnerBundesland;
        }
        public void setSchuldnerBundesland(string value)
        {
            this.schuldnerBundesland = value;
            this._set_schuldnerBundesland = true;
        }
        /// <summary>
        /// Clears presence only.
        /// </summary>
        public void setSchuldnerBundesland()
        {
            this._set_schuldnerBundesland = false;
        }
        public string SchuldnerBundesland
        {
            get { return getSchuldnerBundesland(); }
            set { setSchuldnerBundesland(value); }
        }

        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check; decode passes
        /// null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute. decode ignores that result, so unknown attributes are
        /// skipped rather than rejected.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes nothing, yet encode still calls it after xsi:type and before the content, where
        /// attributes must go.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Checks children one at a time in particleInfo order, holding the current child's name in
        /// localName and nameSpaceURI. A matched particle consumes the child and moves on. A
        /// missing optional particle falls through and offers the same child to the next check. A
        /// missing required particle throws. For example, a run of SchuldnerOrt followed by
        /// SchuldnerPlz matches Ort, then the Bundesland check fails, and the leftover Plz raises
        /// XBUnexpectedElementException when all content is decoded.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool gotToNextChildElementFlag;
                // elementEmpty is set by decode beforehand; a self-closing element has no children
                // to move to.
                if (elementEmpty)
                {
                    gotToNextChildElementFlag = false;
                }
                else
                {
                    gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                }
                // Link is the first particle and is required, so an element with no child at all
                // fails here with a zero-occurrence error before any field changes.
                if (!(gotToNextChildElementFlag))
                {
                    throw new XBOccurrencesException(0);
                }
                else
                {
                    String localName = null;
                    String nameSpaceURI = null;
                    // Decode particle with information contained in particleInfo array
                    localName = reader.LocalName;
                    nameSpaceURI = reader.NamespaceURI;
                    // gotToNextChildElementFlag is always true at this point; the test keeps every
                    // particle check in the same form.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Stored without whitespace collapse, so leading or trailing blanks in
                        // Link are kept.
                        string elemVal = reader.ReadString();
                        this.link_ = elemVal;
                        // Steps past the consumed element to the next child start tag; false means
                        // the parent has no more children.
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Required element: a different child means the order is wrong, and no
                        // child at all means the element is missing.
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "link_");
                        }
                    }
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The collapse below turns text such as "  a\n  b " into "a b" before it
                        // is stored.
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.ersteBekanntmachung = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "ersteBekanntmachung");
                        }
                    }
                    // Same required handling as ErsteBekanntmachung, with the same collapse.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.letzteBekanntmachung = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "letzteBekanntmachung");
                        }
                    }
                    // Optional: there is no else branch. If the next child is Anmeldungsfrist or
                    // DienststelleNr, this check fails silently, _set_eroeffnnung stays as it was,
                    // and the same child goes to the next check.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.eroeffnnung = elemVal;
                        // This flag is what later makes getEroeffnnung return instead of throw.
                        this._set_eroeffnnung = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; handled like Eroeffnnung.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.anmeldungsfrist = elemVal;
                        this._set_anmeldungsfrist = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Required int. At this point both optional dates have been matched or
                    // skipped, so the next child must be DienststelleNr.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), nameSpaceURI, localName))
                    {
                        // element of type int
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        // Parsing runs on the collapsed text, so " 12 " becomes "12" and then 12.
                        this.dienststelleNr = XBSimpleType.parseInt32(elemVal);
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dienststelleNr");
                        }
                    }
                    // Required and stored without collapse, as with Link.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.dienststelle = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dienststelle");
                        }
                    }
                    // Required, stored as read.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[7]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.aktenzeichen = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aktenzeichen");
                        }
                    }
                    // Required, stored as read.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[8]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.verfahren = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "verfahren");
                        }
                    }
                    // The only pattern-checked particle. Its text is validated as read, with no
                    // whitespace collapse first.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[9]), nameSpaceURI, localName))
                    {
                        // element of type string with facet pattern specified
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The pattern check comes before the assignment below, so validation
                        // happens before verfahrensArt changes.
                        string elemVal = reader.ReadString();
                        // BEGIN validate C# subclass instance
                        verfahrensArt_patval.validate(elemVal);
                        // END validate C# subclass instance
                        this.verfahrensArt = elemVal;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (gotToNextChildElementFlag)
                        {
                            throw new XBUnexpectedElementException(nameSpaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "verfahrensArt");
                        }
                    }
                    // Start of the ten-field optional tail. From here on a mismatch never throws
                    // in its own branch; any child that fits nowhere is caught by the final
                    // decodeAllContent check.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[10]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldner = elemVal;
                        this._set_schuldner = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; same match, store, flag and advance steps as Schuldner.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[11]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldnerFn = elemVal;
                        this._set_schuldnerFn = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; stored as read.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[12]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldnerVorname = elemVal;
                        this._set_schuldnerVorname = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; stored as read.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[13]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldnerNachname = elemVal;
                        this._set_schuldnerNachname = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; the collapse below is the only difference from the neighbouring
                    // name fields.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[14]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.schuldnerGebDat = elemVal;
                        this._set_schuldnerGebDat = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional int, collapsed before parsing like DienststelleNr.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[15]), nameSpaceURI, localName))
                    {
                        // element of type int
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        // collapse whitespace
                        elemVal = XBSimpleType.whitespaceCollapse(elemVal);
                        this.schuldnerPlz = XBSimpleType.parseInt32(elemVal);
                        this._set_schuldnerPlz = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Optional; stored as read.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[16]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldnerOrt = elemVal;
                        this._set_schuldnerOrt = true;
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (gotToNextChildElementFlag)
                        {
                            localName = reader.LocalName;
                            nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    // Last particle. Nothing reads localName afterwards, so this branch only
                    // advances the reader.
                    if (gotToNextChildElementFlag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[17]), nameSpaceURI, localName))
                    {
                        // element of type string
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemVal = reader.ReadString();
                        this.schuldnerBundesland = elemVal;
                        this._set_schuldnerBundesland = true;
                        // The final check below reads the leftover child's name straight from the
                        // reader.
                        gotToNextChildElementFlag = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // When decode calls with decodeAllContent true, any child still left, whether
                    // unknown or out of order, is rejected.
                    if (decodeAllContent && gotToNextChildElementFlag)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // true only when decodeAllContent is false and a further child element follows,
                // telling such a caller that it must handle that child.
                return gotToNextChildElementFlag;
            }
            catch (XmlException e)
            {
                // Parser errors leave as XBException, with the original as inner exception, so
                // callers deal with one exception family.
                throw (XBException)new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the elements in the same order decodeContent expects. Required ones are written
        /// unconditionally; optional ones only when their _set_ flag is true.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // element Link of type string
            encoder.encodeStartElement(@"Link", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            // Element names use the namespace URI and prefix constants of _insolvenzBasisdaten;
            // encodeChars writes the string text.
            string strElemVal = this.link_;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // element ErsteBekanntmachung of type string
            encoder.encodeStartElement(@"ErsteBekanntmachung", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            strElemVal = this.ersteBekanntmachung;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // element LetzteBekanntmachung of type string
            encoder.encodeStartElement(@"LetzteBekanntmachung", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            strElemVal = this.letzteBekanntmachung;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // Written only while the flag is set; the no-argument setEroeffnnung drops it from
            // output.
            if (this._set_eroeffnnung)
            {
                // element Eroeffnnung of type string
                encoder.encodeStartElement(@"Eroeffnnung", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.eroeffnnung;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            // Same presence gate as Eroeffnnung.
            if (this._set_anmeldungsfrist)
            {
                // element Anmeldungsfrist of type string
                encoder.encodeStartElement(@"Anmeldungsfrist", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.anmeldungsfrist;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            // element DienststelleNr of type int
            encoder.encodeStartElement(@"DienststelleNr", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            // The int is written from ToString through encodeCharsNoEscaping, which skips the
            // escaping that encodeChars does. A never-set value comes out as 0.
            strElemVal = dienststelleNr.ToString();
            encoder.encodeCharsNoEscaping(strElemVal);
            encoder.encodeEndElement();
            // element Dienststelle of type string
            encoder.encodeStartElement(@"Dienststelle", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            strElemVal = this.dienststelle;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // element Aktenzeichen of type string
            encoder.encodeStartElement(@"Aktenzeichen", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            strElemVal = this.aktenzeichen;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // element Verfahren of type string
            encoder.encodeStartElement(@"Verfahren", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            strElemVal = this.verfahren;
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // element VerfahrensArt of type string with facet pattern specified
            encoder.encodeStartElement(@"VerfahrensArt", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
            // The value set through the property or setter is checked here. This is the first
            // check for anything that did not come from decoding.
            strElemVal = this.verfahrensArt;
            // BEGIN validate C# subclass instance
            verfahrensArt_patval.validate(strElemVal);
            // END validate C# subclass instance
            encoder.encodeChars(strElemVal);
            encoder.encodeEndElement();
            // Each optional debtor element is written only when its own flag is set, in
            // particleInfo order.
            if (this._set_schuldner)
            {
                // element Schuldner of type string
                encoder.encodeStartElement(@"Schuldner", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldner;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            if (this._set_schuldnerFn)
            {
                // element SchuldnerFn of type string
                encoder.encodeStartElement(@"SchuldnerFn", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerFn;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            if (this._set_schuldnerVorname)
            {
                // element SchuldnerVorname of type string
                encoder.encodeStartElement(@"SchuldnerVorname", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerVorname;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            if (this._set_schuldnerNachname)
            {
                // element SchuldnerNachname of type string
                encoder.encodeStartElement(@"SchuldnerNachname", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerNachname;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            if (this._set_schuldnerGebDat)
            {
                // element SchuldnerGebDat of type string
                encoder.encodeStartElement(@"SchuldnerGebDat", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerGebDat;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            // An unset postcode is omitted entirely, never written as 0.
            if (this._set_schuldnerPlz)
            {
                // element SchuldnerPlz of type int
                encoder.encodeStartElement(@"SchuldnerPlz", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = schuldnerPlz.ToString();
                encoder.encodeCharsNoEscaping(strElemVal);
                encoder.encodeEndElement();
            }
            if (this._set_schuldnerOrt)
            {
                // element SchuldnerOrt of type string
                encoder.encodeStartElement(@"SchuldnerOrt", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerOrt;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
            // Last element written, matching the last particleInfo entry.
            if (this._set_schuldnerBundesland)
            {
                // element SchuldnerBundesland of type string
                encoder.encodeStartElement(@"SchuldnerBundesland", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
                strElemVal = this.schuldnerBundesland;
                encoder.encodeChars(strElemVal);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for reading an element the reader is positioned on. It handles namespaces,
        /// attributes and nil, then decodes content with decodeAllContent set to true, so any extra
        /// child fails.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are taken before the attribute loop walks the same
            // attributes.
            base.decodeNamespaces(reader);
            // Checked before the loop, which moves the reader onto attributes. decodeContent later
            // relies on this result to skip looking for children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Visits every attribute on the element; the loop ends when MoveToNextAttribute finds
            // no more.
            for (
            bool gotAttrFlag = reader.MoveToFirstAttribute();
            gotAttrFlag; 
            gotAttrFlag = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Schema-instance attributes such as xsi:type or xsi:nil, and namespace
                // declarations, are skipped; only the rest reach decodeAttr.
                if (!(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) && !(ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    // Null presence flags are enough because neither decodeAttr nor validateAttrs
                    // uses them here.
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and its content is not decoded, so every field and
            // flag keeps its prior value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes any child left after SchuldnerBundesland an error; the returned flag
                // is not needed.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, then an optional xsi:type, then attributes, and finally either
        /// xsi:nil or the child elements.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
            // null elemDeclType writes none.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes have to be written before any child content.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // With ignoreContent, the element is marked nil and no child elements are written,
                // even required ones.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Writes the children; this is where VerfahrensArt's pattern check runs on output.
                encodeContent(encoder, xbContext);
            }
        }
}
}
