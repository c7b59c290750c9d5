/*
 * Represents the same two-way choice as FUN_GV_Typ_2, with the FUN_FUNKTIONSDATEN branch holding
 * FU_DKZ10_IN_Typ data instead. _whichField names the active branch. Each setter stores a value
 * and switches to its own branch, and each getter throws XBException unless its branch is the
 * active one. A parent decoder can test a child name with the static acceptsElem and then call
 * decode, which consumes that one element and advances the reader. encode writes the active branch
 * back as a single element, or nothing when no branch is chosen.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml.Schema;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FUN_IN_Typ_2 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Typ_2");

    // Fields.
    protected Choice _whichField;
    protected bool elementEmpty = false;
    protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;

    // Constructor
    public FUN_IN_Typ_2() {
    }


    /// <summary>
    /// Both branch names in the FBTypen namespace; acceptsElem and decode check index 0 first, then
    /// index 1.
    /// </summary>
    protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };

    /// <summary>
    /// Returns true for either branch name, so a caller can tell whether the current child belongs
    /// to this choice group.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName)
    {
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) return true;
        return false;
    }

    public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN()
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

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IN_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN {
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
    /// Reports the active branch without risking the exceptions that the getters throw.
    /// </summary>
    public Choice getWhichField()
    {
        return _whichField;
    }


    /// <summary>
    /// Reads one branch element at the reader's current position. An element matching neither name
    /// is left unread and the branch stays unchanged.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        try {
          String localName = null;
          String namespaceURI = null;
    
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

          if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
            fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
              fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
              _whichField = Choice.fUN_FUNKTIONSDATEN;
              // Advancing here puts the reader on the following sibling for the caller's next
              // check.
              XMLStreamHelper.moveToContentElement(reader);
          }
          else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
              // The FUN_LOESCHUNG text is read as a string and converted by DKZ99_Typ, without any
              // nested structure.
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
    /// Emits exactly one element for the active branch and nothing for Choice.None.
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
                // The stored string passes back through DKZ99_Typ, mirroring its conversion on
                // decode.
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

} // FUN_IN_Typ_2
}
