/*
 * Decodes and encodes an XML choice in which at most one of two elements, FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, appears, and records the chosen branch in one selector field. FUN_BW_Typ first
 * asks acceptsElem whether the current element opens this choice, then calls decode, which
 * consumes that one element and moves the reader on to what follows. On output FUN_BW_Typ calls
 * encode between its KEY and RECHTSTATSACHE elements, and encode writes only the branch the
 * selector names.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;


public class FUN_BW_Typ_2
{
    public enum Choice {
        None         = 0,
        fUN_FUNKTIONSDATEN       = 1,
        fUN_LOESCHUNG = 2,
    }

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Typ_2");

    /// <summary>
    /// Starts as None, so a new instance encodes to nothing; getters throw unless the selector
    /// names their branch, so a value left in the other field is never returned.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;
    static protected Object[] particleInfo = new Object[] {
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
    };


    /// <summary>
    /// Lets the enclosing sequence test the current element without moving the reader, e.g.
    /// FUN_LOESCHUNG in the FBTypen namespace gives true, while RECHTSTATSACHE gives false and is
    /// left to the parent's repeat loop.
    /// </summary>
    public static bool acceptsElem (String elemNs, String elemLocalName)
    {
        if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) return true;
        if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) return true;
        return false;
    } // acceptsElem

    public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN ()
    {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    } // getFUN_FUNKTIONSDATEN

    public bool isSetFUN_FUNKTIONSDATEN ()
    {
        return (_whichField == Choice.fUN_FUNKTIONSDATEN);
    } // isSetFUN_FUNKTIONSDATEN

    public void setFUN_FUNKTIONSDATEN (FU_DKZ10_BW_Typ value)
    {
        // Only the selector switches; the other branch's field is not cleared, so after
        // setFUN_LOESCHUNG the earlier object is still referenced but unreachable through the
        // getters.
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    } // setFUN_FUNKTIONSDATEN

    public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN
    {
      get {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
      }
      set {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
      }
    } // FUN_FUNKTIONSDATEN

    public String getFUN_LOESCHUNG ()
    {
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }
        return fUN_LOESCHUNG;
    } // getFUN_LOESCHUNG

    public bool isSetFUN_LOESCHUNG ()
    {
        return (_whichField == Choice.fUN_LOESCHUNG);
    } // isSetFUN_LOESCHUNG

    public void setFUN_LOESCHUNG (String value)
    {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
    } // setFUN_LOESCHUNG

    public void setFUN_LOESCHUNG ()
    {
        // Clear the choice -- nothing is written during encoding.
        _whichField = Choice.None;
    } // setFUN_LOESCHUNG

    public String FUN_LOESCHUNG
    {
      get {
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }
        return fUN_LOESCHUNG;
      }
      set {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
      }
    } // FUN_LOESCHUNG

    public Choice getWhichField () {
        return _whichField;
    }

    // -----------------------------------------------------
    // Decode
    // -----------------------------------------------------
    public virtual void decode (XmlTextReader reader, XBContext xbContext)
    {
        // If the current element matches neither branch, nothing is read and the selector keeps
        // its previous value, leaving the reader where the caller put it.
        try {
            String localName = null;
            String ns = null;

            // Read the start element.
            localName = reader.LocalName;
            ns = reader.NamespaceURI;

            // Assume that reader is at the start element.
            if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, localName)) {
                // Decode "FUN_FUNKTIONSDATEN"
                fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ ();
                // Set the schema location in the reader so we can read any new namespaces.
                xbContext.decodeSchemaLocationAttrs (reader);
                // The selector is set only after the child decode returns, so an exception here
                // leaves the earlier branch selected.
                fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;
                // The result is ignored because FUN_BW_Typ checks isEndContent itself once this
                // method returns.
                XMLStreamHelper.moveToContentElement (reader);
            }
            else if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, localName)) {
                // Decode "FUN_LOESCHUNG"
                // Set the schema location in the reader so we can read any new namespaces.
                xbContext.decodeSchemaLocationAttrs (reader);
                // ReadString gathers the element's text and stops on its end tag; the text is then
                // passed through DKZ99_Typ.decode before being stored.
                String chars = reader.ReadString ();
                fUN_LOESCHUNG = (DKZ99_Typ.decode (chars, xbContext));
                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement (reader);
            }
            else {
                // This element does not belong to this choice.  It may belong to
                // an enclosing choice or sequence.
            }

        } // try
        catch (XmlException exception) {
          throw new XBException (exception.ToString (), exception);
        } // catch
    } // decode

    // -----------------------------------------------------
    // Encode
    // -----------------------------------------------------
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
    {
        switch (_whichField) {

            // A None selector writes no element at all, which is how a fresh or cleared instance
            // encodes.
            case Choice.None:
                break;

            case Choice.fUN_FUNKTIONSDATEN:
                // Encode "FUN_FUNKTIONSDATEN"
                encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
                break;

            case Choice.fUN_LOESCHUNG:
                // Encode "FUN_LOESCHUNG"
                encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The stored string goes through DKZ99_Typ.encode, the counterpart of the decode
                // step, and is written as the element's character content.
                String chars = (DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext));
                encoder.encodeChars (chars);
                encoder.encodeEndElement ();
                break;
            default:
                throw new XBException ("no field set for choice group");

        } // switch
    } // encode

} // FUN_BW_Typ_2
} // FdbTypen
