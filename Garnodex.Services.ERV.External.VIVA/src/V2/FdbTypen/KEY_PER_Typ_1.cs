using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/**
 * Generated Class for Type "KEY_PER_Typ_1" - ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
 */
public class KEY_PER_Typ_1 {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ_1");

    public static bool acceptsElem (String elemNs, String elemLocalName) {
        // Exactly two element names can open this choice group, PNR or PNRneu; any other name is
        // rejected here so the caller can report it before anything is decoded.
        if (XBQualifiedName.namesMatch((XBQualifiedName)KEY_PER_Typ_1.particleInfo[0], elemNs, elemLocalName)) {  // pNR
            return true;
        }
        if (XBQualifiedName.namesMatch((XBQualifiedName)KEY_PER_Typ_1.particleInfo[1], elemNs, elemLocalName)) {  // pNRneu
            return true;
        }
        return false;
    }

    /// <summary>
    /// Holds which of the two alternatives is current. Only the field it names is valid, and the
    /// other field may still hold an older value that is never encoded.
    /// </summary>
    protected Choice _whichField;
    protected String pNR;
    protected String pNRneu;

    public String getPNR () {
        // The getter checks the selector rather than the field, so after a switch to pNRneu a
        // leftover pNR value stays stored but reads as not set.
        if (_whichField != Choice.pNR) {
            throw new XBException("field pNR not set");
        }
        return this.pNR;
    }

    /**
     * Check whether the "pNR" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.  Note that you need to check which field has
     * been set in this choice group (via getWhichField()) before you
     * check or access any of the fields in this group.
     *
     * @result "true" if field "pNR" has been set, "false" otherwise
     */
    public bool isSetPNR () {
        return _whichField == Choice.pNR;
    }

    /**
     * Sets the value of the "pNR" field.  This also sets the
     * current field in this group to the "pNR" field.
     *
     * @param value the new field value
     */
    public void setPNR (String value) {
        // Setting a value always moves the selector too; a null value still marks pNR as the
        // chosen field, and encode will then pass that null on.
        this.pNR = value;
        _whichField = Choice.pNR;
    }

    /**
     * Clears this group; the current field is set to null.  No specific
     * field will be set to null.
     */
    public void setPNR () {
        // Only the selector is reset; the stored string is kept but becomes unreachable until pNR
        // is set again.
        _whichField = Choice.None;
    }

    public String PNR {
        get {return getPNR();}
        set {setPNR(value);}
    }

    public String getPNRneu () {
        if (_whichField != Choice.pNRneu) {
            throw new XBException("field pNRneu not set");
        }
        return this.pNRneu;
    }

    /**
     * Check whether the "pNRneu" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.  Note that you need to check which field has
     * been set in this choice group (via getWhichField()) before you
     * check or access any of the fields in this group.
     *
     * @result "true" if field "pNRneu" has been set, "false" otherwise
     */
    public bool isSetPNRneu () {
        return _whichField == Choice.pNRneu;
    }

    /**
     * Sets the value of the "pNRneu" field.  This also sets the
     * current field in this group to the "pNRneu" field.
     *
     * @param value the new field value
     */
    public void setPNRneu (String value) {
        this.pNRneu = value;
        _whichField = Choice.pNRneu;
    }

    /**
     * Clears this group; the current field is set to null.  No specific
     * field will be set to null.
     */
    public void setPNRneu () {
        _whichField = Choice.None;
    }

    public String PNRneu {
        get {return getPNRneu();}
        set {setPNRneu(value);}
    }

    /**
     * This enumeration is used to distinguish which choice field has been
     * set in a choice group.
     */
    public enum Choice {None, pNR, pNRneu};

    /**
     * Returns the choice field in this group which
     * has been set.
     *
     * @return the field which has been set.
     */
    public Choice getWhichField () {
        return _whichField;
    }

    protected bool elementEmpty = false;

    /// <summary>
    /// The order is relied on by index: slot 0 is PNR and slot 1 is PNRneu, both in the FBTypen
    /// namespace.
    /// </summary>
    protected static Object[] particleInfo = 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNR"),  /* pNR */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")  /* pNRneu */
    };

    /// <summary>
    /// Decodes exactly one element, whichever of the two alternatives the reader is on. It expects
    /// the reader to be on that start element already.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
        try {
            String rdr_LocalName = null;
            String rdr_NamespaceURI = null;

            rdr_LocalName = reader.LocalName;
            rdr_NamespaceURI = reader.NamespaceURI;

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], rdr_NamespaceURI, rdr_LocalName))  // pNR
            {
                // Handle any schemaLocation hints.
                xbContext.decodeSchemaLocationAttrs(reader);
                String decTextContent2Str;
                decTextContent2Str = reader.ReadString();
                // Read text content as required type
                pNR = (String)FB__A.decode(decTextContent2Str, xbContext);
                _whichField = Choice.pNR;
                // Moves the reader to the next content element so the enclosing decoder resumes on
                // the following sibling or end tag.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], rdr_NamespaceURI, rdr_LocalName))  // pNRneu
            {
                // Handle any schemaLocation hints.
                xbContext.decodeSchemaLocationAttrs(reader);
                String decTextContent4Str;
                decTextContent4Str = reader.ReadString();
                // Read text content as required type
                pNRneu = (String)FBZifferGenau3.decode(decTextContent4Str, xbContext);
                _whichField = Choice.pNRneu;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                // Reached when the caller did not check acceptsElem first; nothing is changed on
                // this object before the throw.
                throw new XBException("Unexpected element: " + XBQualifiedName.toString(rdr_NamespaceURI, rdr_LocalName));
            }
        }
        catch (XmlException xmlE) {
            // XML parse errors are wrapped so that callers only have to handle XBException.
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
        // An empty choice group cannot be written, because the schema needs exactly one of the two
        // elements.
        if (_whichField == Choice.None) {
            throw new XBException("no field set in choice group");
        }
        switch (_whichField) {
        case Choice.pNR:
            // The element name is written here, unlike the complex types, whose parent writes the
            // wrapping element.
            encoder.encodeStartElement("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String encTextContent2Str = FB__A.encode(pNR, xbContext);
            encoder.encodeChars(encTextContent2Str);
            encoder.encodeEndElement();
           break;
        case Choice.pNRneu:
            encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String encTextContent4Str = FBZifferGenau3.encode(pNRneu, xbContext);
            encoder.encodeChars(encTextContent4Str);
            encoder.encodeEndElement();
           break;
        default:
            throw new XBException("no field set for choice group");
        }
    }
}
}
