/*
 * Converts one VERAENDERUNG element between XML and four string fields: FNR, VNR, VOLLZUGSDATUM
 * and ARTDERVERAENDERUNG. decode first reads namespaces, the empty flag and the attributes, then
 * either checks a nilled element for emptiness or passes the reader to decodeContent.
 * decodeContent requires the four children in that fixed order, each exactly once. encode mirrors
 * this by writing namespaces, an optional xsi:type, and then either xsi:nil or the four children
 * through encodeContent. On input the particleInfo names drive matching, while on output the
 * namespace URI and prefix come from _veraenderungenFirmaResponse.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaResponse {

/// <summary>
/// Basic complex type which has simple or complex content
/// and may have attributes: (1)VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG
/// </summary>
public class VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG : XBComplexType
{
        /// <summary>
        /// Compared with the declared type in encode; when the two differ, this name is written out
        /// as xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG");
    /// <summary>
    /// Set by decode before decodeContent runs; when it is true, decodeContent does not move the
    /// reader and reports the missing children as XBOccurrencesException(0).
    /// </summary>
    protected bool  elementEmpty = false; 
    protected string  fNR; 
    protected string  vNR; 
    protected string  vOLLZUGSDATUM; 
    protected string  aRTDERVERAENDERUNG; 

   /// <summary>
   /// Expected child names in schema order; decodeContent checks index 0 to 3 in turn, so
   /// reordering the entries changes which field each element lands in.
   /// </summary>
   protected static object[] particleInfo = new object[]{ 

    // Class info for: 'FNR'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "FNR"), 

    // Class info for: 'VNR'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VNR"), 

    // Class info for: 'VOLLZUGSDATUM'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VOLLZUGSDATUM"), 

    // Class info for: 'ARTDERVERAENDERUNG'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "ARTDERVERAENDERUNG")
  };


  public string  getFNR () {
    return fNR; 
  }

  public void  setFNR (string  value) {
    fNR = value;
  }

  public string FNR {
    get {
      return fNR;
    }
    set {
      fNR=value;
    }
  }


  public string  getVNR () {
    return vNR; 
  }

  public void  setVNR (string  value) {
    vNR = value;
  }

  public string VNR {
    get {
      return vNR;
    }
    set {
      vNR=value;
    }
  }


  public string  getVOLLZUGSDATUM () {
    return vOLLZUGSDATUM; 
  }

  public void  setVOLLZUGSDATUM (string  value) {
    vOLLZUGSDATUM = value;
  }

  public string VOLLZUGSDATUM {
    get {
      return vOLLZUGSDATUM;
    }
    set {
      vOLLZUGSDATUM=value;
    }
  }


  public string  getARTDERVERAENDERUNG () {
    return aRTDERVERAENDERUNG; 
  }

  public void  setARTDERVERAENDERUNG (string  value) {
    aRTDERVERAENDERUNG = value;
  }

  public string ARTDERVERAENDERUNG {
    get {
      return aRTDERVERAENDERUNG;
    }
    set {
      aRTDERVERAENDERUNG=value;
    }
  }

  // start of complex type base class 

  protected virtual void validateAttrs (bool[] _attrPresenceFlags) {

  }

  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {

    return false;
  }

  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {

  }

  /// <summary>
  /// Each matched child is read with ReadString, and the reader then moves to the next element;
  /// lname and nsUri are refreshed only when another element exists. The return value tells whether
  /// an element follows the last child, but with decodeAllContent true that case throws instead, so
  /// decode only ever gets false.
  /// </summary>
  protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

    try {

      bool moreElems;

      // An empty element has no children to visit, so the reader is left in place and the else
      // branch at the end throws.
      if (elementEmpty) moreElems = false;
      else moreElems = XMLStreamHelper.moveToContentElement (reader);

      if (moreElems) {
        string lname;
        string nsUri;
        lname = reader.LocalName;
        nsUri = reader.NamespaceURI;

        // This first test always runs with moreElems true, so a wrong first child gives
        // XBUnexpectedElementException and never an occurrences error.
        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, lname)) {
          // FNR
          xbContext.decodeSchemaLocationAttrs(reader);
          string  fNR8;
          fNR8 = reader.ReadString();
          fNR = fNR8;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);

          if (moreElems) {
            lname = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        else {
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "fNR");
        }

        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, lname)) {
          // VNR
          xbContext.decodeSchemaLocationAttrs(reader);
          string  vNR9;
          vNR9 = reader.ReadString();
          vNR = vNR9;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);

          if (moreElems) {
            lname = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        else {
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "vNR");
        }

        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, lname)) {
          // VOLLZUGSDATUM
          xbContext.decodeSchemaLocationAttrs(reader);
          string  vOLLZUGSDATUM10;
          vOLLZUGSDATUM10 = reader.ReadString();
          // Only this value is whitespace-collapsed; the other three strings keep the text exactly
          // as ReadString returned it.
          vOLLZUGSDATUM10 = XBSimpleType.whitespaceCollapse(vOLLZUGSDATUM10);
          vOLLZUGSDATUM = vOLLZUGSDATUM10;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);

          if (moreElems) {
            lname = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        else {
          // For input holding only FNR and VNR, moreElems is false by this point, so the error is
          // XBOccurrencesException naming vOLLZUGSDATUM; a fifth element in place of this child
          // gives XBUnexpectedElementException instead.
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "vOLLZUGSDATUM");
        }

        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, lname)) {
          // ARTDERVERAENDERUNG
          xbContext.decodeSchemaLocationAttrs(reader);
          string  aRTDERVERAENDERUNG11;
          aRTDERVERAENDERUNG11 = reader.ReadString();
          aRTDERVERAENDERUNG = aRTDERVERAENDERUNG11;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);
        }
        else {
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "aRTDERVERAENDERUNG");
        }

        // With decodeAllContent true, any element after ARTDERVERAENDERUNG is rejected rather than
        // left for the caller.
        if (decodeAllContent && moreElems) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      else throw new XBOccurrencesException(0);

      return moreElems;
    }
    catch ( System.Xml.XmlException e ) {
      // Only XmlException is wrapped, with its full ToString text as the message; XB exceptions
      // thrown above pass through unchanged.
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes the children in the same order that decodeContent requires, so the output decodes back
  /// into the same fields; no field is checked for null here.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

    encoder.encodeStartElement ("FNR", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
    string  fNR1 = fNR;
    encoder.encodeChars (fNR1);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("VNR", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
    string  vNR2 = vNR;
    encoder.encodeChars (vNR2);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("VOLLZUGSDATUM", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
    string  vOLLZUGSDATUM3 = vOLLZUGSDATUM;
    encoder.encodeChars (vOLLZUGSDATUM3);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("ARTDERVERAENDERUNG", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
    string  aRTDERVERAENDERUNG4 = aRTDERVERAENDERUNG;
    encoder.encodeChars (aRTDERVERAENDERUNG4);
    encoder.encodeEndElement ();
  }


  /// <summary>
  /// Handles attributes while the reader is still on the start tag, and only then the child
  /// content.
  /// </summary>
  public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    base.decodeNamespaces(reader);
    // Recorded before the attribute loop moves the reader and read later by decodeContent.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    bool ok = reader.MoveToFirstAttribute();

    while (ok) {
      string text = reader.Value;
      string attrNs = reader.NamespaceURI;
      string attrLocal = reader.LocalName;
      string attrPfx = reader.Prefix;
      // Schema-instance and xmlns attributes are skipped; all others reach decodeAttr, which
      // returns false for every name, so they have no effect.
      if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        decodeAttr(attrLocal, attrNs, attrPfx, text, null, xbContext);

      ok = reader.MoveToNextAttribute();
    }

    validateAttrs (null);

    // A nilled element must be empty, and its fields keep their current values because
    // decodeContent is never called.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement (reader);
      return;
    }

    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// elemDeclType is the type the caller declared for this element; ignoreContent makes the element
  /// nil.
  /// </summary>
  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
    XBQualifiedName elemDeclType, bool ignoreContent) {

    base.encodeNamespaces(encoder);

    // A null declared type or one equal to XSD_TYPE writes no xsi:type.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType (XSD_TYPE);

    encodeAttrs (encoder, xbContext);

    // Writes xsi:nil="true" and returns before encodeContent, so none of the four fields appear in
    // the output.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    return;
    }

    encodeContent(encoder, xbContext);
  }
  // end of complex type base class 

  //
  // Constructors
  //
	public VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG () {
	}
}  // class VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG

}
