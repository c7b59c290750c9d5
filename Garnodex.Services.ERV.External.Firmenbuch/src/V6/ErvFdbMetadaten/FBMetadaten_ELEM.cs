/*
 * Maps a document-metadata element and its single-root document wrapper to and from XML. The child
 * elements must appear in this order: DokDatum and DokTyp are required, Bemerkung and
 * BilanzStichtag are optional, any number of UNTER entries follow, and GroessenKlasse and
 * ArtderEinreichung are optional. Each optional scalar has a _set_ flag. decodeContent raises the
 * flag when it reads the value, encodeContent writes the value only when the flag is raised, and
 * the getter throws while it is down. FBMetadaten_CC checks that the root is FBMetadaten, hands
 * that element to FBMetadaten_ELEM, and rejects anything after it. _ErvFdbMetadaten supplies the
 * namespace URI and prefix used for every element written here.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten 
{

    /// <summary>
    /// Holds the metadata fields. decode and encode follow the same pattern as the other element
    /// types: attributes first, then ordered child content.
    /// </summary>
    public class FBMetadaten_ELEM : XBComplexType {



        public FBMetadaten_ELEM() {}
        public  static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE  = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM");
        protected bool elementEmpty;



        /// <summary>
        /// The particleInfo and bemerkung_patval field initializers run before this body, so both
        /// objects exist before they are filled. The seven slots give the order decodeContent
        /// expects the children in.
        /// </summary>
        static FBMetadaten_ELEM(){
            particleInfo[0] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "DokDatum");
            particleInfo[1] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "DokTyp");
            particleInfo[2] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Bemerkung");
            particleInfo[3] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BilanzStichtag");
            particleInfo[4] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "UNTER");
            particleInfo[5] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "GroessenKlasse");
            particleInfo[6] = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "ArtderEinreichung");
            // Bemerkung text must match this character-class pattern; the validator is applied
            // both when the field is decoded and when it is encoded.
            bemerkung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'_/#|]*");

        }
/// <summary>
/// Indexes 0 to 6 match the child order. The lookups in decodeContent use fixed indexes, so adding
/// or moving a child means changing both places.
/// </summary>
protected static object[] particleInfo = new object[7];

        protected string dokDatum;
        public string getDokDatum() { 
          return dokDatum;
       }
        public void setDokDatum(string value) {
          dokDatum = value;
        }
       public string DokDatum {
          get {
             return dokDatum;
          }
          set {
             dokDatum = value;
          }
        }
        
        /// <summary>
        /// Parsed from text by parseUInt32 when decoding, so a negative or non-numeric value fails
        /// there instead of being stored.
        /// </summary>
        protected uint dokTyp;
        public uint getDokTyp() { 
          return dokTyp;
       }
        public void setDokTyp(uint value) {
          dokTyp = value;
        }
       public uint DokTyp {
          get {
             return dokTyp;
          }
          set {
             dokTyp = value;
          }
        }
        

        /// <summary>
        /// The value and its flag are separate. The getter and property throw XBException("field
        /// bemerkung not set") until a setter or decodeContent raises the flag, even if the field
        /// itself holds a string.
        /// </summary>
        protected string bemerkung;
        protected bool _set_bemerkung;
        
        
        public string getBemerkung() {
            if(!_set_bemerkung){
                throw new com.objsys.xbinder.runtime.XBException("field bemerkung not set");
            }
            return bemerkung;
         }
        
        
        public bool isSetBemerkung(){
            return _set_bemerkung;
        }

        public void setBemerkung(string value) {
            this.bemerkung = value;
            _set_bemerkung = true;
        }
        
        
        
        /// <summary>
        /// This overload takes no argument. It only lowers the flag and leaves the old string in
        /// place, so encodeContent omits Bemerkung while the value stays stored.
        /// </summary>
        public void setBemerkung(){
            _set_bemerkung = false;
        }

        private static XBPatternValidator bemerkung_patval = new XBPatternValidator();


       public string Bemerkung {
          get {
            if(!_set_bemerkung){
                throw new com.objsys.xbinder.runtime.XBException("field bemerkung not set");
            }
            return bemerkung;
          }
          set {
             bemerkung = value;
             _set_bemerkung = true;
          }
        }
        
        protected string bilanzStichtag;
        protected bool _set_bilanzStichtag;
        
        
        public string getBilanzStichtag() {
            if(!_set_bilanzStichtag){
                throw new com.objsys.xbinder.runtime.XBException("field bilanzStichtag not set");
            }
            return bilanzStichtag;
         }
        
        
        public bool isSetBilanzStichtag(){
            return _set_bilanzStichtag;
        }

        public void setBilanzStichtag(string value) {
            this.bilanzStichtag = value;
            _set_bilanzStichtag = true;
        }
        
        
        
        public void setBilanzStichtag(){
            _set_bilanzStichtag = false;
        }

       public string BilanzStichtag {
          get {
            if(!_set_bilanzStichtag){
                throw new com.objsys.xbinder.runtime.XBException("field bilanzStichtag not set");
            }
            return bilanzStichtag;
          }
          set {
             bilanzStichtag = value;
             _set_bilanzStichtag = true;
          }
        }
        /// <summary>
        /// The list is created on first access through getUNTER or UNTER. After that, isSetUNTER is
        /// true even if the list is still empty, and unsetUNTER returns it to null.
        /// </summary>
        protected System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> uNTER;
        public System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> getUNTER() {
             if(uNTER == null){
                uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();
             }
             return uNTER;
        }
        public bool isSetUNTER(){
            return uNTER != null;
        }
        public void unsetUNTER(){
            this.uNTER = null;
        }

       public System.Collections.Generic.IList<FBMetadaten_ELEM_UNTER> UNTER {
          get {
             if(uNTER == null){
                uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();
             }
             return uNTER;
          }
        }
        /// <summary>
        /// Same flag pattern as bemerkung. The only rule checked is a maximum length of one
        /// character, on both decode and encode.
        /// </summary>
        protected string groessenKlasse;
        protected bool _set_groessenKlasse;
        
        
        public string getGroessenKlasse() {
            if(!_set_groessenKlasse){
                throw new com.objsys.xbinder.runtime.XBException("field groessenKlasse not set");
            }
            return groessenKlasse;
         }
        
        
        public bool isSetGroessenKlasse(){
            return _set_groessenKlasse;
        }

        public void setGroessenKlasse(string value) {
            this.groessenKlasse = value;
            _set_groessenKlasse = true;
        }
        
        
        
        public void setGroessenKlasse(){
            _set_groessenKlasse = false;
        }

       public string GroessenKlasse {
          get {
            if(!_set_groessenKlasse){
                throw new com.objsys.xbinder.runtime.XBException("field groessenKlasse not set");
            }
            return groessenKlasse;
          }
          set {
             groessenKlasse = value;
             _set_groessenKlasse = true;
          }
        }
        
        protected string artderEinreichung;
        protected bool _set_artderEinreichung;
        
        
        public string getArtderEinreichung() {
            if(!_set_artderEinreichung){
                throw new com.objsys.xbinder.runtime.XBException("field artderEinreichung not set");
            }
            return artderEinreichung;
         }
        
        
        public bool isSetArtderEinreichung(){
            return _set_artderEinreichung;
        }

        public void setArtderEinreichung(string value) {
            this.artderEinreichung = value;
            _set_artderEinreichung = true;
        }
        
        
        
        public void setArtderEinreichung(){
            _set_artderEinreichung = false;
        }

       public string ArtderEinreichung {
          get {
            if(!_set_artderEinreichung){
                throw new com.objsys.xbinder.runtime.XBException("field artderEinreichung not set");
            }
            return artderEinreichung;
          }
          set {
             artderEinreichung = value;
             _set_artderEinreichung = true;
          }
        }
        protected virtual void validateAttrs (bool[] _attrPresenceFlags){}
        
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext){
                return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {}
        

        /// <summary>
        /// Follows the same fixed order as particleInfo. A missing required child throws, while a
        /// missing optional child just falls through to the next check with the same current
        /// element. UNTER repeats until a different name appears. Returns whether an element
        /// remains after the last step, and throws if one does and decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent){
            try {
            bool found;
            if(!elementEmpty) {
                found =  XMLStreamHelper.moveToContentElement(reader);
            }else {
                 found = false;
            }
            if(found) {
                String currName = null;
                String currNs = null;
                currName = reader.LocalName;
                currNs = reader.NamespaceURI;
                //dokDatum
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    // Collapses whitespace by the XML Schema rule, so a value such as " 2023 01 "
                    // is stored trimmed, with inner runs reduced to one space.
                    textVal = XBSimpleType.whitespaceCollapse(textVal);
                    dokDatum = textVal;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                } else {
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "dokDatum");
                }
//dokTyp
            if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    textVal = XBSimpleType.whitespaceCollapse(textVal);
                    // For example, " 42 " collapses to "42" and becomes 42. Text that is not a
                    // valid unsigned 32-bit number fails inside parseUInt32.
                    dokTyp = XBSimpleType.parseUInt32(textVal);
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
            } else {
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "dokTyp");
            }
//bemerkung
                
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currNs, currName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    // The text is checked against the pattern before its length, so a bad
                    // character is reported before a length problem is.
                    bemerkung_patval.validate(textVal);
                    bemerkung = textVal;
                    // Allowed length is 1 to 410 characters. An empty <Bemerkung/> reads as length
                    // 0 and throws XBLengthVioException(0).
                    if(bemerkung.Length < 1 || bemerkung.Length > 410){
                        throw new XBLengthVioException(bemerkung.Length);
                    }
                    _set_bemerkung = true;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }

                //bilanzStichtag
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], currNs, currName)) {
                    
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    textVal = XBSimpleType.whitespaceCollapse(textVal);
                    bilanzStichtag = textVal;
                    _set_bilanzStichtag = true;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }

                //uNTER
                int currOcc_uNTER = 0;
                // The list is replaced on every decode, even when no UNTER element follows, so
                // isSetUNTER is true after any successful decode.
                uNTER = new System.Collections.Generic.List<FBMetadaten_ELEM_UNTER>();
                if(found){
                    // Each UNTER element is decoded by its own type and appended. The loop stops
                    // at the first element with another name, or when the content ends.
                    while( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], currNs, currName)) {
                        FBMetadaten_ELEM_UNTER sdValue = new FBMetadaten_ELEM_UNTER();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sdValue.decode(reader, xbContext, false, false); 
                        uNTER.Add(sdValue);
                        currOcc_uNTER++;
                        found = XMLStreamHelper.moveToContentElement(reader);
                        if(!found){
                            break;
                        }
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }

                //groessenKlasse
                
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], currNs, currName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    groessenKlasse = textVal;
                    // Empty text is allowed, since there is no lower bound. "AB" has length 2 and
                    // throws XBLengthVioException(2).
                    if(groessenKlasse.Length > 1){
                        throw new XBLengthVioException(groessenKlasse.Length);
                    }
                    _set_groessenKlasse = true;
                    found = XMLStreamHelper.moveToContentElement(reader);
                    if(found) {
                        currName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }

                //artderEinreichung
                
                if( found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], currNs, currName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    String textVal = reader.ReadString();
                    artderEinreichung = textVal;
                    if(artderEinreichung.Length > 1){
                        throw new XBLengthVioException(artderEinreichung.Length);
                    }
                    _set_artderEinreichung = true;
                    found = XMLStreamHelper.moveToContentElement(reader);
                }
                // Out-of-order elements end up here. For example, Bemerkung placed after
                // BilanzStichtag matches no later step, stays current, and is rejected as
                // unexpected.
                if(decodeAllContent & found){
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                        throw new XBOccurrencesException(0);
            }
            return found;
            } catch(XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }


/// <summary>
/// Required children are always written. Optional scalars are written only when their flag is
/// raised. UNTER entries are written for each list member, each wrapped in its own UNTER start and
/// end tags. The length and pattern checks from decoding are repeated, so encoding throws instead
/// of producing content that decodeContent would reject.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
                {
                    encoder.encodeStartElement("DokDatum", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    String textMember = dokDatum;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of first  fixed size sequence
                {
                    encoder.encodeStartElement("DokTyp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    // uint.ToString produces only digits, so the text needs no XML escaping.
                    String textMember = dokTyp.ToString();
                    encoder.encodeCharsNoEscaping(textMember);
                encoder.encodeEndElement();
                }// End of second  fixed size sequence
                if (_set_bemerkung ){
                {
                    encoder.encodeStartElement("Bemerkung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    // The length is checked before the pattern here, which is the reverse of the
                    // decode order. An over-long value that also has bad characters reports the
                    // length first.
                    if(bemerkung.Length < 1 || bemerkung.Length > 410){
                        throw new XBLengthVioException(bemerkung.Length);
                    }
                    String textMember = bemerkung;
                    bemerkung_patval.validate(textMember);
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of third  fixed size sequence
                }// End of  if (_set_bemerkung ){
                if (_set_bilanzStichtag ){
                {
                    encoder.encodeStartElement("BilanzStichtag", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    String textMember = bilanzStichtag;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of fourth  fixed size sequence
                }// End of  if (_set_bilanzStichtag ){
                // A null list writes nothing. An empty list, for example one created by calling
                // the UNTER getter, also writes nothing.
                if(uNTER != null){ //uNTER
                    foreach (FBMetadaten_ELEM_UNTER uNTER_member in uNTER)
                    {
                        encoder.encodeStartElement("UNTER", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                        uNTER_member.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                } //uNTER
                if (_set_groessenKlasse ){
                {
                    encoder.encodeStartElement("GroessenKlasse", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    if(groessenKlasse.Length > 1){
                        throw new XBLengthVioException(groessenKlasse.Length);
                    }
                    String textMember = groessenKlasse;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of fifth  fixed size sequence
                }// End of  if (_set_groessenKlasse ){
                if (_set_artderEinreichung ){
                {
                    encoder.encodeStartElement("ArtderEinreichung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    if(artderEinreichung.Length > 1){
                        throw new XBLengthVioException(artderEinreichung.Length);
                    }
                    String textMember = artderEinreichung;
                    encoder.encodeChars(textMember);
                encoder.encodeEndElement();
                }// End of sixth  fixed size sequence
                }// End of  if (_set_artderEinreichung ){
            }

        #region XBCodec Members

        #region com.objsys.xbinder.runtime.XBElementCodec Members

        /// <summary>
        /// Same steps as the other element types. Emptiness is recorded while the reader is still
        /// on the element, non-xsi and non-xmlns attributes are handed to the no-op decodeAttr, and
        /// a nilled element must be empty. Otherwise decodeContent runs and must consume all
        /// children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool ret = reader.MoveToFirstAttribute();
            while (ret)
            {
                String value = reader.Value;
                String ns    = reader.NamespaceURI;
                String name  = reader.LocalName;
                String prefix = reader.Prefix;
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
                    this.decodeAttr(name, ns, prefix, value, null, xbContext);
                }
                ret = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
            
        }

        /// <summary>
        /// Writes attributes and either xsi:nil or the child content into an element the caller has
        /// already opened. xsi:type is added only when a different declared type is passed in.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if( (elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
                this.encodeAttrs(encoder, xbContext);
                if(ignoreContent) {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    return ;
                }
                this.encodeContent(encoder, xbContext);
        }

        #endregion

        #endregion

    }
}

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten 
{
    /// <summary>
    /// Wraps the single FBMetadaten root element. decodeDocument and encodeDocument start and
    /// finish a whole document, and decode and encode do the same work for a reader or encoder the
    /// caller has already positioned.
    /// </summary>
    public class FBMetadaten_CC : XBDocumentCodec {

        /// <summary>
        /// The same context instance is passed to decode and encode, so schema-location data that
        /// decoding records into it stays on the codec for a later encode.
        /// </summary>
        public XBContext _xbContext = new XBContext ();

        public FBMetadaten_CC() {}

        protected bool elementEmpty;
        protected FBMetadaten_ELEM fBMetadaten;
        /// <summary>
        /// Throws until a document has been decoded or a value has been set. isSetFBMetadaten lets
        /// callers check without catching the exception.
        /// </summary>
        public FBMetadaten_ELEM getFBMetadaten(){
            if((Object)fBMetadaten == null){
                throw new com.objsys.xbinder.runtime.XBException("field fBMetadaten not set");
            }
            return fBMetadaten;
        }
        public bool isSetFBMetadaten(){
            return (Object)fBMetadaten != null;
        }



        public void setFBMetadaten(FBMetadaten_ELEM value) {
            this.fBMetadaten = value;
        }
       public FBMetadaten_ELEM FBMetadaten {
          get {
            if((Object)fBMetadaten == null){
                throw new com.objsys.xbinder.runtime.XBException("field fBMetadaten not set");
            }
            return fBMetadaten;
          }
          set {
             fBMetadaten = value;
          }
       }

        protected static object[] particleInfo = new object[1];
        static FBMetadaten_CC() {
            particleInfo[0] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten");
            

        }
        /// <summary>
        /// beginDocumentDecode positions the reader before decode reads the root element's name.
        /// Calling decode on an unpositioned reader would compare the wrong node.
        /// </summary>
        public void decodeDocument(XmlTextReader reader){
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, this._xbContext);
        }

        /// <summary>
        /// Starts the document and then writes the root through encode, using the codec's own
        /// context.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, this._xbContext);
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears schema-location data left from a previous decode on this codec before the new
            // root records its own.
            xbContext.clearSchemaLocationAttrs();
            try {
            bool found = true;
            //fBMetadaten
            {
                String currName = null;
                String currNs = null;
                currName = reader.LocalName;
                currNs = reader.NamespaceURI;
                // Replaces any earlier element with a fresh instance only when the root name
                // matches. A different root throws XBUnexpectedElementException and leaves the old
                // value in place.
                if(found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currName)) {
                    fBMetadaten = new FBMetadaten_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBMetadaten.decode(reader, xbContext, false, false);
                    found = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if(found) {
                        throw new XBUnexpectedElementException(currNs, currName);
                    }
                    throw new XBOccurrencesException(0, "fBMetadaten");
                }
            }//fBMetadaten

            // Only one root is allowed, so any element still current after it is rejected.
            if(found){
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            } catch(XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encoding requires a root value. A codec that has not been decoded or set throws
            // here, before anything is written.
            if((Object)fBMetadaten == null){
                throw new com.objsys.xbinder.runtime.XBException("field fBMetadaten not set");
            }
            encoder.encodeStartElement("FBMetadaten", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBMetadaten.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }  
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten 
{
    /// <summary>
    /// Holds the namespace constants for this schema. The encodeContent and encode methods in this
    /// file pass NS_URI and NS_PREFIX for every element they write.
    /// </summary>
    public class _ErvFdbMetadaten 
    {


 
       public  static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };

        public _ErvFdbMetadaten() {}

        /// <summary>
        /// Must match the namespace in the particleInfo names and XSD_TYPE. Otherwise a document
        /// this code writes would fail the name checks when it is read back.
        /// </summary>
        public  static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_7"; 
        public  static readonly string NS_PREFIX = "";
        public  static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
    }
}
