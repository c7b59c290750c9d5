/*
 * Holds one element value with two optional attributes, FNR and PRUEFSUMME, and up to three
 * optional child elements, and converts it to and from XML. decode passes each attribute to
 * decodeAttr, then, unless the element is nilled, reads children with decodeContent, which accepts
 * them only in the order of particleInfo. encode writes namespaces, an optional xsi:type, the
 * attributes through encodeAttrs and then every non-null child in that same order, so decoded
 * values encode back in an accepted order. The caller opens and closes the surrounding element;
 * this type fills only its tag and content.
 */
using System;
using com.objsys.xbinder.runtime;

using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU {

public class FBAntrag_Loeschung_Typ: XBComplexType {
   protected string fNR;
   /// <summary>
   /// The string attributes keep a separate set flag, so setFNR(null) still counts as set, while
   /// setFNR() clears the flag and leaves the old string in place.
   /// </summary>
   protected bool _set_fNR;
   protected string pRUEFSUMME;
   protected bool _set_pRUEFSUMME;
   /// <summary>
   /// Set by decode from the reader before attributes are visited, and read by decodeContent to
   /// skip child parsing.
   /// </summary>
   protected bool elementEmpty;
   protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
   protected FIRMA_Loeschung_Typ fIRMA;
   protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
   public string getFNR () {
      if (!_set_fNR) { throw new XBException ("field fNR not set"); } return fNR;
   }
   public bool isSetFNR () {
     return _set_fNR;
   }
   public void setFNR (string value) {
      fNR = value; _set_fNR = true;
   }
    /// <summary>
    /// Clears only the flag; the getter then throws and encodeAttrs leaves the attribute out.
    /// </summary>
    public void setFNR() { _set_fNR = false; }
   public string FNR {
      set { fNR = value; _set_fNR = true; }
      get { if (!_set_fNR) { throw new XBException ("field fNR not set"); } return fNR; }
   }
   public string getPRUEFSUMME () {
      if (!_set_pRUEFSUMME) { throw new XBException ("field pRUEFSUMME not set"); } return pRUEFSUMME;
   }
   public bool isSetPRUEFSUMME () {
     return _set_pRUEFSUMME;
   }
   public void setPRUEFSUMME (string value) {
      pRUEFSUMME = value; _set_pRUEFSUMME = true;
   }
    public void setPRUEFSUMME() { _set_pRUEFSUMME = false; }
   public string PRUEFSUMME {
      set { pRUEFSUMME = value; _set_pRUEFSUMME = true; }
      get { if (!_set_pRUEFSUMME) { throw new XBException ("field pRUEFSUMME not set"); } return pRUEFSUMME; }
   }
   public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ getSACHVERHALT () {
      if (sACHVERHALT==null) { throw new XBException ("field sACHVERHALT not set"); } return sACHVERHALT;
   }
   public bool isSetSACHVERHALT () {
     return sACHVERHALT!=null;
   }
   public void setSACHVERHALT (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ value) {
      sACHVERHALT = value;
   }
   public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
      set { sACHVERHALT = value; }
      get { if (sACHVERHALT==null) { throw new XBException ("field sACHVERHALT not set"); } return sACHVERHALT; }
   }
   public FIRMA_Loeschung_Typ getFIRMA () {
      if (fIRMA==null) { throw new XBException ("field fIRMA not set"); } return fIRMA;
   }
   public bool isSetFIRMA () {
     return fIRMA!=null;
   }
   public void setFIRMA (FIRMA_Loeschung_Typ value) {
      fIRMA = value;
   }
   public FIRMA_Loeschung_Typ FIRMA {
      set { fIRMA = value; }
      get { if (fIRMA==null) { throw new XBException ("field fIRMA not set"); } return fIRMA; }
   }
   public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG () {
      if (kUMULIERTER_ANTRAG==null) { throw new XBException ("field kUMULIERTER_ANTRAG not set"); } return kUMULIERTER_ANTRAG;
   }
   public bool isSetKUMULIERTER_ANTRAG () {
     return kUMULIERTER_ANTRAG!=null;
   }
   public void setKUMULIERTER_ANTRAG (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
      kUMULIERTER_ANTRAG = value;
   }
   public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
      set { kUMULIERTER_ANTRAG = value; }
      get { if (kUMULIERTER_ANTRAG==null) { throw new XBException ("field kUMULIERTER_ANTRAG not set"); } return kUMULIERTER_ANTRAG; }
   }
   /// <summary>
   /// Empty body, so no attribute is required and missing FNR or PRUEFSUMME is not reported.
   /// </summary>
   protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
   }
   protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      // Both local name and namespace must match; a FNR attribute in another namespace falls
      // through and returns false.
      if (name.CompareTo("FNR") == 0 && ns.CompareTo(_FdbAntragEU.NS_URI) == 0) {
        // FNR text goes through FBFNR.decode, whereas PRUEFSUMME below is stored as the raw text.
        fNR = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.decode (text, xbContext);
        _set_fNR = true;
        return true;
      }
      if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo(_FdbAntragEU.NS_URI) == 0) {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }
      // decode does not look at this result, so attributes not handled here are passed over
      // without error.
      return false;
   }
   protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        if (_set_fNR) {
          // FNR is encoded back through FBFNR, mirroring decodeAttr, and attributes whose flag is
          // clear are omitted.
          string value = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.encode (fNR, xbContext);
          encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, value);
        }
        if (_set_pRUEFSUMME) {
          string value = pRUEFSUMME;
          encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, value);
        }
     }
   protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent) {
      try {
         bool searchingMatch;
         // An empty element has no children, so all three particle checks fail and the fields keep
         // whatever values they had.
         if (elementEmpty) { searchingMatch = false; }
         else { searchingMatch = XMLStreamHelper.moveToContentElement (reader); }
         String name = null;
         String ns = null;
         name = reader.LocalName; ns = reader.NamespaceURI;
         // Each particle is tried once, in schema order, and consumed only if the current element
         // matches. Example with children FIRMA then SACHVERHALT: this check fails, FIRMA is read
         // by the next one, SACHVERHALT is then compared only with KUMULIERTER_ANTRAG, fails, and
         // the check near the end throws.
         if (searchingMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            sACHVERHALT.decode (reader, xbContext, false, false);
            searchingMatch = XMLStreamHelper.moveToContentElement (reader);
            // Name and namespace are refreshed only while another element follows, so the next
            // check sees the new element.
            if (searchingMatch) { name = reader.LocalName; ns = reader.NamespaceURI; }
         }
         if (searchingMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
            fIRMA = new FIRMA_Loeschung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            fIRMA.decode (reader, xbContext, false, false);
            searchingMatch = XMLStreamHelper.moveToContentElement (reader);
            if (searchingMatch) { name = reader.LocalName; ns = reader.NamespaceURI; }
         }
         if (searchingMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
            kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            kUMULIERTER_ANTRAG.decode (reader, xbContext, false, false);
            // No refresh is needed after the last particle, since only the leftover check uses the
            // reader afterwards.
            searchingMatch = XMLStreamHelper.moveToContentElement (reader);
         }
         // With decodeAllContent false, a leftover element is not an error; true is returned so
         // the caller can continue reading.
         if (decodeAllContent && searchingMatch) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
         }
         return searchingMatch;
      } catch (XmlException e) { throw new XBException (e.ToString(), e); }
   }
   protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
      // Each child gets its own start and end tag here, since the child's encode writes only into
      // an element already open.
      if (sACHVERHALT!=null) {
        encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
         sACHVERHALT.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (fIRMA!=null) {
        encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
         fIRMA.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (kUMULIERTER_ANTRAG!=null) {
        encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
         kUMULIERTER_ANTRAG.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
   }
  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
                              bool hasDefault) {
    decodeNamespaces (reader);
    // Checked while the reader is still on the element itself, before the loop moves it onto the
    // attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool haveAttr = reader.MoveToFirstAttribute (); haveAttr;
                                             haveAttr = reader.MoveToNextAttribute ()) {
      string text = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // Attributes in the schema-instance namespace and namespace declarations never reach
      // decodeAttr.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr (name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs (null);
    // A nilled element must be empty; its attributes are still decoded but content is not.
    if (isNilled) { XMLStreamHelper.assertEmptyElement (reader); return; }
    decodeContent (reader, xbContext, true);
  }
  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
                              XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces (encoder);
    // xsi:type is written only when the caller names a declared type that differs from this type's
    // XSD_TYPE.
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
      encoder.encodeXsiType (XSD_TYPE);
    }
    encodeAttrs (encoder, xbContext);
    // ignoreContent writes the element as nil after its attributes, and no child is encoded.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent (encoder, xbContext);
  }
   public FBAntrag_Loeschung_Typ () {}
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName 
                     (_FdbAntragEU.NS_URI, "FBAntrag_Loeschung_Typ");
   /// <summary>
   /// Child names in the order decodeContent tries them; indexes 0, 1 and 2 match its three checks.
   /// </summary>
   protected static Object[] particleInfo = { 
      new XBQualifiedName (_FdbAntragEU.NS_URI, "SACHVERHALT"),  
      new XBQualifiedName (_FdbAntragEU.NS_URI, "FIRMA"),  
      new XBQualifiedName (_FdbAntragEU.NS_URI, "KUMULIERTER_ANTRAG")  
   };
}


}
