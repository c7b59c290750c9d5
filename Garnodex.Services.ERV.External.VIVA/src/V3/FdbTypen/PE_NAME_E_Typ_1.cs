/*
 * Binds an XML schema sequence of five required elements in fixed order: TITELVOR, VORNAME,
 * NACHNAME, TITELNACH and GEBURTSDATUM. They are stored as strings with plain getters and setters.
 * decode walks the elements in that order from the reader's current child, passing each text
 * through its string-type decoder, and throws at the first missing or misplaced element. encode
 * writes all five in the same order. acceptsElem lets the enclosing choice recognise this sequence
 * by its first element.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

/// <summary>
/// Namespace for XML schema ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen.
/// </summary>

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary>
/// schema element
/// </summary>
public class PE_NAME_E_Typ_1 
{                 
    /// <summary>
    /// Specifies the XML Schema name of this component.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
        ( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
          "PE_NAME_E_Typ_1");
    /// <summary>
    /// decode and acceptsElem address these names by index, so the order must match the schema
    /// sequence: index 0 is the first element and index 4 the last.
    /// </summary>
    protected static Object[] particleInfo = new Object[] 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GEBURTSDATUM")
    };
    
    protected bool elementEmpty;
    protected String tITELVOR;
    protected String vORNAME;
    protected String nACHNAME;
    protected String tITELNACH;
    /// <summary>
    /// Kept as text after whitespace collapsing, with no date parsing or further validation in this
    /// class.
    /// </summary>
    protected String gEBURTSDATUM;

    /// <summary>
    /// Determines if given element belongs to this element content.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName)
    {
        // Only the first name is checked because the sequence must start with TITELVOR. Content
        // that begins with VORNAME is therefore not recognised, and the parent reports an
        // unexpected element.
        if (XBQualifiedName.namesMatch(
            (XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        
        return false;
    }

    /// <summary>
    /// Returns the TITELVOR element.
    /// </summary>
    public String getTITELVOR() 
    {
        return tITELVOR;
    }

    /// <summary>
    /// Sets the TITELVOR element.
    /// </summary>
    public void setTITELVOR(String value) 
    {
        tITELVOR = value;
    }
    /// <summary>
    /// TITELVOR element.
    /// </summary>
    public String TITELVOR
    {
        get { return tITELVOR; }
        set { tITELVOR = value; }
    }

    /// <summary>
    /// Returns the VORNAME element.
    /// </summary>
    public String getVORNAME() 
    {
        return vORNAME;
    }

    /// <summary>
    /// Sets the VORNAME element.
    /// </summary>
    public void setVORNAME(String value) 
    {
        vORNAME = value;
    }
    /// <summary>
    /// VORNAME element.
    /// </summary>
    public String VORNAME
    {
        get { return vORNAME; }
        set { vORNAME = value; }
    }

    /// <summary>
    /// Returns the NACHNAME element.
    /// </summary>
    public String getNACHNAME() 
    {
        return nACHNAME;
    }

    /// <summary>
    /// Sets the NACHNAME element.
    /// </summary>
    public void setNACHNAME(String value) 
    {
        nACHNAME = value;
    }
    /// <summary>
    /// NACHNAME element.
    /// </summary>
    public String NACHNAME
    {
        get { return nACHNAME; }
        set { nACHNAME = value; }
    }

    /// <summary>
    /// Returns the TITELNACH element.
    /// </summary>
    public String getTITELNACH() 
    {
        return tITELNACH;
    }

    /// <summary>
    /// Sets the TITELNACH element.
    /// </summary>
    public void setTITELNACH(String value) 
    {
        tITELNACH = value;
    }
    /// <summary>
    /// TITELNACH element.
    /// </summary>
    public String TITELNACH
    {
        get { return tITELNACH; }
        set { tITELNACH = value; }
    }

    /// <summary>
    /// Returns the GEBURTSDATUM element.
    /// </summary>
    public String getGEBURTSDATUM() 
    {
        return gEBURTSDATUM;
    }

    /// <summary>
    /// Sets the GEBURTSDATUM element.
    /// </summary>
    public void setGEBURTSDATUM(String value) 
    {
        gEBURTSDATUM = value;
    }
    /// <summary>
    /// GEBURTSDATUM element.
    /// </summary>
    public String GEBURTSDATUM
    {
        get { return gEBURTSDATUM; }
        set { gEBURTSDATUM = value; }
    }

    /// <summary>
    /// Invoked to decode the content of this component.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        // The reader must already be positioned on the first child element, TITELVOR, not on the
        // enclosing element; the parent moves it there before calling.
        try
        {
            String elemNs = null;
            String elemLocalName = null;
            elemLocalName = reader.LocalName;
            elemNs = reader.NamespaceURI;

            // Starts true because the caller has already positioned the reader on an element.
            bool haveNext = true;
            if (haveNext && XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                // Schema-location attributes are read before ReadString consumes the element and
                // moves past its attributes.
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                tITELVOR = FBString40.decode(text, xbContext);
                // Moves on to the next element; false means the enclosing content ended here.
                haveNext = XMLStreamHelper.moveToContentElement(reader);

                if (haveNext) {
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                }
            } else {
                // A different element in this position throws XBUnexpectedElementException, and
                // ended content throws XBOccurrencesException naming the field. For example,
                // TITELVOR followed directly by NACHNAME fails here on NACHNAME.
                if (haveNext) {
                    throw new XBUnexpectedElementException
                        (elemNs, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "tITELVOR");
                }
            }

            // Same pattern for the second position: it matches only if the previous step left an
            // element waiting with the VORNAME name.
            if (haveNext && XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                vORNAME = FBString80.decode(text, xbContext);
                haveNext = XMLStreamHelper.moveToContentElement(reader);

                if (haveNext) {
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                }
            } else {
                if (haveNext) {
                    throw new XBUnexpectedElementException
                        (elemNs, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "vORNAME");
                }
            }

            if (haveNext && XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                // NACHNAME uses the same 80-character string type as VORNAME, while both titles
                // use FBString40.
                nACHNAME = FBString80.decode(text, xbContext);
                haveNext = XMLStreamHelper.moveToContentElement(reader);

                if (haveNext) {
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                }
            } else {
                if (haveNext) {
                    throw new XBUnexpectedElementException
                        (elemNs, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "nACHNAME");
                }
            }

            // If the content ended right after NACHNAME, haveNext is false and the else branch
            // reports the missing TITELNACH.
            if (haveNext && XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[3], elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                tITELNACH = FBString40.decode(text, xbContext);
                haveNext = XMLStreamHelper.moveToContentElement(reader);

                if (haveNext) {
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                }
            } else {
                if (haveNext) {
                    throw new XBUnexpectedElementException  
                        (elemNs, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "tITELNACH");
                }
            }

            if (haveNext && XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[4], elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                // Whitespace collapsing trims the ends and merges inner runs, so "  x   y "
                // becomes "x y".
                text = XBSimpleType.whitespaceCollapse(text);
                gEBURTSDATUM = text;

                // The result is discarded: GEBURTSDATUM is the last element, and the parent checks
                // for end of content itself.
                XMLStreamHelper.moveToContentElement(reader);
            } else {
                if (haveNext) {
                    throw new XBUnexpectedElementException  
                        (elemNs, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "gEBURTSDATUM");
                }
            }
        } catch (XmlException e) {
            // Reader errors are rethrown as XBException, with the original as the inner exception.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Encodes the elements of this component.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        // All five elements are always written in schema order, whether or not their fields were
        // set.
        encoder.encodeStartElement
            ("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String encodedText = FBString40.encode
            (tITELVOR, xbContext);
        encoder.encodeChars(encodedText);
        encoder.encodeEndElement();

        encoder.encodeStartElement
            ("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        encodedText = FBString80.encode
            (vORNAME, xbContext);
        encoder.encodeChars(encodedText);
        encoder.encodeEndElement();

        encoder.encodeStartElement
            ("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        encodedText = FBString80.encode
            (nACHNAME, xbContext);
        encoder.encodeChars(encodedText);
        encoder.encodeEndElement();

        encoder.encodeStartElement
            ("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        encodedText = FBString40.encode
            (tITELNACH, xbContext);
        encoder.encodeChars(encodedText);
        encoder.encodeEndElement();

        encoder.encodeStartElement
            ("GEBURTSDATUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // The stored text is written as it is, with no string-type encoder, unlike the other four
        // elements.
        encodedText = gEBURTSDATUM;
        encoder.encodeChars(encodedText);
        encoder.encodeEndElement();
    }
}

}
