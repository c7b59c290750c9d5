/*
 * Holds one request element of the FBAntragOG namespace in memory and converts it between XML and
 * objects. decode reads the FNR and PRUEFSUMME attributes through decodeAttr and then calls
 * decodeContent, which walks the child elements in a fixed order: SACHVERHALT, FIRMA, FUNKTION,
 * any number of ZWEIGNIEDERLASSUNG, any number of PERSON, then KUMULIERTER_ANTRAG. Each child is
 * handed to its own type's decode. encode mirrors this by writing the attributes through
 * encodeAttrs and then the children in the same order through encodeContent. The two attributes
 * track presence with separate flags, while a child counts as present when its field is non-null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG {
using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

public class FBAntrag_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute has to be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
        "FBAntrag_Typ");

    protected string fNR;
    /// <summary>
    /// The flag, not the value, decides whether getFNR throws and whether encodeAttrs writes the
    /// attribute, so setting a null string still counts as set.
    /// </summary>
    protected bool _set_fNR = false;

    protected string pRUEFSUMME;
    protected bool _set_pRUEFSUMME = false;

    /// <summary>
    /// Set by decode from the reader before the attributes are read; when true, decodeContent
    /// reports no content without moving the reader.
    /// </summary>
    protected bool elementEmpty;
    protected SACHVERHALT_Typ sACHVERHALT = null;
    protected FIRMA_Typ fIRMA = null;
    protected FUN_Typ fUNKTION = null;
    /// <summary>
    /// Both lists start as null, which isSet reports as unset; the getters create an empty list on
    /// first access, so merely reading a list makes its isSet method return true.
    /// </summary>
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG = null;
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ> pERSON = null;
    protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG = null;
    /// <summary>
    /// Expected child element names in schema order; decodeContent uses indexes 0 to 5 to match
    /// each child, so this order must stay aligned with the order of its blocks.
    /// </summary>
    protected static object[] particleInfo = new object[] {
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "SACHVERHALT"),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "FIRMA"),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "FUNKTION"),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "ZWEIGNIEDERLASSUNG"),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "PERSON"),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "KUMULIERTER_ANTRAG"),
    };

    /// <summary>
    /// Throws XBException instead of returning null when the attribute is absent, so callers of an
    /// optional attribute check isSetFNR first.
    /// </summary>
    public string getFNR() {
       if      (!_set_fNR)
          throw new XBException("field fNR not set");

       return fNR;
    }

    public bool   isSetFNR() {
       return _set_fNR;
    }

    public void   setFNR(string value) {
       fNR = value;
       _set_fNR = true;
    }

    /// <summary>
    /// The parameterless overload only clears the presence flag and leaves the old string in fNR;
    /// encodeAttrs then omits the attribute.
    /// </summary>
    public void   setFNR() {
       _set_fNR = false;
    }

    /// <summary>
    /// Shares the field and flag with getFNR and setFNR, so the property and the methods can be
    /// mixed freely.
    /// </summary>
    public string FNR { get {
       if      (!_set_fNR)
          throw new XBException("field fNR not set");

       return fNR;
    } set {
       fNR = value;
       _set_fNR = true;
    }
    }

    /// <summary>
    /// PRUEFSUMME follows the FNR pattern, but it is stored and written as plain text with no
    /// conversion in decodeAttr or encodeAttrs.
    /// </summary>
    public string getPRUEFSUMME() {
       if      (!_set_pRUEFSUMME)
          throw new XBException("field pRUEFSUMME not set");

       return pRUEFSUMME;
    }

    public bool   isSetPRUEFSUMME() {
       return _set_pRUEFSUMME;
    }

    public void   setPRUEFSUMME(string value) {
       pRUEFSUMME = value;
       _set_pRUEFSUMME = true;
    }

    public void   setPRUEFSUMME() {
       _set_pRUEFSUMME = false;
    }

    public string PRUEFSUMME { get {
       if      (!_set_pRUEFSUMME)
          throw new XBException("field pRUEFSUMME not set");

       return pRUEFSUMME;
    } set {
       pRUEFSUMME = value;
       _set_pRUEFSUMME = true;
    }
    }

    /// <summary>
    /// For child elements, null means absent: the getter throws, and setting null makes
    /// isSetSACHVERHALT false and makes encodeContent skip the element.
    /// </summary>
    public SACHVERHALT_Typ getSACHVERHALT() {
       if      (sACHVERHALT == null)
          throw new XBException("field sACHVERHALT not set");

       return sACHVERHALT;
    }

    public bool              isSetSACHVERHALT() {
       return sACHVERHALT != null;
    }

    public void              setSACHVERHALT(SACHVERHALT_Typ value) {
       sACHVERHALT = value;
    }

    public SACHVERHALT_Typ SACHVERHALT { get {
       if      (sACHVERHALT == null)
          throw new XBException("field sACHVERHALT not set");

       return sACHVERHALT;
    } set {
       sACHVERHALT = value;
    }
    }

    public FIRMA_Typ getFIRMA() {
       if      (fIRMA == null)
          throw new XBException("field fIRMA not set");

       return fIRMA;
    }

    public bool        isSetFIRMA() {
       return fIRMA != null;
    }

    public void        setFIRMA(FIRMA_Typ value) {
       fIRMA = value;
    }

    public FIRMA_Typ FIRMA { get {
       if      (fIRMA == null)
          throw new XBException("field fIRMA not set");

       return fIRMA;
    } set {
       fIRMA = value;
    }
    }

    public FUN_Typ getFUNKTION() {
       if      (fUNKTION == null)
          throw new XBException("field fUNKTION not set");

       return fUNKTION;
    }

    public bool       isSetFUNKTION() {
       return fUNKTION != null;
    }

    public void       setFUNKTION(FUN_Typ value) {
       fUNKTION = value;
    }

    public FUN_Typ FUNKTION { get {
       if      (fUNKTION == null)
          throw new XBException("field fUNKTION not set");

       return fUNKTION;
    } set {
       fUNKTION = value;
    }
    }

    /// <summary>
    /// Returns the live list, so items added to it are exactly what encodeContent later writes.
    /// </summary>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG() {
       if (zWEIGNIEDERLASSUNG == null)
          zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ>();
       return zWEIGNIEDERLASSUNG;
    }

    public bool   isSetZWEIGNIEDERLASSUNG() {
       return zWEIGNIEDERLASSUNG != null;
    }

    /// <summary>
    /// encodeContent writes nothing both for a null list and for an empty one.
    /// </summary>
    public void   unsetZWEIGNIEDERLASSUNG() {
       zWEIGNIEDERLASSUNG = null;
    }

    /// <summary>
    /// There is no setter, so the contents change through the returned list, or the list is cleared
    /// back to null with unsetZWEIGNIEDERLASSUNG.
    /// </summary>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG { get {
       if (zWEIGNIEDERLASSUNG == null)
          zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ>();
       return zWEIGNIEDERLASSUNG;
    }
    }

    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ> getPERSON() {
       if (pERSON == null)
          pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ>();
       return pERSON;
    }

    public bool   isSetPERSON() {
       return pERSON != null;
    }

    public void   unsetPERSON() {
       pERSON = null;
    }

    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ> PERSON { get {
       if (pERSON == null)
          pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ>();
       return pERSON;
    }
    }

    public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
       if      (kUMULIERTER_ANTRAG == null)
          throw new XBException("field kUMULIERTER_ANTRAG not set");

       return kUMULIERTER_ANTRAG;
    }

    public bool                   isSetKUMULIERTER_ANTRAG() {
       return kUMULIERTER_ANTRAG != null;
    }

    public void                   setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
       kUMULIERTER_ANTRAG = value;
    }

    public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG { get {
       if      (kUMULIERTER_ANTRAG == null)
          throw new XBException("field kUMULIERTER_ANTRAG not set");

       return kUMULIERTER_ANTRAG;
    } set {
       kUMULIERTER_ANTRAG = value;
    }
    }

    /// <summary>
    /// Neither attribute is required, so nothing is checked; decode passes null for the flags
    /// array.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Consumes an attribute only when both the local name and the FBAntragOG namespace match,
    /// returning true. An unprefixed attribute has no namespace and so does not match. decode
    /// ignores the false result, so unknown attributes are dropped without error.
    /// </summary>
    protected virtual bool decodeAttr(String name,
     String      ns,
     String      prefix,
     String      text,
     bool[]      _attrPresenceFlags,
     XBContext   xbContext) {
      if (name.CompareTo("FNR") == 0 &&
       ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG") == 0) {
        // FNR text goes through FBFNR.decode with the context before it is stored, while
        // PRUEFSUMME is stored as read.
        fNR = FBFNR.decode(text, xbContext);
        _set_fNR = true;
        return true;
      }
      if (name.CompareTo("PRUEFSUMME") == 0 &&
       ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG") == 0) {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Writes each attribute only when its flag is set, using the FBAntragOG namespace and prefix;
    /// FNR is passed through FBFNR.encode, mirroring decodeAttr.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      if (_set_fNR) {
         String _lv_fNR;

         _lv_fNR = FBFNR.encode(fNR, xbContext);

         encoder.encodeAttr("FNR", _FdbAntragOG.NS_URI,
          _FdbAntragOG.NS_PREFIX, _lv_fNR);
      }
      if (_set_pRUEFSUMME) {
         String _lv_pRUEFSUMME;

         _lv_pRUEFSUMME = pRUEFSUMME;

         encoder.encodeAttr("PRUEFSUMME", _FdbAntragOG.NS_URI,
          _FdbAntragOG.NS_PREFIX, _lv_pRUEFSUMME);
      }
    }

    /// <summary>
    /// Returns whether the reader is left on an unconsumed element. Each child is decoded only if
    /// the current element name matches its particleInfo entry, and afterwards the reader advances
    /// and the name is refreshed, so an absent child falls through to the next check. Example: for
    /// children FIRMA, PERSON, PERSON, the SACHVERHALT check fails, FIRMA is decoded, the FUNKTION
    /// and ZWEIGNIEDERLASSUNG checks fail, and the PERSON loop adds two entries.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
     XBContext     xbContext,
     bool          decodeAllContent) {

       try {
          bool   haveContent;

          // For a self-closing element the reader is not advanced, and the lists further down are
          // not replaced, so a fresh object keeps null lists.
          if (elementEmpty)
             haveContent = false;
          else
             haveContent = XMLStreamHelper.moveToContentElement(reader);

          if (haveContent) {
             String elementName;
             String nsName;

             elementName = reader.LocalName;
             nsName = reader.NamespaceURI;
            if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
             nsName, elementName)) {
              { // local scope for temporary varaibles
               sACHVERHALT = new SACHVERHALT_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               sACHVERHALT.decode(reader, xbContext, false, false);
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (haveContent) {
                  elementName = reader.LocalName;
                  nsName = reader.NamespaceURI;
               }
              } // local scope for temporary varaibles
            }
            if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
             nsName, elementName)) {
              { // local scope for temporary varaibles
               fIRMA = new FIRMA_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fIRMA.decode(reader, xbContext, false, false);
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (haveContent) {
                  elementName = reader.LocalName;
                  nsName = reader.NamespaceURI;
               }
              } // local scope for temporary varaibles
            }
            if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
             nsName, elementName)) {
              { // local scope for temporary varaibles
               fUNKTION = new FUN_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fUNKTION.decode(reader, xbContext, false, false);
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (haveContent) {
                  elementName = reader.LocalName;
                  nsName = reader.NamespaceURI;
               }
              } // local scope for temporary varaibles
            }
             // The lists are replaced here even when no matching element follows, so after any
             // non-empty element both ZWEIGNIEDERLASSUNG and PERSON report isSet as true, possibly
             // as empty lists.
             int _count_for_zEIGNIEDERLASSUNG = 0;

             zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ>();
            if (haveContent) {
             // A non-matching element ends the loop and is left for the next check. The break is
             // needed at the end of the content, because elementName and nsName would otherwise
             // still hold the last consumed name and match again.
             while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
              nsName, elementName)) {
              { // local scope for temporary varaibles
               ZWL_Typ _lv_ZWEIGNIEDERLASSUNG = new ZWL_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               _lv_ZWEIGNIEDERLASSUNG.decode(reader, xbContext, false, false);
               zWEIGNIEDERLASSUNG.Add(_lv_ZWEIGNIEDERLASSUNG);
               _count_for_zEIGNIEDERLASSUNG++;
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (!haveContent) {
                  break;
               }
               elementName = reader.LocalName;
               nsName = reader.NamespaceURI;
              } // local scope for temporary varaibles
             }
            }
             _count_for_zEIGNIEDERLASSUNG = 0;

             pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ>();
            if (haveContent) {
             while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
              nsName, elementName)) {
              { // local scope for temporary varaibles
               PER_Typ _lv_PERSON = new PER_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               _lv_PERSON.decode(reader, xbContext, false, false);
               pERSON.Add(_lv_PERSON);
               _count_for_zEIGNIEDERLASSUNG++;
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (!haveContent) {
                  break;
               }
               elementName = reader.LocalName;
               nsName = reader.NamespaceURI;
              } // local scope for temporary varaibles
             }
            }
            // As the last child, its branch does not refresh elementName and nsName; the final
            // check reads the name directly from the reader.
            if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
             nsName, elementName)) {
              { // local scope for temporary varaibles
               kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
               haveContent = XMLStreamHelper.moveToContentElement(reader);
              } // local scope for temporary varaibles
            }

             // When decodeAllContent is set, any element left over, such as FIRMA appearing after
             // PERSON, is rejected with XBUnexpectedElementException naming that element.
             if ( decodeAllContent && haveContent )
                throw new XBUnexpectedElementException(reader.NamespaceURI,
                 reader.LocalName);
          }

          return haveContent;
       }
       catch (XmlException ex) {
          throw new XBException(ex.ToString(), ex);
       }
    }

    /// <summary>
    /// Writes each present child inside its own element name, in the same order decodeContent
    /// expects, and passes null as the declared type to each child's encode.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
       if (sACHVERHALT != null) {
          encoder.encodeStartElement("SACHVERHALT",
           _FdbAntragOG.NS_URI,
           _FdbAntragOG.NS_PREFIX);
          sACHVERHALT.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
       }
       if (fIRMA != null) {
          encoder.encodeStartElement("FIRMA",
           _FdbAntragOG.NS_URI,
           _FdbAntragOG.NS_PREFIX);
          fIRMA.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
       }
       if (fUNKTION != null) {
          encoder.encodeStartElement("FUNKTION",
           _FdbAntragOG.NS_URI,
           _FdbAntragOG.NS_PREFIX);
          fUNKTION.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
       }
       if (zWEIGNIEDERLASSUNG != null) {
          foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ _tmpELEM in zWEIGNIEDERLASSUNG) {
             encoder.encodeStartElement("ZWEIGNIEDERLASSUNG",
              _FdbAntragOG.NS_URI,
              _FdbAntragOG.NS_PREFIX);
             _tmpELEM.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
          }
       }
       if (pERSON != null) {
          foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ _tmpELEM in pERSON) {
             encoder.encodeStartElement("PERSON",
              _FdbAntragOG.NS_URI,
              _FdbAntragOG.NS_PREFIX);
             _tmpELEM.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
          }
       }
       if (kUMULIERTER_ANTRAG != null) {
          encoder.encodeStartElement("KUMULIERTER_ANTRAG",
           _FdbAntragOG.NS_URI,
           _FdbAntragOG.NS_PREFIX);
          kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
       }
    }

    /// <summary>
    /// The order of steps is namespaces, the empty-element check, then the attributes, then the
    /// content; elementEmpty is read before the loop moves the reader onto the attribute nodes.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                               XBContext     xbContext,
                               bool          isNilled,
                               bool          hasDefault) {
       decodeNamespaces(reader);

       elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

       for (bool _atMore = reader.MoveToFirstAttribute(); _atMore; _atMore = reader.MoveToNextAttribute()) {
          String text = reader.Value;
          String ns = reader.NamespaceURI;
          String name = reader.LocalName;
          String prefix = reader.Prefix;
          // Namespace declarations and xsi attributes are not passed to decodeAttr.
          if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
           (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
              decodeAttr(name, ns, prefix, text, null, xbContext);
          }
       }

       validateAttrs(null);
       // A nilled element must be empty and its content is not decoded, so all child fields keep
       // their previous values.
       if (isNilled) {
          XMLStreamHelper.assertEmptyElement(reader);
       }
       else {
          decodeContent(reader, xbContext, true);
       }
    }

    /// <summary>
    /// The attributes are written before any content, including xsi:type and xsi:nil, because an
    /// XML start tag cannot take attributes once child content has been written.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder,
                               XBContext    xbContext,
                               XBQualifiedName elemDeclType,
                               bool          ignoreContent) {
       encodeNamespaces(encoder);

       // If the declared type is a different qualified name, xsi:type FBAntrag_Typ is written; a
       // null declared type or an equal one writes nothing.
       if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
           encoder.encodeXsiType(XSD_TYPE);

       encodeAttrs(encoder, xbContext);

       // The nil marker is added after encodeAttrs, so FNR and PRUEFSUMME still appear on a nilled
       // element when they are set.
       if (ignoreContent) {
          encoder.encodeAttr("nil",
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
          return;
       }

       encodeContent(encoder, xbContext);
    }
}
}
