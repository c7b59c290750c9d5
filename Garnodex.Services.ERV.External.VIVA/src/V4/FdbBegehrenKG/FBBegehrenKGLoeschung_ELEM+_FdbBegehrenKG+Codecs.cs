/*
 * Binds the KG deletion request element and three document-level codecs to XML, along with the
 * namespace prefixes used when writing them. FBBegehrenKGLoeschung_ELEM decodes and encodes the
 * base request content followed by two required children in fixed order, FBAuszug then FBAntrag.
 * Each _CC codec wraps one root element. decodeDocument prepares the reader and calls decode with
 * the codec's own XBContext; decode matches the root name, delegates to the element class and
 * rejects anything after it. encodeDocument starts the document, and encode writes the root tag,
 * the context's schema-location attributes and the element's content. _FdbBegehrenKG supplies the
 * namespace URI and prefix those encoders use.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenKG
{
// -------------- Class definition for type `{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG}FBBegehrenKGLoeschung_ELEM`
//
public class FBBegehrenKGLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType 
{
   // *********** Member variables ***********
   protected Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
   protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FBAntrag_Loeschung_Typ fBAntrag;

   /// <summary>
   /// Throws XBException when FBAuszug was never decoded or set; isSetFBAuszug is the non-throwing
   /// test.
   /// </summary>
   public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
   {
      if (fBAuszug == null) {
         throw new XBException("field fBAuszug not set");
      }
      return fBAuszug;
   }

   public bool isSetFBAuszug() {
       return (fBAuszug != null);
   }

   public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ value) {
      fBAuszug = value;
   }

   /// <summary>
   /// Getter throws on an unset field like getFBAuszug; assigning null clears it and makes a later
   /// encodeContent throw.
   /// </summary>
   public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
   {
      get { 
         if (fBAuszug == null) {
            throw new XBException("field fBAuszug not set");
         }
         return fBAuszug;
      }
      set { 
         fBAuszug = value;
      }

   }

   /// <summary>
   /// Same contract as getFBAuszug, for the second required child.
   /// </summary>
   public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FBAntrag_Loeschung_Typ getFBAntrag()
   {
      if (fBAntrag == null) {
         throw new XBException("field fBAntrag not set");
      }
      return fBAntrag;
   }

   public bool isSetFBAntrag() {
       return (fBAntrag != null);
   }

   public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FBAntrag_Loeschung_Typ value) {
      fBAntrag = value;
   }

   public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FBAntrag_Loeschung_Typ FBAntrag
   {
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



   // ******* Attribute methods *********

   protected override void validateAttrs(bool[] _attrPresenceFlags)
   {
      base.validateAttrs(_attrPresenceFlags);
   }

   /// <summary>
   /// Declares no attributes beyond the base type's; the base's answer is passed through unchanged.
   /// </summary>
   protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
   {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         return true;

      return false;
   }

   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
   {
      base.encodeAttrs(encoder, xbContext);
   }

   // ******* Content element methods *********

   protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
   {
      try {
         // The base reads its own part of the sequence with decodeAllContent false, which, as this
         // override itself shows, leaves trailing elements to the caller instead of rejecting
         // them; make tells whether an element is left on the reader.
         bool make = base.decodeContent(reader, xbContext, false);


         if (make) {
            String localname = null;
            String nsURI = null;

            localname = reader.LocalName;
            nsURI = reader.NamespaceURI;


            // particleInfo[0] is FBAuszug, which must come first; if the base content is followed
            // directly by FBAntrag, localname is FBAntrag and XBUnexpectedElementException is
            // thrown.
            if (make && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localname)) {
               fBAuszug = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fBAuszug.decode(reader, xbContext, false, false);
               // After the child is read, make tells whether another element follows; the name is
               // reloaded only then, so the FBAntrag check below compares the new element.
               make = XMLStreamHelper.moveToContentElement(reader);
               if (make) {
                  localname = reader.LocalName;
                  nsURI = reader.NamespaceURI;
               }
            }
            else {
               if (make) {
                  throw new XBUnexpectedElementException(nsURI, localname);
               }
               else {
                  throw new XBOccurrencesException(0,"fBAuszug");
               }
            }

            // Example: base content, then FBAuszug, then the end of the element leaves make false,
            // so this test fails and the else branch throws XBOccurrencesException for fBAntrag.
            if (make && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localname)) {
               fBAntrag = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FBAntrag_Loeschung_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fBAntrag.decode(reader, xbContext, false, false);
               make = XMLStreamHelper.moveToContentElement(reader);
            }
            else {
               if (make) {
                  throw new XBUnexpectedElementException(nsURI, localname);
               }
               else {
                  throw new XBOccurrencesException(0,"fBAntrag");
               }
            }
            // Only the outer decode passes true; then any element after FBAntrag is an error,
            // while a caller passing false gets make back and handles what follows.
            if (decodeAllContent && make) {
               throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
         }
         else {
            // No element after the base content means FBAuszug is absent, so the sequence is
            // rejected without naming a field.
            throw new XBOccurrencesException(0);
         }
         return make;
      } catch(XmlException e) {
         // Parser failures from XmlTextReader surface as XBException, with the original kept as
         // the inner exception.
         throw new XBException(e.ToString(), e);
      }
   }

   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
   {
      base.encodeContent(encoder, xbContext);

      // Children are written in the order decodeContent reads them: base content, FBAuszug,
      // FBAntrag. Because each check sits just before its element, a half-filled object throws
      // only after the earlier elements were already written to the encoder.
      if (fBAuszug == null) {
         throw new XBException("field fBAuszug not set");
      }
      // This type writes each child's start and end tags in the KG namespace; the child's encode
      // fills in only what lies inside them.
      encoder.encodeStartElement("FBAuszug", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
      fBAuszug.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (fBAntrag == null) {
         throw new XBException("field fBAntrag not set");
      }
      encoder.encodeStartElement("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
      fBAntrag.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

   }


   // ******* Decode and Encode methods *******

   public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
   {


      decodeNamespaces(reader);
      // Checked while the reader is still on the element node, before MoveToFirstAttribute moves
      // it onto an attribute.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      bool process = reader.MoveToFirstAttribute();
      while(process) {
         String value = reader.Value;
         String nsURI = reader.NamespaceURI;
         String locName = reader.LocalName;
         String prefix = reader.Prefix;

         // Attributes in the XML Schema instance and xmlns namespaces are not passed to
         // decodeAttr, and its boolean result is not checked here.
         if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") !=0 && 
             nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(locName, nsURI, prefix, value, null, xbContext);
         }
         process = reader.MoveToNextAttribute();
      }

      validateAttrs(null);

      // A nilled element is only asserted empty, so neither child is decoded and a fresh instance
      // keeps both unset.
      if (isNilled) {
         XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
         // Passing true makes decodeContent reject anything after FBAntrag.
         decodeContent(reader, xbContext, true);
      }
   }


   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
   {


      encodeNamespaces(encoder);
      // xsi:type is added only when the declared type passed in is a different type; the child
      // encodes in this class pass null.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
         encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
         // The nil path writes no children, so fBAuszug and fBAntrag may be unset here.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
         encodeContent(encoder, xbContext);
      }
   }

   // ******* XBinder specific methods *******

   public FBBegehrenKGLoeschung_ELEM() {
   }

   // ******* Static variables *********

   public static readonly XBQualifiedName XSD_TYPE   = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBBegehrenKGLoeschung_ELEM");
   /// <summary>
   /// Order matters: decodeContent checks index 0, FBAuszug, before index 1, FBAntrag.
   /// </summary>
   protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBAuszug"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBAntrag")
   };

}


// -------------- Class definition for type `{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG}FBBegehrenKGGruendung`
//
public class FBBegehrenKGGruendung_CC : XBDocumentCodec
{
   // *********** Member variables ***********
   protected bool elementEmpty;

   /// <summary>
   /// Holds the decoded root element; throws instead of returning null until decode or a setter
   /// fills it.
   /// </summary>
   public FBBegehrenKGGruendung_ELEM getFBBegehrenKGGruendung()
   {
      if (fBBegehrenKGGruendung == null) {
         throw new XBException("field fBBegehrenKGGruendung not set");
      }
      return fBBegehrenKGGruendung;
   }

   public bool isSetFBBegehrenKGGruendung() {
       return (fBBegehrenKGGruendung != null);
   }

   public void setFBBegehrenKGGruendung(FBBegehrenKGGruendung_ELEM value) {
      fBBegehrenKGGruendung = value;
   }

   public FBBegehrenKGGruendung_ELEM FBBegehrenKGGruendung
   {
      get { 
         if (fBBegehrenKGGruendung == null) {
            throw new XBException("field fBBegehrenKGGruendung not set");
         }
         return fBBegehrenKGGruendung;
      }
      set { 
         fBBegehrenKGGruendung = value;
      }

   }


   // ******** Member elements ********
   protected FBBegehrenKGGruendung_ELEM fBBegehrenKGGruendung;

   /// <summary>
   /// Shared by decodeDocument and encodeDocument: schema-location attributes read by decode are
   /// stored here and written back by encode, so decoding and then encoding with one codec keeps
   /// them.
   /// </summary>
   public XBContext _xbContext = new XBContext();

   // ******* Decode and Encode methods *******

   public void decodeDocument(XmlTextReader reader)
   {
      // decode compares the reader's current node name at once, so this preparation has to run
      // first.
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
   }

   public void encodeDocument(XBXmlEncoder encoder)
   {
      // Starts the XML document, then encode writes the single root element.
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
   }


   public virtual void decode(XmlTextReader reader, XBContext xbContext)
   {
      // Cleared first so schema-location attributes from an earlier document in a reused context
      // do not carry over into this one.
      xbContext.clearSchemaLocationAttrs();

      try {

         String localname = null;
         String nsURI = null;

         localname = reader.LocalName;
         nsURI = reader.NamespaceURI;
         bool process = true;


         // The root must be FBBegehrenKGGruendung in the KG namespace; any other root name raises
         // XBUnexpectedElementException.
         if (process && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localname)) {
            fBBegehrenKGGruendung = new FBBegehrenKGGruendung_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBBegehrenKGGruendung.decode(reader, xbContext, false, false);
            // process now reports whether another element follows the root's content; if one does,
            // it is rejected below, so a document holds one root element.
            process = XMLStreamHelper.moveToContentElement(reader);
         }
         else {
            if (process) {
               throw new XBUnexpectedElementException(nsURI, localname);
            }
            else {
               throw new XBOccurrencesException(0,"fBBegehrenKGGruendung");
            }
         }
         if (process) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
      } catch(XmlException e) {
         throw new XBException(e.ToString(), e);
      }
   }

   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
   {


      // An empty codec throws here before the root start tag is written.
      if (fBBegehrenKGGruendung == null) {
         throw new XBException("field fBBegehrenKGGruendung not set");
      }
      encoder.encodeStartElement("FBBegehrenKGGruendung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
      // Schema-location attributes go on the root start tag, ahead of the element's own namespaces
      // and content, which the element's encode writes inside that tag.
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenKGGruendung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

   }

   // ******* Static variables *********
   protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBBegehrenKGGruendung")
   };

}


// -------------- Class definition for type `{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG}FBBegehrenKGAenderung`
//
public class FBBegehrenKGAenderung_CC : XBDocumentCodec
{
   // *********** Member variables ***********
   protected bool elementEmpty;

   public FBBegehrenKGAenderung_ELEM getFBBegehrenKGAenderung()
   {
      if (fBBegehrenKGAenderung == null) {
         throw new XBException("field fBBegehrenKGAenderung not set");
      }
      return fBBegehrenKGAenderung;
   }

   public bool isSetFBBegehrenKGAenderung() {
       return (fBBegehrenKGAenderung != null);
   }

   public void setFBBegehrenKGAenderung(FBBegehrenKGAenderung_ELEM value) {
      fBBegehrenKGAenderung = value;
   }

   public FBBegehrenKGAenderung_ELEM FBBegehrenKGAenderung
   {
      get { 
         if (fBBegehrenKGAenderung == null) {
            throw new XBException("field fBBegehrenKGAenderung not set");
         }
         return fBBegehrenKGAenderung;
      }
      set { 
         fBBegehrenKGAenderung = value;
      }

   }


   // ******** Member elements ********
   protected FBBegehrenKGAenderung_ELEM fBBegehrenKGAenderung;

   /// <summary>
   /// Each codec owns its own context, so the Gruendung, Aenderung and Loeschung codecs keep
   /// separate schema-location state.
   /// </summary>
   public XBContext _xbContext = new XBContext();

   // ******* Decode and Encode methods *******

   public void decodeDocument(XmlTextReader reader)
   {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
   }

   public void encodeDocument(XBXmlEncoder encoder)
   {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
   }


   public virtual void decode(XmlTextReader reader, XBContext xbContext)
   {
      xbContext.clearSchemaLocationAttrs();

      try {

         String localname = null;
         String nsURI = null;

         localname = reader.LocalName;
         nsURI = reader.NamespaceURI;
         bool process = true;


         // Only an FBBegehrenKGAenderung root is accepted; its content is handed to
         // FBBegehrenKGAenderung_ELEM.
         if (process && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localname)) {
            fBBegehrenKGAenderung = new FBBegehrenKGAenderung_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBBegehrenKGAenderung.decode(reader, xbContext, false, false);
            process = XMLStreamHelper.moveToContentElement(reader);
         }
         else {
            if (process) {
               throw new XBUnexpectedElementException(nsURI, localname);
            }
            else {
               throw new XBOccurrencesException(0,"fBBegehrenKGAenderung");
            }
         }
         // Example: a second element after the Aenderung root leaves process true and is rejected
         // with that element's name.
         if (process) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
      } catch(XmlException e) {
         throw new XBException(e.ToString(), e);
      }
   }

   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
   {


      if (fBBegehrenKGAenderung == null) {
         throw new XBException("field fBBegehrenKGAenderung not set");
      }
      // The root tag is written here in _FdbBegehrenKG's namespace; the element object writes only
      // what lies inside it.
      encoder.encodeStartElement("FBBegehrenKGAenderung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenKGAenderung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

   }

   // ******* Static variables *********
   protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBBegehrenKGAenderung")
   };

}


// -------------- Class definition for type `{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG}FBBegehrenKGLoeschung`
//
public class FBBegehrenKGLoeschung_CC : XBDocumentCodec
{
   // *********** Member variables ***********
   protected bool elementEmpty;

   public FBBegehrenKGLoeschung_ELEM getFBBegehrenKGLoeschung()
   {
      if (fBBegehrenKGLoeschung == null) {
         throw new XBException("field fBBegehrenKGLoeschung not set");
      }
      return fBBegehrenKGLoeschung;
   }

   public bool isSetFBBegehrenKGLoeschung() {
       return (fBBegehrenKGLoeschung != null);
   }

   public void setFBBegehrenKGLoeschung(FBBegehrenKGLoeschung_ELEM value) {
      fBBegehrenKGLoeschung = value;
   }

   public FBBegehrenKGLoeschung_ELEM FBBegehrenKGLoeschung
   {
      get { 
         if (fBBegehrenKGLoeschung == null) {
            throw new XBException("field fBBegehrenKGLoeschung not set");
         }
         return fBBegehrenKGLoeschung;
      }
      set { 
         fBBegehrenKGLoeschung = value;
      }

   }


   // ******** Member elements ********
   protected FBBegehrenKGLoeschung_ELEM fBBegehrenKGLoeschung;

   public XBContext _xbContext = new XBContext();

   // ******* Decode and Encode methods *******

   public void decodeDocument(XmlTextReader reader)
   {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
   }

   public void encodeDocument(XBXmlEncoder encoder)
   {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
   }


   public virtual void decode(XmlTextReader reader, XBContext xbContext)
   {
      xbContext.clearSchemaLocationAttrs();

      try {

         String localname = null;
         String nsURI = null;

         localname = reader.LocalName;
         nsURI = reader.NamespaceURI;
         bool process = true;


         if (process && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localname)) {
            // The root's content is read by FBBegehrenKGLoeschung_ELEM, which requires FBAuszug
            // followed by FBAntrag after the base content.
            fBBegehrenKGLoeschung = new FBBegehrenKGLoeschung_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBBegehrenKGLoeschung.decode(reader, xbContext, false, false);
            process = XMLStreamHelper.moveToContentElement(reader);
         }
         else {
            if (process) {
               throw new XBUnexpectedElementException(nsURI, localname);
            }
            else {
               throw new XBOccurrencesException(0,"fBBegehrenKGLoeschung");
            }
         }
         if (process) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
      } catch(XmlException e) {
         throw new XBException(e.ToString(), e);
      }
   }

   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
   {


      // Both children of the Loeschung element must be set as well, or its encodeContent throws
      // after the root start tag has already been written.
      if (fBBegehrenKGLoeschung == null) {
         throw new XBException("field fBBegehrenKGLoeschung not set");
      }
      encoder.encodeStartElement("FBBegehrenKGLoeschung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenKGLoeschung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

   }

   // ******* Static variables *********
   protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBBegehrenKGLoeschung")
   };

}


// Namespace bindings
public class _FdbBegehrenKG {

   /// <summary>
   /// Prefix-to-URI bindings; the empty prefix makes the KG request namespace the default
   /// namespace.
   /// </summary>
   public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
        new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
        new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
        new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
        new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
        new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
        new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
        new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
        new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
        new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
        new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
   };


   /// <summary>
   /// Used together with NS_PREFIX by every encodeStartElement call in this file.
   /// </summary>
   public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG";
   public static readonly String NS_PREFIX = "fb";

   /// <summary>
   /// A single static instance; the field is not readonly, so replacing it affects every user at
   /// once.
   /// </summary>
   public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

}

        }
