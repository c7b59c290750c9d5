/*
 * Holds five strings and maps them to a fixed sequence of five child elements: TITELVOR, VORNAME,
 * NACHNAME, TITELNACH and GEBURTSDATUM. decode is entered with the reader already on the first
 * child, where PE_NAME_E_Typ.decodeContent leaves it after acceptsElem matched, and it consumes
 * each element in order. encode writes the same five elements in the same order. The two TITEL
 * fields pass through FBString40, the two NAME fields through FBString80, and GEBURTSDATUM is kept
 * as whitespace-collapsed text.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Resources;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  public class PE_NAME_E_Typ_1 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_E_Typ_1");

    /// <summary>
    /// Only the first element of the sequence is checked, which is enough for PE_NAME_E_Typ to
    /// choose this branch from the first child.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
        return true;
      }
      return false;
    }

    protected bool elementEmpty;

    protected string tITELVOR;
    protected string vORNAME;
    protected string nACHNAME;
    protected string tITELNACH;
    protected string gEBURTSDATUM;

    public string getTITELVOR() {
      return tITELVOR;
    }
    public void setTITELVOR(string value) {
      tITELVOR = value;
    }
    public string TITELVOR {
      get {
        return tITELVOR;
      }
      set {
        tITELVOR = value;
      }
    }
    public string getVORNAME() {
      return vORNAME;
    }
    public void setVORNAME(string value) {
      vORNAME = value;
    }
    public string VORNAME {
      get {
        return vORNAME;
      }
      set {
        vORNAME = value;
      }
    }
    public string getNACHNAME() {
      return nACHNAME;
    }
    public void setNACHNAME(string value) {
      nACHNAME = value;
    }
    public string NACHNAME {
      get {
        return nACHNAME;
      }
      set {
        nACHNAME = value;
      }
    }
    public string getTITELNACH() {
      return tITELNACH;
    }
    public void setTITELNACH(string value) {
      tITELNACH = value;
    }
    public string TITELNACH {
      get {
        return tITELNACH;
      }
      set {
        tITELNACH = value;
      }
    }
    public string getGEBURTSDATUM() {
      return gEBURTSDATUM;
    }
    public void setGEBURTSDATUM(string value) {
      gEBURTSDATUM = value;
    }
    public string GEBURTSDATUM {
      get {
        return gEBURTSDATUM;
      }
      set {
        gEBURTSDATUM = value;
      }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      try {
        string localName = null;
        string ns = null;

        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        // Starts true because the caller has already placed the reader on an element. Each of the
        // five blocks below follows the same rule: the current element must match the next
        // particle, its text is decoded, and the reader moves on. A different element throws
        // XBUnexpectedElementException, and running out of content throws XBOccurrencesException
        // naming the missing field.
        bool isContent = true;
        if (isContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[0], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          tITELVOR = FBString40.decode(text, xbContext);
          // When content runs out here, localName and ns keep their old values, but because
          // isContent is false the next block goes straight to XBOccurrencesException for vORNAME.
          isContent = XMLStreamHelper.moveToContentElement(reader);
          if (isContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (isContent)
            throw new XBUnexpectedElementException(ns, localName);
          throw new XBOccurrencesException(0, "tITELVOR");
        }
        if (isContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[1], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          vORNAME = FBString80.decode(text, xbContext);
          isContent = XMLStreamHelper.moveToContentElement(reader);
          if (isContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (isContent)
            throw new XBUnexpectedElementException(ns, localName);
          throw new XBOccurrencesException(0, "vORNAME");
        }
        // For children TITELVOR, VORNAME, TITELNACH, this block sees TITELNACH where NACHNAME is
        // due and throws XBUnexpectedElementException.
        if (isContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[2], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          nACHNAME = FBString80.decode(text, xbContext);
          isContent = XMLStreamHelper.moveToContentElement(reader);
          if (isContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (isContent)
            throw new XBUnexpectedElementException(ns, localName);
          throw new XBOccurrencesException(0, "nACHNAME");
        }
        if (isContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[3], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          tITELNACH = FBString40.decode(text, xbContext);
          isContent = XMLStreamHelper.moveToContentElement(reader);
          if (isContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (isContent)
            throw new XBUnexpectedElementException(ns, localName);
          throw new XBOccurrencesException(0, "tITELNACH");
        }
        if (isContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[4], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          // Only whitespace is normalised, so " a  b " becomes "a b", and no format check is
          // applied to GEBURTSDATUM here.
          text = XBSimpleType.whitespaceCollapse(text);
          gEBURTSDATUM = text;
          // Moving past the last element leaves the reader where PE_NAME_E_Typ.decodeContent calls
          // isEndContent to see whether more content follows.
          XMLStreamHelper.moveToContentElement(reader);
        } else {
          if (isContent)
            throw new XBUnexpectedElementException(ns, localName);
          throw new XBOccurrencesException(0, "gEBURTSDATUM");
        }
      } catch (XmlException e) {
        // An XmlException from the reader is rewrapped as XBException, with the original kept as
        // the inner exception.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes all five elements in particleInfo order with no presence checks. The TITEL and NAME
    /// fields go through the same FBString types used for decoding, while GEBURTSDATUM is written
    /// exactly as stored.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      encoder.encodeStartElement("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      string tmp__3558415 = FBString40.encode(tITELVOR, xbContext);
      encoder.encodeChars(tmp__3558415);
      encoder.encodeEndElement();
      encoder.encodeStartElement("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      tmp__3558415 = FBString80.encode(vORNAME, xbContext);
      encoder.encodeChars(tmp__3558415);
      encoder.encodeEndElement();
      encoder.encodeStartElement("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      tmp__3558415 = FBString80.encode(nACHNAME, xbContext);
      encoder.encodeChars(tmp__3558415);
      encoder.encodeEndElement();
      encoder.encodeStartElement("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      tmp__3558415 = FBString40.encode(tITELNACH, xbContext);
      encoder.encodeChars(tmp__3558415);
      encoder.encodeEndElement();
      encoder.encodeStartElement("GEBURTSDATUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      tmp__3558415 = gEBURTSDATUM;
      encoder.encodeChars(tmp__3558415);
      encoder.encodeEndElement();
    }
    /// <summary>
    /// This order is the order decode requires and encode writes, so reordering the entries changes
    /// which element each decode block accepts.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GEBURTSDATUM")
    };
  }
}
