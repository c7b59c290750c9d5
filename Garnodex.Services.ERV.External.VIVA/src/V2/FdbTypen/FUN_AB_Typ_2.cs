/*
 * Holds an XML choice group in the FBTypen namespace where one of two elements is present:
 * FUN_FUNKTIONSDATEN, a nested FU_DKZ10_AB_Typ, or FUN_LOESCHUNG, text converted through
 * DKZ99_Typ. The _whichField tag records which branch is live. Every setter switches the tag, and
 * each getter throws XBException unless its own branch is current, so setting one branch makes the
 * other unreadable even though its old value stays in the field. decode reads the element at the
 * reader's current position, and encode writes the branch that is tagged, including the element
 * wrapper itself, since the class does not derive from XBComplexType.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
public class FUN_AB_Typ_2 {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Typ_2");

    /// <summary>
    /// Starts as Choice.None, because enum fields default to 0, so every getter throws until a
    /// setter or decode picks a branch.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;

    protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;
    protected string fUN_LOESCHUNG;
    
    /// <summary>
    /// Index 0 matches FUN_FUNKTIONSDATEN and index 1 matches FUN_LOESCHUNG; acceptsElem and decode
    /// both rely on this order.
    /// </summary>
    protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

    public enum Choice {
		None = 0,
		fUN_FUNKTIONSDATEN = 1,
		fUN_LOESCHUNG = 2
	}

    /// <summary>
    /// Lets an enclosing decoder test an element name before passing the reader on: a FUN_LOESCHUNG
    /// element in the FBTypen namespace returns true, and any other name or namespace returns
    /// false.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;
        return false;
    }


    /** @return the FUN_FUNKTIONSDATEN value */
    public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
        // Checks the tag rather than null, so a branch set to null still reads back as null
        // without throwing.
        if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
    }

    /** @return true if the FUN_FUNKTIONSDATEN is set */
    public bool isSetFUN_FUNKTIONSDATEN() {
        return (_whichField == Choice.fUN_FUNKTIONSDATEN);
    }

    /** Set the FUN_FUNKTIONSDATEN to the given value */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
        this.fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /** Get/set the FUN_FUNKTIONSDATEN value */
    public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN { 
        get {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
        set {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    }

    /** @return the FUN_LOESCHUNG value */
    public string getFUN_LOESCHUNG() {
        if (_whichField != Choice.fUN_LOESCHUNG)
            throw new XBException("field fUN_LOESCHUNG not set");
        return fUN_LOESCHUNG;
    }

    /** @return true if the FUN_LOESCHUNG is set */
    public bool isSetFUN_LOESCHUNG() {
        return (_whichField == Choice.fUN_LOESCHUNG);
    }

    /** Set the FUN_LOESCHUNG to the given value */
    public void setFUN_LOESCHUNG(string value) {
        this.fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
    }

    /** Removes the choice field value */
    public void setFUN_LOESCHUNG() {
        // Despite the setter name, this overload clears the whole choice, not only FUN_LOESCHUNG,
        // and encode then writes nothing.
        _whichField = Choice.None;
    }

    /** Get/set the FUN_LOESCHUNG value */
    public string FUN_LOESCHUNG { 
        get {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new XBException("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }
        set {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
    }
    /** @return the value which has been set for the choice group 
      * getWhichField */
    public Choice getWhichField() {
        return _whichField;
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    { // FUN_AB_Typ_2
        // Expects the reader on a branch's start element. If the name matches neither particle,
        // nothing is consumed and _whichField keeps whatever value it had before.
        try {
            string localName = null;
            string nsUri = null;

            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;

            // decode an element in the matching particle
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                // Passes false for both the nilled and default flags, so the child decodes its
                // content normally.
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;

                XMLStreamHelper.moveToContentElement(reader);
            } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString gathers the element's text, which DKZ99_Typ.decode turns into the
                // stored string.
                string val2 = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(val2, xbContext);
                _whichField = Choice.fUN_LOESCHUNG;

                XMLStreamHelper.moveToContentElement(reader);
            }
        } catch (XmlException ex) {
            // Wraps reader parse errors so callers only have to handle XBException.
            throw new XBException(ex.ToString(), ex);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    { // FUN_AB_Typ_2
        // An unset choice produces no output at all, not even an empty element.
        if (_whichField == Choice.None)
            return;
        switch (_whichField) {
        case Choice.fUN_FUNKTIONSDATEN:
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;
        case Choice.fUN_LOESCHUNG:
            encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string val0 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars(val0);
            encoder.encodeEndElement();
            break;
        default:
            throw new XBException("no field set for choice group");
        }
    }
}
}
