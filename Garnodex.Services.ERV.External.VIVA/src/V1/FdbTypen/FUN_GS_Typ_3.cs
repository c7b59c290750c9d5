/*
 * Binds a sequence of three optional elements, FUN_FUNKTIONSDATEN, FUN_EINBEZAHLT and
 * FUN_GRUENDUNGSPRIVILEG, that sit inline in an enclosing type with no element of their own.
 * acceptsElem lets the enclosing decoder see whether the current element starts this sequence.
 * decode then consumes whichever of the three appear in schema order and leaves the reader on the
 * first element it does not take. encode writes each set field in the same fixed order and skips
 * the null ones.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
  public class FUN_GS_Typ_3 {
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_3");

    /// <summary>
    /// Names in schema order. decode and acceptsElem both index into this array, so reordering it
    /// changes which field each element is decoded into.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EINBEZAHLT"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GRUENDUNGSPRIVILEG"),
    };

    protected bool elementEmpty;

    /// <summary>
    /// A null field means the element was absent. The getters and properties throw rather than
    /// return null, so test with the isSet methods first.
    /// </summary>
    protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN/* 0..1 */;
    protected FU_DKZ11_E_Typ fUN_EINBEZAHLT/* 0..1 */;
    protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG/* 0..1 */;

    /// <summary>
    /// True for any of the three names, because earlier elements may be omitted and the sequence
    /// can start with any of them.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) return true;
      return false;
    }

    public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN() {
      if (fUN_FUNKTIONSDATEN == null) {
        throw new XBException ("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN() {
      return fUN_FUNKTIONSDATEN != null;
    }

    public void setFUN_FUNKTIONSDATEN (FU_DKZ10_GS_Typ value) {
      fUN_FUNKTIONSDATEN = value;
    }

    public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN {
      get {
        if (fUN_FUNKTIONSDATEN == null) {
          throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
      }
      set {
        fUN_FUNKTIONSDATEN = value;
      }
     }

    public FU_DKZ11_E_Typ getFUN_EINBEZAHLT() {
      if (fUN_EINBEZAHLT == null) {
        throw new XBException ("field fUN_EINBEZAHLT not set");
      }
      return fUN_EINBEZAHLT;
    }

    public bool isSetFUN_EINBEZAHLT() {
      return fUN_EINBEZAHLT != null;
    }

    public void setFUN_EINBEZAHLT (FU_DKZ11_E_Typ value) {
      fUN_EINBEZAHLT = value;
    }

    public FU_DKZ11_E_Typ FUN_EINBEZAHLT {
      get {
        if (fUN_EINBEZAHLT == null) {
          throw new XBException ("field fUN_EINBEZAHLT not set");
        }
        return fUN_EINBEZAHLT;
      }
      set {
        fUN_EINBEZAHLT = value;
      }
     }

    public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG() {
      if (fUN_GRUENDUNGSPRIVILEG == null) {
        throw new XBException ("field fUN_GRUENDUNGSPRIVILEG not set");
      }
      return fUN_GRUENDUNGSPRIVILEG;
    }

    public bool isSetFUN_GRUENDUNGSPRIVILEG() {
      return fUN_GRUENDUNGSPRIVILEG != null;
    }

    public void setFUN_GRUENDUNGSPRIVILEG (FU_DKZ12_E_Typ value) {
      fUN_GRUENDUNGSPRIVILEG = value;
    }

    public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG {
      get {
        if (fUN_GRUENDUNGSPRIVILEG == null) {
          throw new XBException ("field fUN_GRUENDUNGSPRIVILEG not set");
        }
        return fUN_GRUENDUNGSPRIVILEG;
      }
      set {
        fUN_GRUENDUNGSPRIVILEG = value;
      }
     }

    /// <exception cref="XBException">Thrown when error occurred during decoding</exception>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      // Each name is checked once, in fixed order, so an element out of order ends the sequence.
      // For example, FUN_GRUENDUNGSPRIVILEG followed by FUN_FUNKTIONSDATEN decodes only the first
      // and leaves the reader on FUN_FUNKTIONSDATEN for the caller. Fields are not cleared first,
      // so on a reused instance an element absent from the input keeps its earlier value.
      try {
        String localName = null;
        String nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        // The caller has already placed the reader on an element that acceptsElem accepted, so the
        // first check needs no move.
        bool haveElement = true;

        // A failed match leaves the reader where it is, so the same element is offered to the next
        // check.
        if (haveElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
          fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
          // Advances past the decoded element; false means the enclosing content has ended, and
          // the remaining checks are then skipped.
          haveElement = XMLStreamHelper.moveToContentElement (reader);
          if (haveElement) { 
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }

        if (haveElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsURI, localName)) {
          fUN_EINBEZAHLT = new FU_DKZ11_E_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
          fUN_EINBEZAHLT.decode (reader, xbContext, false, false);
          haveElement = XMLStreamHelper.moveToContentElement (reader);
          if (haveElement) { 
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }

        if (haveElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], nsURI, localName)) {
          fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
          fUN_GRUENDUNGSPRIVILEG.decode (reader, xbContext, false, false);
          haveElement = XMLStreamHelper.moveToContentElement (reader);
        }
      }
      catch (XmlException e) {
        // Reader-level XML errors are rethrown as XBException, with the original kept as the inner
        // exception.
        throw new XBException (e.ToString(), e);
      }
    }

    /// <exception cref="XBException">Thrown when error occurred during encoding</exception>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // Null fields are omitted, and the set ones are written in schema order, whatever order they
      // were set in.
      if (fUN_FUNKTIONSDATEN != null) {
        encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }

      if (fUN_EINBEZAHLT != null) {
        encoder.encodeStartElement ("FUN_EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_EINBEZAHLT.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }

      if (fUN_GRUENDUNGSPRIVILEG != null) {
        encoder.encodeStartElement ("FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_GRUENDUNGSPRIVILEG.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
  }
}
