/*
 * Binds one address element in the Fdb V1_8 namespace to a plain object with eight string fields.
 * Five fields are optional, each paired with a _set_ presence flag, and three are required
 * (Strasse, Postleitzahl, Ort). decode reads namespaces and attributes and records whether the
 * start tag is empty, then hands off to decodeContent. decodeContent walks the child elements
 * once, in the fixed order held in particleInfo, filling fields and flags as it goes. encode
 * writes namespaces, an optional xsi:type, and then either xsi:nil or the children through
 * encodeContent in that same order. The presence flags decide which optional children are written.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload 
{

    public class EinschreiterTyp_1_bPk_Adresse : XBComplexType 
    {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk_Adresse");

        /// <summary>
        /// Set by decode from the start tag before decodeContent runs. When true, decodeContent
        /// does not advance the reader and fails with XBOccurrencesException(0), because the
        /// required children cannot be present.
        /// </summary>
        protected bool elementEmpty;

        protected string zustellanweisung;

        /// <summary>
        /// Marks the optional Zustellanweisung as present. Getters throw while it is false, and
        /// encodeContent writes the child only when it is true. hausnummer, stiege, tuernummer and
        /// staat are paired with their flags in the same way.
        /// </summary>
        protected bool _set_zustellanweisung;

        /// <summary>
        /// Required field with no presence flag. Its getter returns whatever is stored, which is
        /// null if nothing was ever set or decoded, and encodeContent always writes it.
        /// Postleitzahl and Ort follow the same rule.
        /// </summary>
        protected string strasse;

        protected string hausnummer;

        protected bool _set_hausnummer;

        protected string stiege;

        protected bool _set_stiege;

        protected string tuernummer;

        protected bool _set_tuernummer;

        protected string postleitzahl;

        protected string ort;

        protected string staat;

        protected bool _set_staat;

        /// <summary>
        /// Throws XBException rather than returning a null or leftover value when the field has not
        /// been marked present.
        /// </summary>
        public string getZustellanweisung() 
        {
            if(! _set_zustellanweisung ){
                throw new XBException("field zustellanweisung not set");
            }
            return zustellanweisung;
        }

        public bool isSetZustellanweisung() 
        {
            return _set_zustellanweisung;
        }

        public void setZustellanweisung(string value) 
        {
            zustellanweisung = value;
            _set_zustellanweisung = true;
        }

        /// <summary>
        /// The overload without an argument only clears the presence flag. The stored string is
        /// kept, but it can no longer be read through the getters and is not written by
        /// encodeContent until it is set again.
        /// </summary>
        public void setZustellanweisung() 
        {
            _set_zustellanweisung = false;
        }

        /// <summary>
        /// Same rules as the get and set methods: reading an unset value throws, and any
        /// assignment, including null, marks the field present.
        /// </summary>
        public string Zustellanweisung {
            get {
                if(! _set_zustellanweisung ){
                    throw new XBException("field zustellanweisung not set");
                }
                return zustellanweisung;
            } set {
                zustellanweisung = value;
                _set_zustellanweisung = true;
            }
        }

        public string getStrasse() 
        {
            return strasse;
        }

        public void setStrasse(string value) 
        {
            strasse = value;
        }

        public string Strasse {
            get {
                return strasse;
            } set {
                strasse = value;
            }
        }

        public string getHausnummer() 
        {
            if(! _set_hausnummer ){
                throw new XBException("field hausnummer not set");
            }
            return hausnummer;
        }

        public bool isSetHausnummer() 
        {
            return _set_hausnummer;
        }

        public void setHausnummer(string value) 
        {
            hausnummer = value;
            _set_hausnummer = true;
        }

        /// <summary>
        /// Clears only the presence flag, like setZustellanweisung(); the last value stays in the
        /// field.
        /// </summary>
        public void setHausnummer() 
        {
            _set_hausnummer = false;
        }

        public string Hausnummer {
            get {
                if(! _set_hausnummer ){
                    throw new XBException("field hausnummer not set");
                }
                return hausnummer;
            } set {
                hausnummer = value;
                _set_hausnummer = true;
            }
        }

        public string getStiege() 
        {
            if(! _set_stiege ){
                throw new XBException("field stiege not set");
            }
            return stiege;
        }

        public bool isSetStiege() 
        {
            return _set_stiege;
        }

        public void setStiege(string value) 
        {
            stiege = value;
            _set_stiege = true;
        }

        public void setStiege() 
        {
            _set_stiege = false;
        }

        public string Stiege {
            get {
                if(! _set_stiege ){
                    throw new XBException("field stiege not set");
                }
                return stiege;
            } set {
                stiege = value;
                _set_stiege = true;
            }
        }

        public string getTuernummer() 
        {
            if(! _set_tuernummer ){
                throw new XBException("field tuernummer not set");
            }
            return tuernummer;
        }

        public bool isSetTuernummer() 
        {
            return _set_tuernummer;
        }

        public void setTuernummer(string value) 
        {
            tuernummer = value;
            _set_tuernummer = true;
        }

        public void setTuernummer() 
        {
            _set_tuernummer = false;
        }

        public string Tuernummer {
            get {
                if(! _set_tuernummer ){
                    throw new XBException("field tuernummer not set");
                }
                return tuernummer;
            } set {
                tuernummer = value;
                _set_tuernummer = true;
            }
        }

        public string getPostleitzahl() 
        {
            return postleitzahl;
        }

        public void setPostleitzahl(string value) 
        {
            postleitzahl = value;
        }

        public string Postleitzahl {
            get {
                return postleitzahl;
            } set {
                postleitzahl = value;
            }
        }

        public string getOrt() 
        {
            return ort;
        }

        public void setOrt(string value) 
        {
            ort = value;
        }

        public string Ort {
            get {
                return ort;
            } set {
                ort = value;
            }
        }

        public string getStaat() 
        {
            if(! _set_staat ){
                throw new XBException("field staat not set");
            }
            return staat;
        }

        public bool isSetStaat() 
        {
            return _set_staat;
        }

        public void setStaat(string value) 
        {
            staat = value;
            _set_staat = true;
        }

        public void setStaat() 
        {
            _set_staat = false;
        }

        public string Staat {
            get {
                if(! _set_staat ){
                    throw new XBException("field staat not set");
                }
                return staat;
            } set {
                staat = value;
                _set_staat = true;
            }
        }

        /// <summary>
        /// Expected child element names in schema order. decodeContent tests slots 0 to 7 exactly
        /// once each, and encodeContent writes the children in the same sequence, so the three must
        /// stay aligned.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zustellanweisung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Strasse"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Hausnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Stiege"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Tuernummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Postleitzahl"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Ort"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Staat") };

        /// <summary>
        /// No attributes are declared for this type, so validateAttrs, decodeAttr and encodeAttrs
        /// are empty virtual hooks that a subclass may override.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
        {
        }

        /// <summary>
        /// Returns false for every attribute. decode calls it for each attribute outside the xsi
        /// and xmlns namespaces and does not look at the result, so such attributes are passed over
        /// without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
        {
        }

        /// <summary>
        /// Single forward pass over the children. local and ns always hold the name of the current
        /// child, and each block either consumes that child (reads its text, then advances) or
        /// leaves it for the next block. A non-matching name skips an optional child silently but
        /// makes a required one throw. Returns whether unread elements remain.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
        {
            try{
                bool more;
                // An empty start tag has no children, so the reader is not moved.
                if(elementEmpty){
                    more = false;
                }
                else{
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if(more){
                    String local = null;
                    String ns = null;
                    local = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Optional first child: if the current element is not Zustellanweisung,
                    // nothing is consumed and the same name is tested against Strasse next.
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        zustellanweisung = s;
                        _set_zustellanweisung = true;
                        // After ReadString the reader is past this child. Advancing and refreshing
                        // local and ns keeps the next name test in step with the reader.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        strasse = s;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else{
                        // Strasse is required. Any other element here, such as Hausnummer directly
                        // after Zustellanweisung, raises XBUnexpectedElementException, and
                        // reaching the end of content raises XBOccurrencesException naming the
                        // field.
                        if(more){
                            throw new XBUnexpectedElementException(ns, local);
                        }
                        else{
                            throw new XBOccurrencesException(0, "strasse");
                        }
                    }
                    // Hausnummer, Stiege and Tuernummer may each be absent but are only accepted
                    // in this order. Example: with Stiege before Hausnummer, the Hausnummer test
                    // passes over Stiege and Stiege is read next. The later Hausnummer then fails
                    // at the Postleitzahl test as an unexpected element.
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        hausnummer = s;
                        _set_hausnummer = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        stiege = s;
                        _set_stiege = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        tuernummer = s;
                        _set_tuernummer = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        postleitzahl = s;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else{
                        // Example: with children Strasse then Ort, this test sees Ort and throws
                        // XBUnexpectedElementException. With only Strasse and Postleitzahl, the
                        // Ort test below finds more false and throws XBOccurrencesException for
                        // ort.
                        if(more){
                            throw new XBUnexpectedElementException(ns, local);
                        }
                        else{
                            throw new XBOccurrencesException(0, "postleitzahl");
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[6])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        ort = s;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else{
                        if(more){
                            throw new XBUnexpectedElementException(ns, local);
                        }
                        else{
                            throw new XBOccurrencesException(0, "ort");
                        }
                    }
                    // Staat is the last optional child. local and ns need no refresh afterwards,
                    // because the final check reads the reader's current name directly.
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[7])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        staat = s;
                        _set_staat = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // decode passes decodeAllContent as true, so any element left after Staat is
                    // rejected there. With false, more is returned instead, letting the caller
                    // keep reading.
                    if(decodeAllContent & more){
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else{
                    // Reached when the element is empty or has no child element at all; this is an
                    // error because Strasse, Postleitzahl and Ort are required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch(XmlException e){
                // Malformed XML from the reader is rethrown as XBException with the original as
                // inner exception, so callers see one exception family for decoding failures.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in particleInfo order: optional ones only when their flag is set,
        /// required ones always, with whatever value is stored. Each encodeStartElement is closed
        /// by the encodeEndElement that follows it, so the blocks must stay paired.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
        {
            if(_set_zustellanweisung){
                encoder.encodeStartElement("Zustellanweisung", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                String text = zustellanweisung;
                encoder.encodeChars(text);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Strasse", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            String s = strasse;
            encoder.encodeChars(s);
            encoder.encodeEndElement();
            if(_set_hausnummer){
                encoder.encodeStartElement("Hausnummer", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                s = hausnummer;
                encoder.encodeChars(s);
                encoder.encodeEndElement();
            }
            if(_set_stiege){
                encoder.encodeStartElement("Stiege", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                s = stiege;
                encoder.encodeChars(s);
                encoder.encodeEndElement();
            }
            if(_set_tuernummer){
                encoder.encodeStartElement("Tuernummer", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                s = tuernummer;
                encoder.encodeChars(s);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Postleitzahl", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            s = postleitzahl;
            encoder.encodeChars(s);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Ort", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            s = ort;
            encoder.encodeChars(s);
            encoder.encodeEndElement();
            if(_set_staat){
                encoder.encodeStartElement("Staat", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                s = staat;
                encoder.encodeChars(s);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Order matters here: namespace declarations first, then the empty-tag state, then
        /// attributes, then content. elementEmpty is recorded before decodeContent reads it.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()){
                String val = reader.Value;
                String ns = reader.NamespaceURI;
                String local = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (such as xsi:type and xsi:nil)
                // and namespace declarations are not passed to decodeAttr.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0){
                    this.decodeAttr(local, ns, prefix, val, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element is checked with assertEmptyElement and content decoding is skipped,
            // so all fields and flags keep their current values.
            if(isNilled){
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type the enclosing element is declared with. When it is non-null and
        /// differs from XSD_TYPE, xsi:type names this type in the output. When ignoreContent is
        /// true, xsi:nil="true" is written and no children follow.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
        {
            base.encodeNamespaces(encoder);
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if(ignoreContent){
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
