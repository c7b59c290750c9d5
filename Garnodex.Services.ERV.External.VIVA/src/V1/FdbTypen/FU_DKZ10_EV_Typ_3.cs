/*
 * Holds a choice between two string values, BEZPNR and BEZPNRneu, reads whichever one is present
 * and writes the one that is selected. _whichField records the selected alternative; each getter
 * throws unless its own alternative is selected, and the value setters switch the selection. The
 * type has no wrapper element of its own. The enclosing type calls acceptsElem to test the current
 * child, then decode reads that child from the shared reader, and encode writes only the selected
 * element.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FU_DKZ10_EV_Typ_3 {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ_3");

    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR")
        ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")
    };

    /// <summary>
    /// Compares the current element against both alternatives without consuming anything, so the
    /// caller can decide whether the choice group starts here.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName)  {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
        return false;
    }

    public enum Choice {
        None
        ,bEZPNR
        ,bEZPNRneu
    }

    /// <summary>
    /// Starts at None, the enum's default, so a new instance holds no value and encode throws until
    /// a value setter runs.
    /// </summary>
    protected Choice _whichField;

    protected bool elementEmpty;

    /// <summary>
    /// Selecting the other alternative leaves this string in place, but the getter no longer
    /// returns it because it checks _whichField.
    /// </summary>
    protected string bEZPNR;
    public string getBEZPNR() {
      if (_whichField != Choice.bEZPNR) throw new XBException("field bEZPNR not set");
      return bEZPNR;
    }
    public bool isSetBEZPNR() { return (_whichField == Choice.bEZPNR); }
    public void setBEZPNR(string value) {
      bEZPNR = value;
      _whichField = Choice.bEZPNR;
    }
    /// <summary>
    /// This overload takes no value and leaves the stored string as is. It only sets the selection
    /// to None, after which both getters throw.
    /// </summary>
    public void setBEZPNR() {
      _whichField = Choice.None;
    }
    public string BEZPNR {
      get {
        if (_whichField != Choice.bEZPNR) throw new XBException("field bEZPNR not set");
        return bEZPNR;
      }
      set {
        bEZPNR = value;
        _whichField = Choice.bEZPNR;
      }
    }

    protected string bEZPNRneu;
    public string getBEZPNRneu() {
      if (_whichField != Choice.bEZPNRneu) throw new XBException("field bEZPNRneu not set");
      return bEZPNRneu;
    }
    public bool isSetBEZPNRneu() { return (_whichField == Choice.bEZPNRneu); }
    public void setBEZPNRneu(string value) {
      bEZPNRneu = value;
      _whichField = Choice.bEZPNRneu;
    }
    public void setBEZPNRneu() {
      _whichField = Choice.None;
    }
    public string BEZPNRneu {
      get {
        if (_whichField != Choice.bEZPNRneu) throw new XBException("field bEZPNRneu not set");
        return bEZPNRneu;
      }
      set {
        bEZPNRneu = value;
        _whichField = Choice.bEZPNRneu;
      }
    }

    public Choice getWhichField() { return _whichField; }

    /// <summary>
    /// Expects the reader already positioned on a BEZPNR or BEZPNRneu element. It reads the text
    /// through FB__A.decode or FBZifferGenau3.decode respectively, records which alternative was
    /// read, and moves the reader to the next content element. The caller therefore only tests for
    /// end of content afterwards. Any other element throws.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {

      try {
        System.String elemName = null;
        System.String elemNs = null;
        elemName = reader.LocalName;
        elemNs = reader.NamespaceURI;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          System.String text = reader.ReadString();
          bEZPNR = FB__A.decode(text, xbContext);
          _whichField = Choice.bEZPNR;
          XMLStreamHelper.moveToContentElement(reader);
        }
        else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          System.String text = reader.ReadString();
          bEZPNRneu = FBZifferGenau3.decode(text, xbContext);
          _whichField = Choice.bEZPNRneu;
          XMLStreamHelper.moveToContentElement(reader);
        }
        else throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, elemName));
      }
      catch (System.Xml.XmlException xmle) {
        throw new XBException(xmle.ToString(), xmle);
      }
    }
    /// <summary>
    /// Writes only the selected alternative's element, converting its string with the matching
    /// encode helper. With no selection nothing is written and an exception is thrown.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      if (_whichField == Choice.None) throw new XBException("no field set in choice group");
      switch (_whichField) {
        case Choice.bEZPNR:
          encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          System.String BEZPNRtext = FB__A.encode(bEZPNR, xbContext);
          encoder.encodeChars(BEZPNRtext);
          encoder.encodeEndElement();
          break;
        case Choice.bEZPNRneu:
          encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          System.String BEZPNRneutext = FBZifferGenau3.encode(bEZPNRneu, xbContext);
          encoder.encodeChars(BEZPNRneutext);
          encoder.encodeEndElement();
          break;
        default: throw new XBException("no field set for choice group");
      }
    }
}
}
