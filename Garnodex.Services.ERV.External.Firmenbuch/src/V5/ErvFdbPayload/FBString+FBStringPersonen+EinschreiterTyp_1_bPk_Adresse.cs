// This is generated code. Changes may be lost.

#pragma warning disable 1591, 0162, 0108
using System;
using System.Numerics;
using System.Xml;
using com.objsys.xbinder.runtime;
using ErvFdbArchivreferenz = Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbArchivreferenz;
using ErvFdbPayload = Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload {
/// <summary>
/// Static-only codec for a restricted string. The private constructor blocks instances, and encode
/// and decode return their input unchanged after a pattern check.
/// </summary>
public class FBString {
    private FBString() {
    }

    private static XBPatternValidator patternValidator;

    /// <summary>
    /// The pattern is built once per type. It is a single character class followed by *, so an
    /// empty string passes, and only characters outside the class cause a rejection.
    /// </summary>
    static FBString() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*" );
    }


    /// <summary>
    /// Returns the value exactly as given. The only work is the pattern check.
    /// </summary>
    public  static String encode(String value, XBContext xbContext) {
        patternValidator.validate(value);
        return value;
    }

    /// <summary>
    /// Decoding runs the same check as encoding, so text read from XML is checked against the same
    /// character set.
    /// </summary>
    public  static String decode(String text, XBContext xbContext) {
        patternValidator.validate( text );
        return text;
    }

}

/// <summary>
/// Same as FBString, except that its character class lacks underscore and '#'. A value can
/// therefore pass FBString and fail here: "A_1" or "Nr#2" is one example.
/// </summary>
public class FBStringPersonen {
    private FBStringPersonen() {
    }

    private static XBPatternValidator patternValidator;

    static FBStringPersonen() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*" );
    }


    public  static String encode(String value, XBContext xbContext) {
        patternValidator.validate(value);
        return value;
    }

    /// <summary>
    /// Returns the text unchanged once it passes the narrower Personen pattern.
    /// </summary>
    public  static String decode(String text, XBContext xbContext) {
        patternValidator.validate( text );
        return text;
    }

}

/// <summary>
/// Address element whose children must come in this order: Strasse, Postleitzahl and Ort, which are
/// required, then Land, which is optional. It follows the same decode and encode flow as the other
/// complex bindings.
/// </summary>
public class EinschreiterTyp_1_bPk_Adresse : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// encode compares this with the declared type to decide whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk_Adresse" );


    /// <summary>
    /// decode sets this. When it is true, decodeContent finds no children and throws for the
    /// missing Strasse.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Child names in schema order. Indexes 0 to 3 are matched in turn against the current child.
    /// </summary>
    protected static System.Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Strasse" )
            ,
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Postleitzahl" )
            ,
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Ort" )
            ,
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Land" )
    };

    protected string strasse;
    protected string postleitzahl;
    protected string ort;
    protected string land;
    /// <summary>
    /// Presence flag for the optional Land. The getter throws while it is false, and encodeContent
    /// skips Land when it is false.
    /// </summary>
    protected bool _set_land;


    public string getStrasse() {
        return strasse;
    }

    public void setStrasse(string value) {
        strasse = value;
    }

    public  string Strasse {
        get {
            return strasse;
        }
        set {
            strasse = value;
        }
    }

    public string getPostleitzahl() {
        return postleitzahl;
    }

    public void setPostleitzahl(string value) {
        postleitzahl = value;
    }

    public  string Postleitzahl {
        get {
            return postleitzahl;
        }
        set {
            postleitzahl = value;
        }
    }

    public string getOrt() {
        return ort;
    }

    public void setOrt(string value) {
        ort = value;
    }

    public  string Ort {
        get {
            return ort;
        }
        set {
            ort = value;
        }
    }

    /// <summary>
    /// Throws XBException unless Land was set or decoded. Check isSetLand first.
    /// </summary>
    public string getLand() {
        if( !_set_land )
            throw new XBException( "field land not set" );
        return land ;
    }

    public bool isSetLand() {
        return _set_land ;
    }

    public void setLand(string value) {
        land = value ;
        _set_land = true;
    }

    /// <summary>
    /// Clears only the flag. The old string remains but is neither returned nor encoded.
    /// </summary>
    public void setLand() {
        _set_land = false;
    }

    /// <summary>
    /// Same flag rules as the get and set methods. Assigning null still counts as set.
    /// </summary>
    public  string Land {
        get {
            if( !_set_land )
                throw new XBException( "field land not set" );
            return land ;
        }
        set {
            land = value ;
            _set_land = true;
        }
    }



    // Attribute handling methods

    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }

    /// <summary>
    /// Claims no attributes. decode passes every non-xsi, non-xmlns attribute here and ignores the
    /// false result.
    /// </summary>
    protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext ) {
        return  false ;
    }

    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
    }


    // Content handling methods



    protected virtual bool decodeContent( System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent ) {
        try {
            bool more;
            if (elementEmpty) {
                more = false;
            } else {
                // Moves to the first child start element, or returns false if the element has
                // none.
                more = XMLStreamHelper.moveToContentElement(reader);
            }
            if (more) {
                String cName = null;
                String ns = null;
                cName = reader.LocalName;
                ns = reader.NamespaceURI;
                // Required field: strasse
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper1 = reader.ReadString();
                
                        strasse = helper1;
                
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        cName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException( ns, cName );
                } else {
                    throw new XBOccurrencesException( 0, "strasse" );
                }

                // Required field: postleitzahl
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper2 = reader.ReadString();
                
                        postleitzahl = helper2;
                
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        cName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException( ns, cName );
                } else {
                    throw new XBOccurrencesException( 0, "postleitzahl" );
                }

                // Required field: ort
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[2], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper3 = reader.ReadString();
                
                        ort = helper3;
                
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        cName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException( ns, cName );
                } else {
                    throw new XBOccurrencesException( 0, "ort" );
                }

                // Optional field: land
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[3], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper4 = reader.ReadString();
                
                        land = helper4;
                        _set_land = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                }

                // With decodeAllContent true, a second Land or any child after it is rejected.
                if (decodeAllContent && more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            return more;
        } catch (System.Xml.XmlException xe) {
            // XmlException is wrapped so callers see XBException only.
            throw new XBException(xe.ToString(), xe);
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext ) {
                // The three required children are always written in schema order, under
                // _ErvFdbPayload's namespace and prefix.
                encoder.encodeStartElement( "Strasse", ErvFdbPayload._ErvFdbPayload.NS_URI, ErvFdbPayload._ErvFdbPayload.NS_PREFIX ) ;
                String helper1 = strasse;
                encoder.encodeChars( helper1 );
                encoder.encodeEndElement() ;
                encoder.encodeStartElement( "Postleitzahl", ErvFdbPayload._ErvFdbPayload.NS_URI, ErvFdbPayload._ErvFdbPayload.NS_PREFIX ) ;
                String helper2 = postleitzahl;
                encoder.encodeChars( helper2 );
                encoder.encodeEndElement() ;
                encoder.encodeStartElement( "Ort", ErvFdbPayload._ErvFdbPayload.NS_URI, ErvFdbPayload._ErvFdbPayload.NS_PREFIX ) ;
                String helper3 = ort;
                encoder.encodeChars( helper3 );
                encoder.encodeEndElement() ;
                // Land appears only when its flag is set, which mirrors decodeContent.
                if ( _set_land ) {
                    encoder.encodeStartElement( "Land", ErvFdbPayload._ErvFdbPayload.NS_URI, ErvFdbPayload._ErvFdbPayload.NS_PREFIX ) ;
                    String helper4 = land;
                    encoder.encodeChars( helper4 );
                    encoder.encodeEndElement() ;
                }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces( reader );
        // Records whether the start tag is self-closing. decodeContent uses this result.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        

        for (bool attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute()) {
            String attrValue = reader.Value;
            String attrNs   = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // xsi and xmlns attributes are skipped here, so xsi:nil and xsi:type never reach
            // decodeAttr.
            if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                continue;
            decodeAttr( attrName, attrNs, attrPrefix, attrValue, null, xbContext );
        }

        validateAttrs( null );

        // When nilled, the element must be empty. Otherwise its children are decoded and trailing
        // ones are rejected.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual  void encode( XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent ) {
        encodeNamespaces( encoder );
        // xsi:type is written only when a declared type is given and is not XSD_TYPE.
        if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType )) {
          encoder.encodeXsiType( XSD_TYPE );
        }

        encodeAttrs( encoder, xbContext );

        // ignoreContent writes xsi:nil="true" instead of the children.
        if (ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
        } else {
            encodeContent( encoder, xbContext );
        }
    }

}
}
