/*
 * Converts one XML request element and its surrounding document to .NET objects and back.
 * FBAntrag_Loeschung_Typ holds two attributes, each with its own set flag, and three optional
 * child elements. Its decode reads the attributes first and then calls decodeContent, which
 * accepts the children only in the order SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG; its encode writes
 * the attributes before the content. The three _CC codecs each accept exactly one root element and
 * hand its body to a typed object's decode or encode, with an XBContext carrying schemaLocation
 * attributes between those steps. _FdbAntragKG holds the namespace URI and prefix that every
 * element and attribute written here uses.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{
	/// <summary>
	/// The getters throw XBException instead of returning null, so a caller that is not sure
	/// whether a field was decoded should check the matching isSet method first.
	/// </summary>
	public class FBAntrag_Loeschung_Typ : XBComplexType
	{

	   /// <summary>
	   /// encode compares this name with the declared element type it is given, and writes xsi:type
	   /// only when the two differ.
	   /// </summary>
	   public static readonly XBQualifiedName XSD_TYPE = 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FBAntrag_Loeschung_Typ");

	   /// <summary>
	   /// The two string attributes track presence in separate flags, so a null value passed to
	   /// setFNR or setPRUEFSUMME still counts as set. The object children further down use null to
	   /// mean absent.
	   /// </summary>
	   protected string fNR;
	   protected bool _set_fNR;
	   protected string pRUEFSUMME;
	   protected bool _set_pRUEFSUMME;

	   /// <summary>
	   /// decode sets this from checkEmptyElement and decodeContent reads it to skip the child
	   /// scan. A fresh instance that has not been through decode reports false.
	   /// </summary>
	   protected bool elementEmpty = false;
	   protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;

	   /// <summary>
	   /// The indices 0, 1 and 2 give the order in which decodeContent expects the children.
	   /// Reordering these entries changes which child each check matches.
	   /// </summary>
	   protected static object[] particleInfo = new object[] { 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","SACHVERHALT"), 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG",
	                               "FIRMA"), 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG",
	                               "KUMULIERTER_ANTRAG")
	   };

	   protected FIRMA_Loeschung_Typ fIRMA;

	   protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

	   /// <summary>
	   /// This throws whenever the flag is clear, even if an older string is still held in fNR
	   /// after setFNR() was called.
	   /// </summary>
	   public String getFNR() {
	       if (!_set_fNR) {
	           throw new XBException("field fNR not set");
	       }

	       return fNR;
	   }

	   public bool isSetFNR() {
	       return _set_fNR;
	   }

	   public void setFNR(String value) {
	       fNR = value;
	       _set_fNR = true;
	   }

	   /// <summary>
	   /// This overload clears presence only. The old string stays in the field, but getFNR, FNR
	   /// and encodeAttrs all treat the attribute as absent.
	   /// </summary>
	   public void setFNR() {
	       _set_fNR = false;
	   }

	   /// <summary>
	   /// The property follows the same rules as getFNR and setFNR(value): reading an unset value
	   /// throws, and assigning any value, null included, marks it as set.
	   /// </summary>
	   public String FNR {
	       get {
	           if (!_set_fNR) {
	               throw new XBException("field fNR not set");
	           }

	           return fNR;
	       }
	       set {
	           fNR = value;
	           _set_fNR = true;
	       }

	   }

	   public String getPRUEFSUMME() {
	       if (!_set_pRUEFSUMME) {
	           throw new XBException("field pRUEFSUMME not set");
	       }

	       return pRUEFSUMME;
	   }

	   public bool isSetPRUEFSUMME() {
	       return _set_pRUEFSUMME;
	   }

	   public void setPRUEFSUMME(String value) {
	       pRUEFSUMME = value;
	       _set_pRUEFSUMME = true;
	   }

	   /// <summary>
	   /// This clears presence only, the same way setFNR() does.
	   /// </summary>
	   public void setPRUEFSUMME() {
	       _set_pRUEFSUMME = false;
	   }

	   public String PRUEFSUMME {
	       get {
	           if (!_set_pRUEFSUMME) {
	               throw new XBException("field pRUEFSUMME not set");
	           }

	           return pRUEFSUMME;
	       }
	       set {
	           pRUEFSUMME = value;
	           _set_pRUEFSUMME = true;
	       }

	   }

	   /// <summary>
	   /// Here absence means null, so calling setSACHVERHALT(null) removes the child and
	   /// encodeContent then leaves it out. The same holds for FIRMA and KUMULIERTER_ANTRAG.
	   /// </summary>
	   public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
	       if (sACHVERHALT == null) {
	           throw new XBException("field sACHVERHALT not set");
	       }

	       return sACHVERHALT;
	   }

	   public bool isSetSACHVERHALT() {
	       return sACHVERHALT != null;
	   }

	   public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value) {
	       sACHVERHALT = value;
	   }

	   public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
	       get {
	           if (sACHVERHALT == null) {
	               throw new XBException("field sACHVERHALT not set");
	           }

	           return sACHVERHALT;
	       }
	       set {
	           sACHVERHALT = value;
	       }

	   }

	   public FIRMA_Loeschung_Typ getFIRMA() {
	       if (fIRMA == null) {
	           throw new XBException("field fIRMA not set");
	       }

	       return fIRMA;
	   }

	   public bool isSetFIRMA() {
	       return fIRMA != null;
	   }

	   public void setFIRMA(FIRMA_Loeschung_Typ value) {
	       fIRMA = value;
	   }

	   public FIRMA_Loeschung_Typ FIRMA {
	       get {
	           if (fIRMA == null) {
	               throw new XBException("field fIRMA not set");
	           }

	           return fIRMA;
	       }
	       set {
	           fIRMA = value;
	       }

	   }

	   public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
	       if (kUMULIERTER_ANTRAG == null) {
	           throw new XBException("field kUMULIERTER_ANTRAG not set");
	       }

	       return kUMULIERTER_ANTRAG;
	   }

	   public bool isSetKUMULIERTER_ANTRAG() {
	       return kUMULIERTER_ANTRAG != null;
	   }

	   public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
	       kUMULIERTER_ANTRAG = value;
	   }

	   public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
	       get {
	           if (kUMULIERTER_ANTRAG == null) {
	               throw new XBException("field kUMULIERTER_ANTRAG not set");
	           }

	           return kUMULIERTER_ANTRAG;
	       }
	       set {
	           kUMULIERTER_ANTRAG = value;
	       }

	   }

	   

	   /// <summary>
	   /// This method is empty, so a decode succeeds with FNR, PRUEFSUMME or both missing. decode
	   /// passes null as the flags array.
	   /// </summary>
	   protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	   }

	   /// <summary>
	   /// The local name and the namespace must both match exactly, so an FNR attribute with no
	   /// namespace returns false. decode ignores the return value, which means unmatched
	   /// attributes are dropped without an error.
	   /// </summary>
	   protected virtual bool decodeAttr(String name, String ns, String prefix, 
	           String text, bool[] _attrPresenceFlags, XBContext xbContext) {
	       if ((name.CompareTo("FNR") == 0 && 
	            ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") == 0)) {
	           // FNR text goes through FBFNR.decode, while PRUEFSUMME below is stored as the raw
	           // attribute text.
	           fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
	           _set_fNR = true;
	           return true;
	       }

	       if ((name.CompareTo("PRUEFSUMME") == 0 && 
	            ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") == 0)) {
	           pRUEFSUMME = text;
	           _set_pRUEFSUMME = true;
	           return true;
	       }

	       return false;
	   }

	   /// <summary>
	   /// Only attributes whose flag is set are written. Each is qualified with NS_URI, which is
	   /// what decodeAttr checks for when reading it back.
	   /// </summary>
	   protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	       if ((_set_fNR)) {
	           String encodedValue224 = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(fNR, 
	                   xbContext);

	           encoder.encodeAttr("FNR", _FdbAntragKG.NS_URI, 
	               _FdbAntragKG.NS_PREFIX, encodedValue224);

	       }

	       if ((_set_pRUEFSUMME)) {
	           String encodedValue225 = pRUEFSUMME;

	           encoder.encodeAttr("PRUEFSUMME", _FdbAntragKG.NS_URI, 
	               _FdbAntragKG.NS_PREFIX, encodedValue225);

	       }

	   }

	   /// <summary>
	   /// Returns true when an element is still left after the three optional children; with
	   /// decodeAllContent true, that case throws instead. Example: with children FIRMA then
	   /// SACHVERHALT, the SACHVERHALT check fails, FIRMA is decoded, and the trailing SACHVERHALT
	   /// raises XBUnexpectedElementException.
	   /// </summary>
	   protected virtual bool decodeContent(XmlTextReader reader, 
	                                             XBContext xbContext, 
	                                             bool decodeAllContent) {
	       try {
	           // An empty element has no children, so the reader is not moved forward into
	           // whatever follows it.
	           bool _haveElement = 
	               (elementEmpty) ? 
	                        false : XMLStreamHelper.moveToContentElement(reader);

	           if (_haveElement) {

	               // Determine if we have any more particles to process
	               String name = null; 
	               String ns = null; 

	               name = reader.LocalName; 
	               ns = reader.NamespaceURI; 

	               // Every child is optional: when a check fails, control falls through to the
	               // next check with name and ns unchanged.
	               if (_haveElement &&  
	                   XBQualifiedName.namesMatch(
	                   (XBQualifiedName) particleInfo[0], ns, name) 
	               ) {
	                   this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();

	                   // Any schemaLocation attributes on the child go into the shared context
	                   // before the child's decode consumes the element.
	                   xbContext.decodeSchemaLocationAttrs(reader);
	                   this.sACHVERHALT.decode(reader, xbContext, 
	                       false, false);

	                   // After the child is finished, name and ns are refreshed so the next check
	                   // compares against the element that follows it.
	                   _haveElement = XMLStreamHelper.moveToContentElement(reader);

	                   if (_haveElement) {
	                       name = reader.LocalName; 
	                       ns = reader.NamespaceURI; 
	                   }

	               }

	               if (_haveElement &&  
	                   XBQualifiedName.namesMatch(
	                   (XBQualifiedName) particleInfo[1], ns, name) 
	               ) {
	                   this.fIRMA = new FIRMA_Loeschung_Typ();

	                   xbContext.decodeSchemaLocationAttrs(reader);
	                   this.fIRMA.decode(reader, xbContext, 
	                       false, false);

	                   _haveElement = XMLStreamHelper.moveToContentElement(reader);

	                   if (_haveElement) {
	                       name = reader.LocalName; 
	                       ns = reader.NamespaceURI; 
	                   }

	               }

	               if (_haveElement &&  
	                   XBQualifiedName.namesMatch(
	                   (XBQualifiedName) particleInfo[2], ns, name) 
	               ) {
	                   this.kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();

	                   xbContext.decodeSchemaLocationAttrs(reader);
	                   this.kUMULIERTER_ANTRAG.decode(reader, xbContext, 
	                       false, false);

	                   // name and ns are not refreshed here because no later check reads them. The
	                   // leftover check below reads the reader directly.
	                   _haveElement = XMLStreamHelper.moveToContentElement(reader);

	               }

	               if (decodeAllContent && _haveElement) {
	                   throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	               }

	           }

	           return _haveElement;
	       } catch(XmlException e) {
	           // An XmlException from the reader is rethrown as XBException, so callers deal with
	           // a single exception type, and the original is kept as the inner exception.
	           throw new XBException(e.ToString(), e);
	       }
	   }

	   /// <summary>
	   /// Children are written in the same fixed order that decodeContent reads them, each inside
	   /// its own start and end element. A null child is skipped, so an object with no children set
	   /// produces an element with attributes only.
	   /// </summary>
	   protected virtual void encodeContent(XBXmlEncoder encoder, 
	                                             XBContext xbContext) {
	       if (sACHVERHALT != null) {
	           encoder.encodeStartElement("SACHVERHALT", 
	               _FdbAntragKG.NS_URI, 
	               _FdbAntragKG.NS_PREFIX);

	           // Passing null as the declared type keeps the child's encode from writing xsi:type,
	           // and false makes it write content instead of xsi:nil.
	           sACHVERHALT.encode(encoder, xbContext, null, false);

	           encoder.encodeEndElement();
	       }

	       if (fIRMA != null) {
	           encoder.encodeStartElement("FIRMA", 
	               _FdbAntragKG.NS_URI, 
	               _FdbAntragKG.NS_PREFIX);

	           fIRMA.encode(encoder, xbContext, null, false);

	           encoder.encodeEndElement();
	       }

	       if (kUMULIERTER_ANTRAG != null) {
	           encoder.encodeStartElement("KUMULIERTER_ANTRAG", 
	               _FdbAntragKG.NS_URI, 
	               _FdbAntragKG.NS_PREFIX);

	           kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);

	           encoder.encodeEndElement();
	       }

	   }

	   /// <summary>
	   /// The order matters here: the namespaces and the empty check use the element node itself,
	   /// then the attributes are walked, and the content comes last.
	   /// </summary>
	   public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
	       base.decodeNamespaces(reader);

	       // This check runs before MoveToFirstAttribute moves the reader onto an attribute node,
	       // and the result is stored for decodeContent to use.
	       elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	       bool _moreAttributes = reader.MoveToFirstAttribute();
	       while (_moreAttributes) {
	           String _attrValue = reader.Value;
	           String ns = reader.NamespaceURI;
	           String name = reader.LocalName;
	           String prefix = reader.Prefix;

	           // Attributes in the XML Schema instance namespace and namespace declarations are
	           // not data attributes of this type, so they never reach decodeAttr.
	           if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
	               ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	               this.decodeAttr(name, ns, prefix, _attrValue, null, xbContext);

	           }

	           _moreAttributes = reader.MoveToNextAttribute();
	       }

	       this.validateAttrs(null);
	       // A nilled element must be empty, and no child decoding is attempted for it.
	       if (isNilled) {
	           XMLStreamHelper.assertEmptyElement(reader);
	       } else {
	           // Passing true makes any element beyond the three known children an error rather
	           // than a value handed back to a caller.
	           this.decodeContent(reader, xbContext, true);
	       }

	   }

	   /// <summary>
	   /// xsi:type, the data attributes and xsi:nil all belong to the start element that the caller
	   /// has just opened, so all of them are written before any child content.
	   /// </summary>
	   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
	                                  XBQualifiedName elemDeclType, 
	                                  bool ignoreContent) {
	       base.encodeNamespaces(encoder);

	       // Every caller in this file passes null here, so none of them causes xsi:type to be
	       // written.
	       if ((elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType))) {
	           encoder.encodeXsiType(XSD_TYPE);
	       }

	       this.encodeAttrs(encoder, xbContext);

	       // When ignoreContent is true, the element is marked xsi:nil="true" and no children are
	       // written, even if some are set.
	       if (ignoreContent) {
	           encoder.encodeAttr("nil", 
	               "http://www.w3.org/2001/XMLSchema-instance",
	               "xsi", "true");
	       } else {
	           this.encodeContent(encoder, xbContext);
	       }

	   }


	} // End Class

} // End namespace

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{

	/// <summary>
	/// Wraps a single FBAntragGruendung root element. The body is decoded and encoded by
	/// FBAntrag_Gruendung_Typ.
	/// </summary>
	public class FBAntragGruendung_CC : XBDocumentCodec
	{

	   protected bool elementEmpty = false;
	   protected FBAntrag_Gruendung_Typ fBAntragGruendung;

	   protected static object[] particleInfo = new object[] { 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FBAntragGruendung")
	   };

	   public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
	       if (fBAntragGruendung == null) {
	           throw new XBException("field fBAntragGruendung not set");
	       }

	       return fBAntragGruendung;
	   }

	   public bool isSetFBAntragGruendung() {
	       return fBAntragGruendung != null;
	   }

	   public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
	       fBAntragGruendung = value;
	   }

	   public FBAntrag_Gruendung_Typ FBAntragGruendung {
	       get {
	           if (fBAntragGruendung == null) {
	               throw new XBException("field fBAntragGruendung not set");
	           }

	           return fBAntragGruendung;
	       }
	       set {
	           fBAntragGruendung = value;
	       }

	   }

	   

	   /// <summary>
	   /// Each codec instance has its own context, used by decodeDocument and encodeDocument.
	   /// Decoding and then encoding with the same instance carries the root's schemaLocation
	   /// attributes across.
	   /// </summary>
	   public XBContext _xbContext = new XBContext();

	   /// <summary>
	   /// beginDocumentDecode runs first because decode reads the root's name and namespace from
	   /// the reader's current node.
	   /// </summary>
	   public void decodeDocument(XmlTextReader reader) {
	       XMLStreamHelper.beginDocumentDecode(reader);
	       decode(reader, _xbContext);
	   }

	   /// <summary>
	   /// The document start is written before encode opens the root element.
	   /// </summary>
	   public void encodeDocument(XBXmlEncoder encoder) {
	       encoder.encodeStartDocument();
	       encode(encoder, _xbContext);
	   }

	   /// <summary>
	   /// Exactly one root is accepted, and it must match particleInfo[0] in both name and
	   /// namespace. Any other root throws XBUnexpectedElementException, as does any element found
	   /// after the accepted root.
	   /// </summary>
	   public virtual void decode(XmlTextReader reader, XBContext xbContext) {
	       // Clearing first keeps schemaLocation values from an earlier document, read into a
	       // reused context, out of this one.
	       xbContext.clearSchemaLocationAttrs();
	       try { 
	           String name = null; 
	           String ns = null; 

	           name = reader.LocalName; 
	           ns = reader.NamespaceURI; 

	           bool haveElement = true;
	           if (haveElement &&  
	               XBQualifiedName.namesMatch(
	               (XBQualifiedName) particleInfo[0], ns, name) 
	           ) {
	               this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();

	               xbContext.decodeSchemaLocationAttrs(reader);
	               this.fBAntragGruendung.decode(reader, xbContext, 
	                   false, false);

	               // After the body has been decoded, finding another element means there is
	               // trailing content, which the check below rejects.
	               haveElement = 
	                   XMLStreamHelper.moveToContentElement(reader);

	           } else {
	               if (haveElement) {
	                   throw new 
	                       XBUnexpectedElementException(ns, name);
	               } else {
	                   throw new 
	                       XBOccurrencesException(0, "fBAntragGruendung");
	               }

	           }

	           if (haveElement) {
	               throw new XBUnexpectedElementException(
	                       reader.NamespaceURI, reader.LocalName);
	           }

	       } catch(XmlException e) {
	           throw new XBException(e.ToString(), e);
	       }
	   }

	   /// <summary>
	   /// Encoding refuses to proceed without a body. Otherwise it writes the root start, the
	   /// context's schemaLocation attributes, the body's attributes and children, and then the
	   /// end.
	   /// </summary>
	   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	       if (fBAntragGruendung == null) {
	           throw new XBException("field fBAntragGruendung not set");
	       }

	       encoder.encodeStartElement("FBAntragGruendung", 
	           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);

	       // This must come directly after encodeStartElement so the schemaLocation attributes
	       // land on the root before the body adds its own attributes and child elements.
	       xbContext.encodeSchemaLocationAttrs(encoder);

	       fBAntragGruendung.encode(encoder, xbContext, null, false);

	       encoder.encodeEndElement();
	   }

	} // End Class

} // End namespace

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{

	/// <summary>
	/// Uses the same document pattern as FBAntragGruendung_CC, for an FBAntrag root whose body is
	/// an FBAntrag_Typ.
	/// </summary>
	public class FBAntrag_CC : XBDocumentCodec
	{

	   protected bool elementEmpty = false;
	   protected FBAntrag_Typ fBAntrag;

	   protected static object[] particleInfo = new object[] { 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FBAntrag")
	   };

	   public FBAntrag_Typ getFBAntrag() {
	       if (fBAntrag == null) {
	           throw new XBException("field fBAntrag not set");
	       }

	       return fBAntrag;
	   }

	   public bool isSetFBAntrag() {
	       return fBAntrag != null;
	   }

	   public void setFBAntrag(FBAntrag_Typ value) {
	       fBAntrag = value;
	   }

	   public FBAntrag_Typ FBAntrag {
	       get {
	           if (fBAntrag == null) {
	               throw new XBException("field fBAntrag not set");
	           }

	           return fBAntrag;
	       }
	       set {
	           fBAntrag = value;
	       }

	   }

	   

	   /// <summary>
	   /// Reusing one codec for several documents relies on decode clearing the schemaLocation
	   /// attributes in this context.
	   /// </summary>
	   public XBContext _xbContext = new XBContext();

	   public void decodeDocument(XmlTextReader reader) {
	       XMLStreamHelper.beginDocumentDecode(reader);
	       decode(reader, _xbContext);
	   }

	   public void encodeDocument(XBXmlEncoder encoder) {
	       encoder.encodeStartDocument();
	       encode(encoder, _xbContext);
	   }

	   public virtual void decode(XmlTextReader reader, XBContext xbContext) {
	       xbContext.clearSchemaLocationAttrs();
	       try { 
	           String name = null; 
	           String ns = null; 

	           name = reader.LocalName; 
	           ns = reader.NamespaceURI; 

	           bool haveElement = true;
	           if (haveElement &&  
	               XBQualifiedName.namesMatch(
	               (XBQualifiedName) particleInfo[0], ns, name) 
	           ) {
	               this.fBAntrag = new FBAntrag_Typ();

	               xbContext.decodeSchemaLocationAttrs(reader);
	               this.fBAntrag.decode(reader, xbContext, 
	                   false, false);

	               haveElement = 
	                   XMLStreamHelper.moveToContentElement(reader);

	           } else {
	               if (haveElement) {
	                   throw new 
	                       XBUnexpectedElementException(ns, name);
	               } else {
	                   throw new 
	                       XBOccurrencesException(0, "fBAntrag");
	               }

	           }

	           if (haveElement) {
	               throw new XBUnexpectedElementException(
	                       reader.NamespaceURI, reader.LocalName);
	           }

	       } catch(XmlException e) {
	           throw new XBException(e.ToString(), e);
	       }
	   }

	   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	       if (fBAntrag == null) {
	           throw new XBException("field fBAntrag not set");
	       }

	       encoder.encodeStartElement("FBAntrag", 
	           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);

	       xbContext.encodeSchemaLocationAttrs(encoder);

	       fBAntrag.encode(encoder, xbContext, null, false);

	       encoder.encodeEndElement();
	   }

	} // End Class

} // End namespace

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{

	/// <summary>
	/// Uses the same document pattern for an FBAntragLoeschung root. Its body is the
	/// FBAntrag_Loeschung_Typ above, so that type's attribute and child-order rules apply inside
	/// the root.
	/// </summary>
	public class FBAntragLoeschung_CC : XBDocumentCodec
	{

	   protected bool elementEmpty = false;
	   protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

	   protected static object[] particleInfo = new object[] { 
	       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FBAntragLoeschung")
	   };

	   public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
	       if (fBAntragLoeschung == null) {
	           throw new XBException("field fBAntragLoeschung not set");
	       }

	       return fBAntragLoeschung;
	   }

	   public bool isSetFBAntragLoeschung() {
	       return fBAntragLoeschung != null;
	   }

	   public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
	       fBAntragLoeschung = value;
	   }

	   public FBAntrag_Loeschung_Typ FBAntragLoeschung {
	       get {
	           if (fBAntragLoeschung == null) {
	               throw new XBException("field fBAntragLoeschung not set");
	           }

	           return fBAntragLoeschung;
	       }
	       set {
	           fBAntragLoeschung = value;
	       }

	   }

	   

	   public XBContext _xbContext = new XBContext();

	   public void decodeDocument(XmlTextReader reader) {
	       XMLStreamHelper.beginDocumentDecode(reader);
	       decode(reader, _xbContext);
	   }

	   public void encodeDocument(XBXmlEncoder encoder) {
	       encoder.encodeStartDocument();
	       encode(encoder, _xbContext);
	   }

	   public virtual void decode(XmlTextReader reader, XBContext xbContext) {
	       xbContext.clearSchemaLocationAttrs();
	       try { 
	           String name = null; 
	           String ns = null; 

	           name = reader.LocalName; 
	           ns = reader.NamespaceURI; 

	           bool haveElement = true;
	           if (haveElement &&  
	               XBQualifiedName.namesMatch(
	               (XBQualifiedName) particleInfo[0], ns, name) 
	           ) {
	               this.fBAntragLoeschung = new FBAntrag_Loeschung_Typ();

	               xbContext.decodeSchemaLocationAttrs(reader);
	               // isNilled is false, so the body goes through decodeContent with
	               // decodeAllContent true. An out-of-order or unknown child inside the root
	               // therefore fails there, before the trailing-element check below.
	               this.fBAntragLoeschung.decode(reader, xbContext, 
	                   false, false);

	               haveElement = 
	                   XMLStreamHelper.moveToContentElement(reader);

	           } else {
	               if (haveElement) {
	                   throw new 
	                       XBUnexpectedElementException(ns, name);
	               } else {
	                   throw new 
	                       XBOccurrencesException(0, "fBAntragLoeschung");
	               }

	           }

	           if (haveElement) {
	               throw new XBUnexpectedElementException(
	                       reader.NamespaceURI, reader.LocalName);
	           }

	       } catch(XmlException e) {
	           throw new XBException(e.ToString(), e);
	       }
	   }

	   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	       if (fBAntragLoeschung == null) {
	           throw new XBException("field fBAntragLoeschung not set");
	       }

	       encoder.encodeStartElement("FBAntragLoeschung", 
	           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);

	       xbContext.encodeSchemaLocationAttrs(encoder);

	       // The body writes FNR and PRUEFSUMME onto the root element opened above, and then
	       // writes its children.
	       fBAntragLoeschung.encode(encoder, xbContext, null, false);

	       encoder.encodeEndElement();
	   }

	} // End Class

} // End namespace

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{

	/// <summary>
	/// Static namespace values that every encode call in this file refers to.
	/// </summary>
	public class _FdbAntragKG
	{

		/// <summary>
		/// A table of 17 prefix-to-URI pairs. The FBAntragKG namespace is the one bound to the
		/// empty prefix.
		/// </summary>
		public	static  XBXmlNamespace[]           namespaceContext = { 
	           new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
	           new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
	           new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
	           new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
	           new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
	           new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
	           new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
	           new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
	           new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
	           new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
	           new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
	           new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
	           new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
	           new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
	           new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
	           new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
	           new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
	   };

		/// <summary>
		/// particleInfo, XSD_TYPE and decodeAttr each repeat this URI as a separate literal, so
		/// changing it here alone makes decoding stop matching what encoding writes.
		/// </summary>
		public	static  readonly String NS_URI  = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG";
		public  static  readonly String NS_PREFIX  = "fb";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	} // End class

} // End namespace
