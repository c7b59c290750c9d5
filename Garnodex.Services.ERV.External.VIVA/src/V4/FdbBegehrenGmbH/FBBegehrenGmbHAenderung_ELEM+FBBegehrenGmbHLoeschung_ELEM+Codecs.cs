/*
 * Maps two request elements and three single-root documents between XML and objects. Each element
 * holds a required FBAuszug child followed by a required FBAntrag child, after whatever content
 * its base type FBBegehrenType carries. Decoding starts at a codec's decodeDocument. The codec
 * checks the root name and hands the reader to the element's decode. That method reads the
 * attributes, then runs decodeContent, which consumes the two children in a fixed order through
 * their own decode methods. Encoding runs the same path in reverse. Each codec's _xbContext
 * carries schema-location attributes: decode records them and encode writes them back out.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH {
  /// <summary>
  /// Change-request element: the base type's content comes first, then FBAuszug, then an FBAntrag
  /// of type FBAntrag_Typ. Both children are required, both when decoding and when encoding.
  /// </summary>
  public class FBBegehrenGmbHAenderung_ELEM : 
    Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType 
  {
    /// <summary>
    /// Null means the FBAuszug child is absent; it stays null until a setter or decodeContent
    /// assigns it.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

    /// <summary>
    /// Throws XBException instead of returning null. Callers that may face a missing child should
    /// test isSetFBAuszug first.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug() {
      if (fBAuszug == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
      }
      return fBAuszug;
    }

    /// <summary>
    /// The only accessor that reports a missing FBAuszug without throwing.
    /// </summary>
    public bool isSetFBAuszug() {
      return (fBAuszug != null);
    }

    /// <summary>
    /// Accepts null, which clears the child; a later encodeContent on this object then throws.
    /// </summary>
    public void setFBAuszug(
      Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ value) 
    {
      fBAuszug = value;
    }

    /// <summary>
    /// Shares the fBAuszug field with getFBAuszug and setFBAuszug, so it follows the same
    /// throw-on-null read rule.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug {
      get {
        if (fBAuszug == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
        }
        return fBAuszug;
      }
      set {
        fBAuszug = value;
      }
    }

    /// <summary>
    /// Null means the FBAntrag child is absent. It is filled only after FBAuszug during decoding,
    /// so a decode that fails on FBAntrag can leave FBAuszug set and this null.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Typ fBAntrag;

    /// <summary>
    /// Same contract as getFBAuszug: it throws on null, so check isSetFBAntrag when the child may
    /// be missing.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Typ getFBAntrag() {
      if (fBAntrag == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
      }
      return fBAntrag;
    }

    public bool isSetFBAntrag() {
      return (fBAntrag != null);
    }

    public void setFBAntrag(
      Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Typ value) 
    {
      fBAntrag = value;
    }

    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Typ FBAntrag {
      get {
        if (fBAntrag == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
        }
        return fBAntrag;
      }
      set {
        fBAntrag = value;
      }
    }

    /// <summary>
    /// Adds no checks of its own. decode passes null presence flags, and whatever checking happens
    /// is left to the base type.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags) {
      base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// This type declares no attributes of its own, so it returns true only when the base type
    /// accepts the attribute. decode ignores the result, so an unknown attribute does not stop
    /// decoding.
    /// </summary>
    protected override bool decodeAttr(
      System.String name, System.String ns, System.String prefix, System.String text, 
      bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Only the base type's attributes are written, because this element adds none.
    /// </summary>
    protected override void encodeAttrs(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      base.encodeAttrs(encoder, xbContext);
    }

    /// <summary>
    /// Returns true when the reader is left on a further start element after both children, and
    /// false when the content has ended. For example, FBAuszug followed by FBAntrag sets both
    /// fields and returns false. An FBAntrag with no FBAuszug before it throws an
    /// unexpected-element error naming FBAntrag.
    /// </summary>
    protected override bool decodeContent(System.Xml.XmlTextReader reader, 
      com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) 
    {
      try {
        // Passes false so the base type stops at the first element it does not own, instead of
        // rejecting FBAuszug as unexpected.
        bool startDone = base.decodeContent(reader, xbContext, false);
        if (startDone) {
          // Records the current element's name and namespace; each child check below compares
          // against these.
          System.String particleName=null, nsURI=null;
          particleName = reader.LocalName;
          nsURI = reader.NamespaceURI;
          if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
            namesMatch(
            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, particleName)) 
          {
            // The new child is stored before its decode runs. If that decode throws, this object
            // keeps a partly filled FBAuszug.
            fBAuszug = 
              new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ();
            // Lets the context pick up any schema-location attributes on the child element before
            // the child consumes it.
            xbContext.decodeSchemaLocationAttrs(reader);
            fBAuszug.decode(reader, xbContext, false, false);
            // Advances past the child to the next start element. The name and namespace are
            // refreshed only when one exists, for the FBAntrag check.
            startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (startDone) {
              particleName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            // An element that is present but wrongly named gives an unexpected-element error.
            // Running out of elements gives an occurrence error naming the missing field.
            if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "fBAuszug");
          }
          // If FBAuszug was the last element, startDone is false here and the else branch reports
          // fBAntrag as missing.
          if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
            namesMatch(
            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, particleName)) 
          {
            fBAntrag = 
              new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBAntrag.decode(reader, xbContext, false, false);
            // After FBAntrag, startDone tells whether any element still follows; the check below
            // and the return value rely on it.
            startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "fBAntrag");
          }
          // With decodeAllContent true, as decode passes, any third element is an error. With
          // false, the caller receives true and continues from that element.
          if (decodeAllContent &&
            startDone) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // The base content has already consumed everything, so neither required child is
          // present.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        return startDone; 
      }
      catch (System.Xml.XmlException e) {
        // Wraps XmlException so that malformed XML also surfaces as XBException. Exceptions of the
        // runtime's own types pass through unwrapped.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes the base content, then FBAuszug, then FBAntrag, the same order decodeContent expects.
    /// Each null check runs just before its child, so a missing FBAntrag throws after FBAuszug has
    /// already been written to the encoder.
    /// </summary>
    protected override void encodeContent(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      base.encodeContent(encoder, xbContext);
      if (fBAuszug == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
      }
      // Child tags take their namespace and prefix from _FdbBegehrenGmbH. The child's encode
      // receives null as the declared type and false for ignoreContent, so its full content is
      // written.
      encoder.encodeStartElement("FBAuszug", 
        _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      fBAuszug.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (fBAntrag == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
      }
      encoder.encodeStartElement("FBAntrag", 
        _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      fBAntrag.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads namespaces, then the empty-element flag, then attributes, and only then the content or
    /// nil check. hasDefault does not affect the result.
    /// </summary>
    public override void decode(System.Xml.XmlTextReader reader, 
      com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

      base.decodeNamespaces(reader);
      // Checked before the attribute loop moves the reader onto attribute nodes, so the answer
      // refers to the element itself.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

      // Visits every attribute of the current element; the loop ends when MoveToNextAttribute
      // finds no more.
      for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
        moreAttrs = reader.MoveToNextAttribute())
      {
        System.String attrVal = reader.Value;
        System.String ns = reader.NamespaceURI;
        System.String attrName = reader.LocalName;
        System.String prefix = reader.Prefix;
        // Skips xsi attributes such as type, nil and schemaLocation, and namespace declarations,
        // which decodeNamespaces has already handled. All others go to decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(attrName, ns, prefix, attrVal, null, xbContext);
        }
      }
      // Runs after all attributes are seen. Null flags mean no per-attribute presence is tracked
      // here.
      validateAttrs(null);

      // A nilled element must have no content, and both children stay null. Otherwise the whole
      // content is decoded and anything left over is rejected.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Writes namespaces, then an optional xsi:type, then attributes, then either xsi:nil or the
    /// content. Attributes must precede content, so this order cannot change.
    /// </summary>
    public override void encode(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext, 
      com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
      bool ignoreContent) 
    {

      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and differs from XSD_TYPE. For
      // example, a declared FBBegehrenType produces xsi:type FBBegehrenGmbHAenderung_ELEM, while
      // null writes nothing.
      if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      // With ignoreContent, only xsi:nil="true" is added and the children are not checked, so
      // unset children do not throw.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
          "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }

    /// <summary>
    /// Hides the base type's XSD_TYPE, so encode compares against and announces this element's own
    /// qualified type name.
    /// </summary>
    public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHAenderung_ELEM");

    /// <summary>
    /// Index 0 must stay FBAuszug and index 1 FBAntrag. decodeContent reads them by position to
    /// enforce the child order.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBAuszug"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBAntrag")
    };
  }

  /// <summary>
  /// Deletion-request element with the same shape and decode/encode rules as the change request.
  /// The only differences are that FBAntrag is an FBAntrag_Loeschung_Typ and that XSD_TYPE names
  /// this element.
  /// </summary>
  public class FBBegehrenGmbHLoeschung_ELEM : 
    Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType 
  {
    /// <summary>
    /// Null means FBAuszug is absent; getters throw and encodeContent throws while it stays null.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

    public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug() {
      if (fBAuszug == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
      }
      return fBAuszug;
    }

    public bool isSetFBAuszug() {
      return (fBAuszug != null);
    }

    public void setFBAuszug(
      Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ value) 
    {
      fBAuszug = value;
    }

    public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug {
      get {
        if (fBAuszug == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
        }
        return fBAuszug;
      }
      set {
        fBAuszug = value;
      }
    }

    /// <summary>
    /// Holds the deletion form of FBAntrag, so only FBAntrag_Loeschung_Typ values are accepted by
    /// the setter, the property or decoding.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Loeschung_Typ fBAntrag;

    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Loeschung_Typ getFBAntrag() {
      if (fBAntrag == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
      }
      return fBAntrag;
    }

    public bool isSetFBAntrag() {
      return (fBAntrag != null);
    }

    public void setFBAntrag(
      Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Loeschung_Typ value) 
    {
      fBAntrag = value;
    }

    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Loeschung_Typ FBAntrag {
      get {
        if (fBAntrag == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
        }
        return fBAntrag;
      }
      set {
        fBAntrag = value;
      }
    }

    /// <summary>
    /// Delegates entirely to the base type, as this element has no attributes of its own.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags) {
      base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// Returns false for any attribute the base type rejects; decode ignores the result.
    /// </summary>
    protected override bool decodeAttr(
      System.String name, System.String ns, System.String prefix, System.String text, 
      bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    protected override void encodeAttrs(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      base.encodeAttrs(encoder, xbContext);
    }

    /// <summary>
    /// Requires FBAuszug then FBAntrag after the base content, throwing the same errors in the same
    /// cases. It returns whether a further element follows.
    /// </summary>
    protected override bool decodeContent(System.Xml.XmlTextReader reader, 
      com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) 
    {
      try {
        // False keeps the base type from treating FBAuszug as unexpected trailing content.
        bool startDone = base.decodeContent(reader, xbContext, false);
        if (startDone) {
          System.String particleName=null, nsURI=null;
          particleName = reader.LocalName;
          nsURI = reader.NamespaceURI;
          if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
            namesMatch(
            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, particleName)) 
          {
            fBAuszug = 
              new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBAuszug.decode(reader, xbContext, false, false);
            // Moves to the element after FBAuszug and refreshes the names used for the FBAntrag
            // check.
            startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (startDone) {
              particleName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            // A wrongly named element is reported by name; a missing element is reported as
            // fBAuszug not occurring.
            if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "fBAuszug");
          }
          if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
            namesMatch(
            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, particleName)) 
          {
            // Decodes the child as the deletion variant of FBAntrag.
            fBAntrag = 
              new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Loeschung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBAntrag.decode(reader, xbContext, false, false);
            startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            // If no element follows FBAuszug, the occurrence error names fBAntrag.
            if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "fBAntrag");
          }
          // A third element after FBAntrag is rejected only when the caller asked for all content.
          if (decodeAllContent &&
            startDone) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // Reached when the base content leaves no element for the two required children.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        return startDone; 
      }
      catch (System.Xml.XmlException e) {
        // Lets callers catch only XBException for both malformed XML and content errors.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes base content, FBAuszug and FBAntrag in decode order; each child throws if unset, at
    /// the moment its turn comes.
    /// </summary>
    protected override void encodeContent(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext) 
    {
      base.encodeContent(encoder, xbContext);
      if (fBAuszug == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
      }
      encoder.encodeStartElement("FBAuszug", 
        _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      fBAuszug.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (fBAntrag == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
      }
      encoder.encodeStartElement("FBAntrag", 
        _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      fBAntrag.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Same sequence as the change request: namespaces, empty flag, non-xsi and non-xmlns
    /// attributes, validation, then nil check or full content.
    /// </summary>
    public override void decode(System.Xml.XmlTextReader reader, 
      com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

      base.decodeNamespaces(reader);
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

      for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
        moreAttrs = reader.MoveToNextAttribute())
      {
        System.String attrVal = reader.Value;
        System.String ns = reader.NamespaceURI;
        System.String attrName = reader.LocalName;
        System.String prefix = reader.Prefix;
        // Ordinal comparison against the two reserved namespace URIs; all other attributes reach
        // decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(attrName, ns, prefix, attrVal, null, xbContext);
        }
      }
      validateAttrs(null);

      // A nilled element must be empty and leaves both children null.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Adds xsi:type only when a given declared type differs from this element's XSD_TYPE. It
    /// writes xsi:nil instead of content when ignoreContent is true.
    /// </summary>
    public override void encode(
      com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
      com.objsys.xbinder.runtime.XBContext xbContext, 
      com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
      bool ignoreContent) 
    {

      base.encodeNamespaces(encoder);
      if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
          "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }

    /// <summary>
    /// Used both to detect a differing declared type and as the xsi:type value.
    /// </summary>
    public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung_ELEM");

    /// <summary>
    /// Position matters: decodeContent checks index 0 for FBAuszug and index 1 for FBAntrag.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBAuszug"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBAntrag")
    };
  }

  /// <summary>
  /// Document codec whose only accepted root element is FBBegehrenGmbHGruendung. It reads or writes
  /// that root and delegates its inside to an FBBegehrenGmbHGruendung_ELEM.
  /// </summary>
  public class FBBegehrenGmbHGruendung_CC : 
    com.objsys.xbinder.runtime.XBDocumentCodec 
  {
    protected bool elementEmpty;

    /// <summary>
    /// The decoded or to-be-encoded root object; null until set or decoded.
    /// </summary>
    protected FBBegehrenGmbHGruendung_ELEM fBBegehrenGmbHGruendung;

    /// <summary>
    /// Throws when no root is held; isSetFBBegehrenGmbHGruendung tests without throwing.
    /// </summary>
    public FBBegehrenGmbHGruendung_ELEM getFBBegehrenGmbHGruendung() {
      if (fBBegehrenGmbHGruendung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
      }
      return fBBegehrenGmbHGruendung;
    }

    public bool isSetFBBegehrenGmbHGruendung() {
      return (fBBegehrenGmbHGruendung != null);
    }

    public void setFBBegehrenGmbHGruendung(
      FBBegehrenGmbHGruendung_ELEM value) 
    {
      fBBegehrenGmbHGruendung = value;
    }

    public FBBegehrenGmbHGruendung_ELEM FBBegehrenGmbHGruendung {
      get {
        if (fBBegehrenGmbHGruendung == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
        }
        return fBBegehrenGmbHGruendung;
      }
      set {
        fBBegehrenGmbHGruendung = value;
      }
    }

    /// <summary>
    /// Entry point for reading. It readies the reader via beginDocumentDecode and decodes with this
    /// codec's own _xbContext.
    /// </summary>
    public void decodeDocument(System.Xml.XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    /// <summary>
    /// Entry point for writing. It starts the document, then encodes the root with the same
    /// _xbContext that decodeDocument used.
    /// </summary>
    public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }

    /// <summary>
    /// Clears schema-location attributes first, so values from an earlier decode with the same
    /// context do not leak into this one. startDone starts as true because the reader is expected
    /// to sit on the root element.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
      xbContext.clearSchemaLocationAttrs();
      try {
        System.String particleName=null, nsURI=null;
        particleName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        bool startDone = true;
        if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
          namesMatch(
          (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, particleName)) 
        {
          fBBegehrenGmbHGruendung = 
            new FBBegehrenGmbHGruendung_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBBegehrenGmbHGruendung.decode(reader, xbContext, false, false);
         startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          // A root with any other name throws as unexpected. The occurrence error after it cannot
          // be reached while startDone starts as true.
          if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(
            0, "fBBegehrenGmbHGruendung");
        }
        // Any element still found after the root's content is rejected, so exactly one root is
        // accepted.
        if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      catch (System.Xml.XmlException e) {
        // Exposes malformed XML as XBException like every other decode failure.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Requires a root object and writes its tag with the _FdbBegehrenGmbH namespace.
    /// Schema-location attributes from the context go on the root element before its content.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (fBBegehrenGmbHGruendung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
      }
      encoder.encodeStartElement("FBBegehrenGmbHGruendung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenGmbHGruendung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// One context per codec instance, so decoding and then encoding with the same codec carries
    /// the recorded schema locations into the output.
    /// </summary>
    public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
    /// <summary>
    /// Single entry naming the only accepted root element; decode reads it as index 0.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHGruendung")
    };
  }

  /// <summary>
  /// Document codec for the FBBegehrenGmbHAenderung root, built on FBBegehrenGmbHAenderung_ELEM
  /// shown above.
  /// </summary>
  public class FBBegehrenGmbHAenderung_CC : 
    com.objsys.xbinder.runtime.XBDocumentCodec 
  {
    protected bool elementEmpty;

    protected FBBegehrenGmbHAenderung_ELEM fBBegehrenGmbHAenderung;

    /// <summary>
    /// Throws XBException when no root has been set or decoded.
    /// </summary>
    public FBBegehrenGmbHAenderung_ELEM getFBBegehrenGmbHAenderung() {
      if (fBBegehrenGmbHAenderung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
      }
      return fBBegehrenGmbHAenderung;
    }

    /// <summary>
    /// Lets callers test for a decoded root without triggering the getter's exception.
    /// </summary>
    public bool isSetFBBegehrenGmbHAenderung() {
      return (fBBegehrenGmbHAenderung != null);
    }

    public void setFBBegehrenGmbHAenderung(
      FBBegehrenGmbHAenderung_ELEM value) 
    {
      fBBegehrenGmbHAenderung = value;
    }

    public FBBegehrenGmbHAenderung_ELEM FBBegehrenGmbHAenderung {
      get {
        if (fBBegehrenGmbHAenderung == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
        }
        return fBBegehrenGmbHAenderung;
      }
      set {
        fBBegehrenGmbHAenderung = value;
      }
    }

    /// <summary>
    /// Reads a whole document into fBBegehrenGmbHAenderung using this instance's context.
    /// </summary>
    public void decodeDocument(System.Xml.XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    /// <summary>
    /// Writes the start of the document, then the root element, using the shared context.
    /// </summary>
    public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }

    /// <summary>
    /// Clears old schema locations, checks the root name, then decodes the element with isNilled
    /// false so its content is fully read. Trailing elements cause an error.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
      xbContext.clearSchemaLocationAttrs();
      try {
        System.String particleName=null, nsURI=null;
        particleName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        bool startDone = true;
        if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
          namesMatch(
          (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, particleName)) 
        {
          // Assigned before its decode runs, so a failing decode leaves a partly filled root in
          // this codec.
          fBBegehrenGmbHAenderung = 
            new FBBegehrenGmbHAenderung_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBBegehrenGmbHAenderung.decode(reader, xbContext, false, false);
         startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(
            0, "fBBegehrenGmbHAenderung");
        }
        // Rejects a second top-level element after the root.
        if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      catch (System.Xml.XmlException e) {
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Passing null as the declared type means the element's encode writes no xsi:type. false for
    /// ignoreContent makes it write both children.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (fBBegehrenGmbHAenderung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
      }
      encoder.encodeStartElement("FBBegehrenGmbHAenderung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenGmbHAenderung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Holds the schema-location attributes between decodeDocument and encodeDocument on the same
    /// instance.
    /// </summary>
    public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
    protected static System.Object[] particleInfo = new System.Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHAenderung")
    };
  }

  /// <summary>
  /// Document codec for the FBBegehrenGmbHLoeschung root, delegating content to
  /// FBBegehrenGmbHLoeschung_ELEM.
  /// </summary>
  public class FBBegehrenGmbHLoeschung_CC : 
    com.objsys.xbinder.runtime.XBDocumentCodec 
  {
    protected bool elementEmpty;

    protected FBBegehrenGmbHLoeschung_ELEM fBBegehrenGmbHLoeschung;

    /// <summary>
    /// Throws XBException when no root is held.
    /// </summary>
    public FBBegehrenGmbHLoeschung_ELEM getFBBegehrenGmbHLoeschung() {
      if (fBBegehrenGmbHLoeschung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
      }
      return fBBegehrenGmbHLoeschung;
    }

    public bool isSetFBBegehrenGmbHLoeschung() {
      return (fBBegehrenGmbHLoeschung != null);
    }

    public void setFBBegehrenGmbHLoeschung(
      FBBegehrenGmbHLoeschung_ELEM value) 
    {
      fBBegehrenGmbHLoeschung = value;
    }

    public FBBegehrenGmbHLoeschung_ELEM FBBegehrenGmbHLoeschung {
      get {
        if (fBBegehrenGmbHLoeschung == null) {
          throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
        }
        return fBBegehrenGmbHLoeschung;
      }
      set {
        fBBegehrenGmbHLoeschung = value;
      }
    }

    /// <summary>
    /// Prepares the reader and decodes with this codec's own context.
    /// </summary>
    public void decodeDocument(System.Xml.XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    /// <summary>
    /// Starts the document before writing the root so the encoder's output is a complete document.
    /// </summary>
    public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }

    /// <summary>
    /// Accepts exactly one FBBegehrenGmbHLoeschung root. Any other name, or any element after the
    /// root, throws XBUnexpectedElementException.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
      xbContext.clearSchemaLocationAttrs();
      try {
        System.String particleName=null, nsURI=null;
        particleName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        bool startDone = true;
        if (startDone&& com.objsys.xbinder.runtime.XBQualifiedName.
          namesMatch(
          (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, particleName)) 
        {
          fBBegehrenGmbHLoeschung = 
            new FBBegehrenGmbHLoeschung_ELEM();
          // Stores schema-location attributes from the root in the context, where encode later
          // writes them back.
          xbContext.decodeSchemaLocationAttrs(reader);
          fBBegehrenGmbHLoeschung.decode(reader, xbContext, false, false);
         startDone = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, particleName);
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(
            0, "fBBegehrenGmbHLoeschung");
        }
        // Anything after the root element is an error.
        if (startDone) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      catch (System.Xml.XmlException e) {
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Throws before writing anything when the root is unset. Otherwise it writes the root tag, the
    /// context's schema locations, and the element without xsi:type.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (fBBegehrenGmbHLoeschung == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
      }
      encoder.encodeStartElement("FBBegehrenGmbHLoeschung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenGmbHLoeschung.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Public so a caller can inspect or replace the context shared by decode and encode.
    /// </summary>
    public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
    /// <summary>
    /// Names the only root element that decode accepts.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung")
    };
  }
}
