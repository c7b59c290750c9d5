/*
 * Holds exactly one of two alternatives: a FUN_FUNKTIONSDATEN complex value or a FUN_LOESCHUNG
 * text value, with _whichField recording which one is current. An enclosing type such as
 * FUN_SR_Typ calls acceptsElem to test the current element before it calls decode. decode and the
 * setters set _whichField, the getters check it, and encode writes only the selected alternative.
 */
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
using com.objsys.xbinder.runtime;

public class FUN_SR_Typ_2 {

public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SR_Typ_2");


/// <summary>
/// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG; both acceptsElem and decode test
/// names against these positions.
/// </summary>
protected static System.Object[] particleInfo =
    { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };

public enum Choice
{
None=0, 
fUN_FUNKTIONSDATEN=1, 
fUN_LOESCHUNG=2
};

/// <summary>
/// Starts as None. Selecting one alternative leaves the other field's old value in place, but that
/// getter then throws because _whichField no longer matches.
/// </summary>
protected Choice _whichField;
protected bool elementEmpty;
public static bool acceptsElem(String elemNs, String elemLocalName) {
   if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
      return true;
   }
   if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
      return true;
   }
   return false;
}

protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;

public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN() {
    if (_whichField != Choice.fUN_FUNKTIONSDATEN){
        throw new XBException("field fUN_FUNKTIONSDATEN not set");}
    return fUN_FUNKTIONSDATEN;
}

public bool isSetFUN_FUNKTIONSDATEN() {
    return _whichField==Choice.fUN_FUNKTIONSDATEN;
}

public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value){
    fUN_FUNKTIONSDATEN=value;
    _whichField=Choice.fUN_FUNKTIONSDATEN;
}

public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN {
    get {
    if (_whichField != Choice.fUN_FUNKTIONSDATEN){
        throw new XBException("field fUN_FUNKTIONSDATEN not set");}
    return fUN_FUNKTIONSDATEN;
}
    set {
    fUN_FUNKTIONSDATEN=value;
    _whichField=Choice.fUN_FUNKTIONSDATEN;
}
}




protected String fUN_LOESCHUNG;

public String getFUN_LOESCHUNG() {
    if (_whichField != Choice.fUN_LOESCHUNG){
        throw new XBException("field fUN_LOESCHUNG not set");}
    return fUN_LOESCHUNG;
}

public bool isSetFUN_LOESCHUNG() {
    return _whichField==Choice.fUN_LOESCHUNG;
}

public void setFUN_LOESCHUNG(String value){
    fUN_LOESCHUNG=value;
    _whichField=Choice.fUN_LOESCHUNG;
}

/// <summary>
/// Clears the selection rather than storing a value, so encode then writes nothing for the group.
/// </summary>
public void setFUN_LOESCHUNG(){
    _whichField = Choice.None;
}

public String FUN_LOESCHUNG {
    get {
    if (_whichField != Choice.fUN_LOESCHUNG){
        throw new XBException("field fUN_LOESCHUNG not set");}
    return fUN_LOESCHUNG;
}
    set {
    fUN_LOESCHUNG=value;
    _whichField=Choice.fUN_LOESCHUNG;
}
}




    public Choice getWhichField() {
        return _whichField;
    }
    
/// <summary>
/// Reads the alternative named by the current element, then advances to the next content element.
/// If neither name matches, nothing is read and _whichField keeps its value, so callers check
/// acceptsElem first. FUN_LOESCHUNG is taken from the element text and converted by
/// DKZ99_Typ.decode.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
   try {
      String currLocalName=null;
      String currNs=null;
      currLocalName=reader.LocalName;
      currNs=reader.NamespaceURI;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName)) {
         fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();
         xbContext.decodeSchemaLocationAttrs(reader);
         fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
         _whichField = Choice.fUN_FUNKTIONSDATEN;
         XMLStreamHelper.moveToContentElement(reader);
      }
      else {
         if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currLocalName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String s = reader.ReadString();
            fUN_LOESCHUNG = DKZ99_Typ.decode(s, xbContext);
            _whichField = Choice.fUN_LOESCHUNG;
            XMLStreamHelper.moveToContentElement(reader);
         }
      }
   }
   catch (XmlException e) {
      throw new XBException(e.ToString(), e);
   }
}

    /// <summary>
    /// With None selected nothing is written. Otherwise the chosen alternative is wrapped in its
    /// own element, and FUN_LOESCHUNG is written as text converted by DKZ99_Typ.encode.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        if (_whichField!=Choice.None) {
            switch (_whichField)
            {
            case Choice.fUN_FUNKTIONSDATEN:
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;
            case Choice.fUN_LOESCHUNG:
            encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String tempStr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars(tempStr);
            encoder.encodeEndElement();
            break;
            default:
        throw new XBException("no field set for choice group");}
        }
    }

}
}
