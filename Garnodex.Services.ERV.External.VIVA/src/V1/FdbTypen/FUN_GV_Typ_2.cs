/*
 * Holds a choice between two child elements: FUN_FUNKTIONSDATEN with structured data, or
 * FUN_LOESCHUNG with a text value. It reads or writes whichever one is present. _whichField
 * records the active branch. Each setter stores its value and switches the branch, and each getter
 * throws unless its own branch is active, so setting one branch hides the other without clearing
 * its field. FUN_GV_Typ calls acceptsElem to decide whether the next child belongs here, then
 * calls decode, which leaves the reader on the following element.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml.Schema;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FUN_GV_Typ_2 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Typ_2");

    // Fields.
    protected Choice _whichField;
    protected bool elementEmpty = false;
    protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;

    // Constructor
    public FUN_GV_Typ_2() {
    }


    /// <summary>
    /// Indexes 0 and 1 are the two branch names, tested in this order by both acceptsElem and
    /// decode.
    /// </summary>
    protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };

    /// <summary>
    /// Static so a parent can test a child's name before creating an instance.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName)
    {
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) return true;
        return false;
    }

    public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN()
    {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) { 
          throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN()
    {
        return (_whichField == Choice.fUN_FUNKTIONSDATEN);
    }

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN {
        get {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) { 
              throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        set {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    }

    public String getFUN_LOESCHUNG()
    {
        if (_whichField != Choice.fUN_LOESCHUNG) { 
          throw new XBException("field fUN_LOESCHUNG not set");
        }
        return fUN_LOESCHUNG;
    }

    public bool isSetFUN_LOESCHUNG()
    {
        return (_whichField == Choice.fUN_LOESCHUNG);
    }

    public void setFUN_LOESCHUNG(String value)
    {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
    }

    public void setFUN_LOESCHUNG()
    {
        _whichField = Choice.None;
    }

    public String FUN_LOESCHUNG {
        get {
            if (_whichField != Choice.fUN_LOESCHUNG) { 
              throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        set {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
    }

    /// <summary>
    /// Lets callers switch on the active branch instead of trying getters that throw.
    /// </summary>
    public Choice getWhichField()
    {
        return _whichField;
    }


    /// <summary>
    /// Expects the reader to be positioned on the branch element itself. If the name matches
    /// neither branch, nothing is read and _whichField keeps its value, which for a new object is
    /// None.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        try {
          String localName = null;
          String namespaceURI = null;
    
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

          if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
            fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
              fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
              _whichField = Choice.fUN_FUNKTIONSDATEN;
              // Moves on so the caller finds the next sibling already current.
              XMLStreamHelper.moveToContentElement(reader);
          }
          else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
              // The element's text is read whole and converted through DKZ99_Typ, so this branch
              // carries a plain value rather than nested elements.
              String text = reader.ReadString();
              fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
              _whichField = Choice.fUN_LOESCHUNG;
              XMLStreamHelper.moveToContentElement(reader);
          }
        }
        catch (XmlException ex)
        {
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Writes the active branch as one element in the FdbTypen namespace; with Choice.None it
    /// returns without any output.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
       if (_whichField != Choice.None) {
          switch(_whichField) {
             case Choice.fUN_FUNKTIONSDATEN:
                encoder.encodeStartElement("FUN_FUNKTIONSDATEN",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
                break;

             case Choice.fUN_LOESCHUNG:
                encoder.encodeStartElement("FUN_LOESCHUNG",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The value is turned back into text through the same DKZ99_Typ used when
                // decoding.
                String fUN_LOESCHUNG_text = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                encoder.encodeChars(fUN_LOESCHUNG_text);
                encoder.encodeEndElement();
                break;

             default:
                throw new XBException("no field set for choice group");
          }
       }
    }

    public enum Choice {
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
    }

} // FUN_GV_Typ_2
}
