/*
 * Converts the SUCHEFIRMAREQUEST document between XML and objects. SUCHEFIRMAREQUEST_ELEM holds
 * seven child values and reads and writes them in one fixed sequence. SUCHEFIRMAREQUEST_CC is the
 * document codec: it checks the root element name, creates the element on decode and refuses to
 * encode when none is set. Decoding runs decodeDocument, then the codec's decode, then the
 * element's decode and decodeContent; encoding runs the same chain through encode and
 * encodeContent. _sucheFirmaRequest supplies the namespace URI and prefix put on every written
 * element, and one XBContext per codec carries schema-location attributes.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.External.FB.V2.sucheFirmaRequest {
  /// <summary>
  /// Root element: SUCHEFIRMAREQUEST. 
  /// </summary>
  public class SUCHEFIRMAREQUEST_ELEM : XBComplexType
  {
    /// <summary>
    /// Compared with the declared type in encode to decide whether an xsi:type attribute is
    /// written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","SUCHEFIRMAREQUEST_ELEM");
    
    /// <summary>
    /// Child names in schema order; decodeContent matches index 0 to 6 one after another, and
    /// encodeContent writes the same order, so the two must stay aligned.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","FIRMENWORTLAUT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","EXAKTESUCHE"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","SUCHBEREICH"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","GERICHT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","RECHTSFORM"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","RECHTSEIGENSCHAFT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","ORTNR")};

    /// <summary>
    /// Set by decode before the content is read; when true, decodeContent does not move into the
    /// content and fails on the missing first child.
    /// </summary>
    protected bool elementEmpty;

    protected  string fIRMENWORTLAUT;

    /// <summary>
    /// The bool and int fields have no unset state: they default to false and 0, and encodeContent
    /// always writes them.
    /// </summary>
    protected  bool eXAKTESUCHE;

    protected  int sUCHBEREICH;

    protected  string gERICHT;

    protected  string rECHTSFORM;

    protected  string rECHTSEIGENSCHAFT;

    protected  string oRTNR;

    /// <summary>
    /// Each field is exposed both by get/set methods and by a property over the same backing field;
    /// neither checks the value.
    /// </summary>
    public  string getFIRMENWORTLAUT() {
      return fIRMENWORTLAUT;
    }

    public  void setFIRMENWORTLAUT(string value) {
      fIRMENWORTLAUT = value;
    }

    public string FIRMENWORTLAUT {
      get { return fIRMENWORTLAUT; }
      set { fIRMENWORTLAUT = value; }
    }

    public  bool getEXAKTESUCHE() {
      return eXAKTESUCHE;
    }

    public  void setEXAKTESUCHE(bool value) {
      eXAKTESUCHE = value;
    }

    public bool EXAKTESUCHE {
      get { return eXAKTESUCHE; }
      set { eXAKTESUCHE = value; }
    }

    public  int getSUCHBEREICH() {
      return sUCHBEREICH;
    }

    public  void setSUCHBEREICH(int value) {
      sUCHBEREICH = value;
    }

    public int SUCHBEREICH {
      get { return sUCHBEREICH; }
      set { sUCHBEREICH = value; }
    }

    public  string getGERICHT() {
      return gERICHT;
    }

    public  void setGERICHT(string value) {
      gERICHT = value;
    }

    public string GERICHT {
      get { return gERICHT; }
      set { gERICHT = value; }
    }

    public  string getRECHTSFORM() {
      return rECHTSFORM;
    }

    public  void setRECHTSFORM(string value) {
      rECHTSFORM = value;
    }

    public string RECHTSFORM {
      get { return rECHTSFORM; }
      set { rECHTSFORM = value; }
    }

    public  string getRECHTSEIGENSCHAFT() {
      return rECHTSEIGENSCHAFT;
    }

    public  void setRECHTSEIGENSCHAFT(string value) {
      rECHTSEIGENSCHAFT = value;
    }

    public string RECHTSEIGENSCHAFT {
      get { return rECHTSEIGENSCHAFT; }
      set { rECHTSEIGENSCHAFT = value; }
    }

    public  string getORTNR() {
      return oRTNR;
    }

    public  void setORTNR(string value) {
      oRTNR = value;
    }

    public string ORTNR {
      get { return oRTNR; }
      set { oRTNR = value; }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// No attributes are declared, so every attribute passed here is dropped.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the seven children strictly in particleInfo order, each exactly once: a step matches
    /// the current element, reads its text, converts it if needed and advances. A different name at
    /// a step throws XBUnexpectedElementException; running out of elements before a step throws
    /// XBOccurrencesException naming the field. The result tells the caller whether an element
    /// follows ORTNR.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        // Despite its name, eofReached is true when the reader sits on a further element, as every
        // branch below uses it.
        bool eofReached;
        // An empty element has no children to move to; eofReached stays false and the first check
        // throws.
        if (elementEmpty) {
          eofReached = false;
        }
        else {
          eofReached = XMLStreamHelper.moveToContentElement(reader);
        }

        string localName = null;
        string nsURI = null;
        if (eofReached) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        }
        else {
          throw new XBOccurrencesException(0);
        }
        bool hasMoreElements = eofReached;
        // For example, content starting with EXAKTESUCHE fails here with
        // XBUnexpectedElementException for EXAKTESUCHE, since FIRMENWORTLAUT is required first.
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
// String fields keep the element text as read, whitespace included; only the boolean and int
// fields are collapsed before parsing.
string FIRMENWORTLAUT_val= reader.ReadString();
          fIRMENWORTLAUT = FIRMENWORTLAUT_val;
          // Names are refreshed only when another element exists; otherwise the next step sees
          // hasMoreElements false and reports the missing field.
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"fIRMENWORTLAUT");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string EXAKTESUCHE_val= reader.ReadString();
          // Collapsing first lets padded text such as " true " reach parseBoolean as "true".
          EXAKTESUCHE_val = XBSimpleType.whitespaceCollapse(EXAKTESUCHE_val);
          eXAKTESUCHE = XBSimpleType.parseBoolean(EXAKTESUCHE_val);
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"eXAKTESUCHE");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string SUCHBEREICH_val= reader.ReadString();
          SUCHBEREICH_val = XBSimpleType.whitespaceCollapse(SUCHBEREICH_val);
          // Same collapse before parsing, so " 3 " becomes 3.
          sUCHBEREICH = XBSimpleType.parseInt32(SUCHBEREICH_val);
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"sUCHBEREICH");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string GERICHT_val= reader.ReadString();
          gERICHT = GERICHT_val;
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"gERICHT");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string RECHTSFORM_val= reader.ReadString();
          rECHTSFORM = RECHTSFORM_val;
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"rECHTSFORM");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string RECHTSEIGENSCHAFT_val= reader.ReadString();
          rECHTSEIGENSCHAFT = RECHTSEIGENSCHAFT_val;
          eofReached = XMLStreamHelper.moveToContentElement(reader);
          if (eofReached) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"rECHTSEIGENSCHAFT");
          }

        }
        hasMoreElements = eofReached;
        if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],nsURI,localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
string ORTNR_val= reader.ReadString();
          oRTNR = ORTNR_val;
          // Names are not refreshed after the last child; the trailing check reads them from the
          // reader directly.
          eofReached = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"oRTNR");
          }

        }
        // With decodeAllContent set, any element after ORTNR is rejected; without it the caller
        // gets true and can go on reading.
        if (decodeAllContent && eofReached) {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
        return eofReached;
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Writes all seven children in particleInfo order, every one unconditionally, each as a start
    /// tag, text and end tag in the request namespace.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      encoder.encodeStartElement("FIRMENWORTLAUT",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string FIRMENWORTLAUT_tmp = fIRMENWORTLAUT;
      // String text goes through encodeChars, while the bool and int text below is written with
      // encodeCharsNoEscaping, as their digits and letters need no escaping.
      encoder.encodeChars(FIRMENWORTLAUT_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("EXAKTESUCHE",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      // bool.ToString gives "True" or "False"; lowering yields "true" or "false", the XML Schema
      // boolean spelling.
      string EXAKTESUCHE_tmp = eXAKTESUCHE.ToString().ToLower();
      encoder.encodeCharsNoEscaping(EXAKTESUCHE_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("SUCHBEREICH",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string SUCHBEREICH_tmp = sUCHBEREICH.ToString();
      encoder.encodeCharsNoEscaping(SUCHBEREICH_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("GERICHT",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string GERICHT_tmp = gERICHT;
      encoder.encodeChars(GERICHT_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("RECHTSFORM",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string RECHTSFORM_tmp = rECHTSFORM;
      encoder.encodeChars(RECHTSFORM_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("RECHTSEIGENSCHAFT",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string RECHTSEIGENSCHAFT_tmp = rECHTSEIGENSCHAFT;
      encoder.encodeChars(RECHTSEIGENSCHAFT_tmp);
      encoder.encodeEndElement();
      encoder.encodeStartElement("ORTNR",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      string ORTNR_tmp = oRTNR;
      encoder.encodeChars(ORTNR_tmp);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads namespaces, records whether the element is empty, walks the attributes, then reads
    /// content unless nilled; the empty check runs before the loop moves the reader from the
    /// element onto its attributes.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string nsURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // Schema-instance and xmlns attributes are skipped; the rest go to decodeAttr, which drops
        // them.
        if (nsURI.CompareTo(XBXmlNamespace.XMLNS_SCHEMA_INSTANCE) != 0 &&
                    nsURI.CompareTo(XBXmlNamespace.XMLNS) != 0) 
        {
          decodeAttr(localName,nsURI,prefix,text,null,xbContext);
        }
      }
      validateAttrs(null);

      if (isNilled) {
        // A nilled element must have no content; the fields then keep their defaults.
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // Passing true makes trailing elements after ORTNR an error.
        decodeContent(reader,xbContext,true);
      }

    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
      encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and is not this element's own type;
      // the codec passes null, so it writes none.
      if (elemDeclType != null && !( XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder,xbContext);

      if (ignoreContent) {
          // ignoreContent writes xsi:nil="true" in place of the seven children.
          encoder.encodeAttr("nil",XBXmlNamespace.XMLNS_SCHEMA_INSTANCE,"xsi","true");
      }
      else {
        encodeContent(encoder,xbContext);
      }

    }

    public SUCHEFIRMAREQUEST_ELEM() {
    }
  }

  /// <summary>
  /// Codec class for document elements or components:
  /// <xs:element name="SUCHEFIRMAREQUEST">
  /// </summary>
  public class SUCHEFIRMAREQUEST_CC : XBDocumentCodec
  {
    /// <summary>
    /// The single root name the codec accepts.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest","SUCHEFIRMAREQUEST")};
    /// <summary>
    /// Passed to decode and encode by decodeDocument and encodeDocument; decode clears and then
    /// reads its schema-location attributes, and encode writes them from it onto the root start
    /// tag.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;

    protected SUCHEFIRMAREQUEST_ELEM sUCHEFIRMAREQUEST;
    /// <summary>
    /// Returns the field value.
    /// </summary>
    ///
    /// <returns>
    /// The field value.
    /// </returns>
    /// <exception cref="XBException">
    /// If the field does not have a value.
    /// </exception>
    public SUCHEFIRMAREQUEST_ELEM getSUCHEFIRMAREQUEST() {
      // Unlike the element's getters, which return null, this one throws when no element is set.
      if (sUCHEFIRMAREQUEST == null) {
        throw new XBException("field sUCHEFIRMAREQUEST not set");
      }
      return sUCHEFIRMAREQUEST;
    }
    /// <summary>
    /// Indicates whether or not the sUCHEFIRMAREQUEST field has a value.
    /// </summary>
    ///
    /// <returns>
    /// <code>
    /// true
    /// </code> if the field has a value, <code>
    /// false
    /// </code> otherwise.
    /// </returns>
    public bool isSetSUCHEFIRMAREQUEST() {
      return (sUCHEFIRMAREQUEST != null);
    }
    /// <summary>
    /// Sets the field to the specified value.
    /// </summary>
    ///
    /// <param name="value">
    /// New value for field.
    /// </param>
    public  void setSUCHEFIRMAREQUEST(SUCHEFIRMAREQUEST_ELEM value) {
      sUCHEFIRMAREQUEST = value;
    }

    public SUCHEFIRMAREQUEST_ELEM SUCHEFIRMAREQUEST {
    get  {

      if (sUCHEFIRMAREQUEST == null) {
        throw new XBException("field sUCHEFIRMAREQUEST not set");
      }
      return sUCHEFIRMAREQUEST;
    }
    set { sUCHEFIRMAREQUEST = value; }
    }

    public void decodeDocument(XmlTextReader reader) 
    {
      // Must run before decode, which takes the root name from the reader's current position.
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext); 
    }

    public void encodeDocument(XBXmlEncoder encoder) 
    {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext); 
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Cleared first so attributes from an earlier decode on the same context do not carry over.
      xbContext.clearSchemaLocationAttrs();
      try {
        string localName = null;
        string nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        // Starts true, so a wrong root name always throws XBUnexpectedElementException; for
        // example, a root named SUCHEFIRMARESPONSE is rejected with that name.
        bool hasMoreElements = true;
        if (hasMoreElements
            && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsURI,localName)) 
        {
          // A fresh element replaces any earlier one on every decode.
          this.sUCHEFIRMAREQUEST = new SUCHEFIRMAREQUEST_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          // Not nilled, so the element's content is decoded in full.
          this.sUCHEFIRMAREQUEST.decode(reader,xbContext, false, false);
          hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (hasMoreElements) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0,"sUCHEFIRMAREQUEST");
          }

        }
        // Anything after the root element is rejected.
        if (hasMoreElements) {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // Encoding with no element set fails before the root start tag is written.
      if (sUCHEFIRMAREQUEST == null) {
        throw new XBException("field sUCHEFIRMAREQUEST not set");
      }
      encoder.encodeStartElement("SUCHEFIRMAREQUEST",_sucheFirmaRequest.NS_URI,_sucheFirmaRequest.NS_PREFIX);
      // Schema-location attributes go on the root start tag before the element adds its content.
      xbContext.encodeSchemaLocationAttrs(encoder);
      // A null declared type means no xsi:type, and false means the children are written.
      sUCHEFIRMAREQUEST.encode(encoder,xbContext, null, false);
      encoder.encodeEndElement();
    }

  }

  /// <summary>
  /// Namespace data for this document: NS_URI and NS_PREFIX are passed to every encodeStartElement
  /// call in this file.
  /// </summary>
  public class _sucheFirmaRequest
  {
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest";
    public static readonly string NS_PREFIX = "fb";
    public static XBXmlNamespace[] namespaceContext = { 
        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
        new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
        new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
        new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
        new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
        new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
        new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
        new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
        new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
        new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")};
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  }

}
