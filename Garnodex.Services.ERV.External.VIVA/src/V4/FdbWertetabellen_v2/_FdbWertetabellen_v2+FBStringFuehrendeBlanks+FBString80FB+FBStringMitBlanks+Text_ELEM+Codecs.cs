/*
 * Encodes and decodes XML documents whose root is a single FBHG, FBFUNH or FBFUNK element, and
 * validates the string and text types those elements use. Each _CC document codec holds one
 * element object and its own XBContext. decodeDocument and encodeDocument first prepare the reader
 * or encoder, then pass that context to decode or encode, which hand the element's body to the
 * element class's own decode or encode. The FdbTypen string classes are static helpers with no
 * instance state; they check a value against a character pattern, and for FBString80FB a length of
 * 80, and return it unchanged. Text_ELEM carries simple text content plus optional bold and italic
 * attributes, each with a presence flag that decides whether it is written.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 
{
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System;
using com.objsys.xbinder.runtime;
using System.Xml;





/// <summary>
/// Holds one FBHG element as the whole document. A decode replaces the held element, and encode
/// fails until an element is set, either by decoding or through setFBHG or the FBHG property.
/// </summary>
public class FBHG_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{

   
    protected   bool  elementEmpty;
    
    /// <summary>
    /// Null means not set. getFBHG, the FBHG getter and encode all throw XBException in that state,
    /// so isSetFBHG is the check that does not throw.
    /// </summary>
    protected FBHG_ELEM fBHG;
    
    

       
    public FBHG_ELEM getFBHG() {
        if (fBHG == null) {
            throw new XBException ("field fBHG not set");
        }
        return fBHG;
    }
    
    public bool isSetFBHG() {
        return (fBHG != null);
    }
    


       
    /// <summary>
    /// Accepts null, which puts the codec back into the unset state.
    /// </summary>
    public void setFBHG(FBHG_ELEM value) {
        fBHG = value;
    }
    
    public FBHG_ELEM FBHG {
        get {
            if (fBHG == null) {
                throw new XBException ("field fBHG not set");
            }
            return fBHG;
        }
        set {
            fBHG = value;
        }
    }
    
    



    /// <summary>
    /// decode reads the current node's name straight away, so the reader must already be on the
    /// root element; beginDocumentDecode runs first to put it there.
    /// </summary>
    public void decodeDocument(System.Xml.XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    /// <summary>
    /// Writes the document start before the root element. It uses this instance's _xbContext, so
    /// schema-location attributes captured by an earlier decode on the same codec can be written
    /// back out.
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

       
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
        // Clears schema-location attributes left from an earlier decode with the same context, so
        // only the current root's attributes are kept.
        xbContext.clearSchemaLocationAttrs();

        try {
            String localName = null;
            String ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
            bool isRootElem = true;
            
   // The root must match particleInfo[0], the FBHG name in the value-table namespace. Any other
   // name or namespace raises XBUnexpectedElementException carrying the name that was found.
   if (isRootElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) { // FBHG
       fBHG = new FBHG_ELEM();
       // Schema-location attributes are read off the root before the element decodes its own
       // attributes and content.
       xbContext.decodeSchemaLocationAttrs(reader);            fBHG.decode(reader, xbContext, false, false);

            // A true result from moveToContentElement leads straight to the
            // XBUnexpectedElementException below, naming the element the reader is now on.
            isRootElem = XMLStreamHelper.moveToContentElement(reader);
   } else {
       if (isRootElem) {
           throw new XBUnexpectedElementException (ns, localName);
       } else {
           throw new XBOccurrencesException (0, "fBHG");
       }
   }

            if (isRootElem) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
        } catch (XmlException xe) {
            // XmlException from the reader is rethrown as XBException with the original as inner
            // exception, so reader failures surface as the XBinder exception type.
            throw new XBException (xe.ToString(), xe);
        }
    }
    
       
    /// <summary>
    /// Throws before writing anything when no element is set. Otherwise it writes the start tag,
    /// the schema-location attributes, the element body and the end tag in that order; the
    /// attributes must come before the body's content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        
   if (fBHG == null) {
       throw new XBException ("field fBHG not set");
   }
   encoder.encodeStartElement("FBHG", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);     xbContext.encodeSchemaLocationAttrs(encoder);        fBHG.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    
    /// <summary>
    /// Context used by decodeDocument and encodeDocument. It belongs to this instance, so decode
    /// and encode on the same codec share it, but separate codecs do not.
    /// </summary>
    public XBContext _xbContext = new XBContext();

    public FBHG_CC() {
    }

    /// <summary>
    /// Expected root name; it is static and shared by all FBHG_CC instances.
    /// </summary>
    protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBHG")
    };

}



/// <summary>
/// Same document codec shape as FBHG_CC, but with FBFUNH_ELEM as the single root and particleInfo
/// naming FBFUNH. A change to the decode or encode steps usually has to be made in all three codecs
/// alike.
/// </summary>
public class FBFUNH_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{

   
    protected   bool  elementEmpty;
    
    protected FBFUNH_ELEM fBFUNH;
    
    

       
    public FBFUNH_ELEM getFBFUNH() {
        if (fBFUNH == null) {
            throw new XBException ("field fBFUNH not set");
        }
        return fBFUNH;
    }
    
    public bool isSetFBFUNH() {
        return (fBFUNH != null);
    }
    


       
    public void setFBFUNH(FBFUNH_ELEM value) {
        fBFUNH = value;
    }
    
    public FBFUNH_ELEM FBFUNH {
        get {
            if (fBFUNH == null) {
                throw new XBException ("field fBFUNH not set");
            }
            return fBFUNH;
        }
        set {
            fBFUNH = value;
        }
    }
    
    



    public void decodeDocument(System.Xml.XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

       
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
        xbContext.clearSchemaLocationAttrs();

        try {
            String localName = null;
            String ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
            bool isRootElem = true;
            
   // Only FBFUNH in the value-table namespace is accepted as root; an FBHG or FBFUNK document is
   // rejected here and needs its own codec.
   if (isRootElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) { // FBFUNH
       fBFUNH = new FBFUNH_ELEM();
       xbContext.decodeSchemaLocationAttrs(reader);            fBFUNH.decode(reader, xbContext, false, false);

            isRootElem = XMLStreamHelper.moveToContentElement(reader);
   } else {
       if (isRootElem) {
           throw new XBUnexpectedElementException (ns, localName);
       } else {
           throw new XBOccurrencesException (0, "fBFUNH");
       }
   }

            if (isRootElem) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
        } catch (XmlException xe) {
            throw new XBException (xe.ToString(), xe);
        }
    }
    
       
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        
   if (fBFUNH == null) {
       throw new XBException ("field fBFUNH not set");
   }
   // The element name written here and the name in particleInfo must agree, otherwise documents
   // this codec writes would not decode with it.
   encoder.encodeStartElement("FBFUNH", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);     xbContext.encodeSchemaLocationAttrs(encoder);        fBFUNH.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    
    public XBContext _xbContext = new XBContext();

    public FBFUNH_CC() {
    }

    protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNH")
    };

}



/// <summary>
/// Third codec of the same form, bound to FBFUNK_ELEM.
/// </summary>
public class FBFUNK_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{

   
    protected   bool  elementEmpty;
    
    protected FBFUNK_ELEM fBFUNK;
    
    

       
    public FBFUNK_ELEM getFBFUNK() {
        if (fBFUNK == null) {
            throw new XBException ("field fBFUNK not set");
        }
        return fBFUNK;
    }
    
    public bool isSetFBFUNK() {
        return (fBFUNK != null);
    }
    


       
    public void setFBFUNK(FBFUNK_ELEM value) {
        fBFUNK = value;
    }
    
    public FBFUNK_ELEM FBFUNK {
        get {
            if (fBFUNK == null) {
                throw new XBException ("field fBFUNK not set");
            }
            return fBFUNK;
        }
        set {
            fBFUNK = value;
        }
    }
    
    



    public void decodeDocument(System.Xml.XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

       
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
        xbContext.clearSchemaLocationAttrs();

        try {
            String localName = null;
            String ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
            bool isRootElem = true;
            
   if (isRootElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) { // FBFUNK
       fBFUNK = new FBFUNK_ELEM();
       xbContext.decodeSchemaLocationAttrs(reader);            fBFUNK.decode(reader, xbContext, false, false);

            isRootElem = XMLStreamHelper.moveToContentElement(reader);
   } else {
       if (isRootElem) {
           throw new XBUnexpectedElementException (ns, localName);
       } else {
           throw new XBOccurrencesException (0, "fBFUNK");
       }
   }

            if (isRootElem) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
        } catch (XmlException xe) {
            throw new XBException (xe.ToString(), xe);
        }
    }
    
       
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        
   // This throw happens after encodeDocument has already written the document start, so a failed
   // encode can leave that start in the encoder.
   if (fBFUNK == null) {
       throw new XBException ("field fBFUNK not set");
   }
   encoder.encodeStartElement("FBFUNK", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);     xbContext.encodeSchemaLocationAttrs(encoder);        fBFUNK.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    
    public XBContext _xbContext = new XBContext();

    public FBFUNK_CC() {
    }

    protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNK")
    };

}


/// <summary>
/// Namespace constants shared by the three codecs; NS_URI and NS_PREFIX set the qualified name of
/// every root element they write.
/// </summary>
public class _FdbWertetabellen_v2
{
    //
    // Namespace context.
    //
    public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]  {
        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
        new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
        new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
        new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
        new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
        new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
        new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
        new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
        new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
        new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
        new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
        new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest"),
    };
    /// <summary>
    /// Must equal the namespace URI in each codec's particleInfo, or encoded roots would fail the
    /// namesMatch check when decoded again.
    /// </summary>
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen";
    public static readonly String NS_PREFIX = "fb";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
    
}

} // End of package
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen 
{

using System;
using com.objsys.xbinder.runtime;
using System.Xml;




//
// STRUKTURDEFINITIONEN UND TYPEN
//

public class FBStringFuehrendeBlanks
{

    /// <summary>
    /// Built once by the static constructor and shared by all calls. encode and decode run the same
    /// check, so any value that decodes will also encode.
    /// </summary>
    private static XBPatternValidator patternValidator;
    static FBStringFuehrendeBlanks () {
        // Read as an XML Schema pattern, which matches the whole value, this accepts either the
        // empty string or a run of allowed characters, spaces included, that ends in a non-space
        // character. "  Abc" passes, while "Abc " and "   " fail.
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*" +
            "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }




    /// <summary>
    /// Private constructor, so the type is used only through its static methods.
    /// </summary>
    private FBStringFuehrendeBlanks() {}


    
    /**
     * Validates a string and returns its XML representation.
     */
    public static String encode(String value, XBContext xbContext) {
        // Returns the input unchanged: validation failures come from the pattern validator, and
        // nothing is trimmed or escaped here.
        patternValidator.validate(value);
        return value;
    }
    
    /**
     * Decodes a string from its XML representation.
     */
    public static String decode(String text, XBContext xbContext) {
        patternValidator.validate(text);
        return text;
    }

}

public class FBString80FB
{

    private static XBPatternValidator patternValidator;
    static FBString80FB () {
        patternValidator = new XBPatternValidator();
        // Same pattern as FBStringFuehrendeBlanks: the value is empty or ends in a non-space
        // character.
        patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*" +
            "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }




    private FBString80FB() {}


    
    /**
     * Validates a string and returns its XML representation.
     */
    public static String encode(String value, XBContext xbContext) {
        // The length is checked before the pattern, so an over-long value fails with
        // XBLengthVioException carrying its length. Length counts UTF-16 units: 80 passes and 81
        // fails. A null value fails here with NullReferenceException from value.Length.
        if (value.Length > 80) {
            throw new XBLengthVioException (value.Length);
        }
        patternValidator.validate(value);
        return value;
    }
    
    /**
     * Decodes a string from its XML representation.
     */
    public static String decode(String text, XBContext xbContext) {
        // Decode checks the pattern first and the length second, the reverse of encode. A string
        // that is both too long and holds a disallowed character therefore fails with a different
        // exception when decoded than when encoded.
        patternValidator.validate(text);
        if (text.Length > 80) {
            throw new XBLengthVioException (text.Length);
        }
        return text;
    }

}

public class FBStringMitBlanks
{

    private static XBPatternValidator patternValidator;
    static FBStringMitBlanks () {
        patternValidator = new XBPatternValidator();
        // The second character class is the first without the space. Together the two parts accept
        // any string of allowed characters, including empty, all-blank and trailing-blank values;
        // only characters outside the set are rejected.
        patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*" +
            "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }




    private FBStringMitBlanks() {}


    
    /**
     * Validates a string and returns its XML representation.
     */
    public static String encode(String value, XBContext xbContext) {
        // No length limit applies here, unlike FBString80FB.
        patternValidator.validate(value);
        return value;
    }
    
    /**
     * Decodes a string from its XML representation.
     */
    public static String decode(String text, XBContext xbContext) {
        patternValidator.validate(text);
        return text;
    }

}





//
// COMPLEX TYPE DEFINITIONS
//

public class Text_ELEM : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// Schema type name that encode compares with the caller's declared type to decide whether to
    /// add xsi:type.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName (@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"text_ELEM");
    /// <summary>
    /// Pattern for the text content. The static constructor fills it in, and it is applied on both
    /// decode and encode.
    /// </summary>
    private static XBPatternValidator value_patval = new XBPatternValidator ();
    protected   bool  bold;
    /// <summary>
    /// _set_bold and _set_italic record presence apart from the value, because an absent attribute
    /// differs from false: only attributes whose flag is set are encoded, and their getters throw
    /// while unset.
    /// </summary>
    protected   bool  _set_bold;
    protected   bool  italic;
    protected   bool  _set_italic;
    protected   bool  elementEmpty;
    
    protected string value;
    static Text_ELEM() {
        // Same character set as FBStringMitBlanks: any run of allowed characters, the empty string
        // included.
        value_patval.addPattern ("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*" +
            "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }






       
    public bool getBold() {
        if (! _set_bold) {
            throw new XBException ("field bold not set");
        }
        return bold;
    }
    
    public bool isSetBold() {
        return _set_bold;
    }
    


       
    public void setBold(bool value) {
        bold = value;
        _set_bold = true;
    }
    
    /// <summary>
    /// The parameterless overload leaves bold as it is and only marks it unset. The attribute is
    /// then dropped on the next encode, and getBold throws until bold is set again.
    /// </summary>
    public void setBold() {
        _set_bold = false;
    }
    
    public bool Bold {
        get {
            if (! _set_bold) {
                throw new XBException ("field bold not set");
            }
            return bold;
        }
        set {
            bold = value;
            _set_bold = true;
        }
    }
    


       
    public bool getItalic() {
        if (! _set_italic) {
            throw new XBException ("field italic not set");
        }
        return italic;
    }
    
    public bool isSetItalic() {
        return _set_italic;
    }
    


       
    public void setItalic(bool value) {
        italic = value;
        _set_italic = true;
    }
    
    /// <summary>
    /// Like the parameterless setBold: it clears only the presence flag for italic.
    /// </summary>
    public void setItalic() {
        _set_italic = false;
    }
    
    public bool Italic {
        get {
            if (! _set_italic) {
                throw new XBException ("field italic not set");
            }
            return italic;
        }
        set {
            italic = value;
            _set_italic = true;
        }
    }
    


       
    /// <summary>
    /// Value has no presence flag and no check on set, so an invalid value is caught only when
    /// encode runs the pattern validator.
    /// </summary>
    public string getValue() {
        return value;
    }
    


       
    public void setValue(string value) {
        this.value = value;
    }
    
    public string Value {
        get {
            return value;
        }
        set {
            this.value = value;
        }
    }
    


    /// <summary>
    /// Empty hook called after all attributes are read; decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Matches on both the local name and the FBTypen namespace, so a bold attribute with no
    /// namespace is not recognised. The return value tells whether the attribute was consumed.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        if (name.CompareTo("bold") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") == 0) {
            // Whitespace is collapsed before parsing, so " true " becomes "true".
            text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
            bold = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
            _set_bold = true;
            return true;
        } else if (name.CompareTo("italic") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") == 0) {
            text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
            italic = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
            _set_italic = true;
            return true;
        } else {
            return false;
        }
    }

    
    /// <summary>
    /// bool.ToString yields "True" or "False", which is lowered to the XML Schema forms "true" and
    /// "false". Each attribute is written in the FBTypen namespace only when its flag is set.
    /// </summary>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        if (_set_bold) {
            string txt = bold.ToString ().ToLower ();
            encoder.encodeAttr(@"bold", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, txt);
        }
        if (_set_italic) {
            string txt = italic.ToString ().ToLower ();
            encoder.encodeAttr(@"italic", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, txt);
        }
    }
    
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        // Emptiness is read while the reader is still on the element node, before the loop below
        // moves it onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi and xmlns attributes are skipped. Every other attribute goes to decodeAttr,
            // whose false result for unknown names is ignored, so unknown attributes are dropped
            // without error.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        validateAttrs(null);
        // A nilled element must have no content, and value keeps whatever it held before.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        try {
            string s = reader.ReadString();
            // With a default, empty text leaves value untouched; otherwise the text, even when
            // empty, is validated and stored. Example: with hasDefault true, an empty element
            // keeps the previous value, while with hasDefault false it stores "".
            if (!hasDefault || s.Length > 0) {
                value_patval.validate(s);
                this.value = s;
            }
        } catch (XmlException xe) {
            throw new com.objsys.xbinder.runtime.XBException (xe.ToString(), xe);
        }
    }
    
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        // xsi:type is added only when the caller declares a different type; a null declared type
        // means no xsi:type is written.
        if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        
        // Attributes
        encodeAttrs(encoder, xbContext);
        // Attributes are already written at this point, so a nilled element still carries bold and
        // italic, and xsi:nil="true" takes the place of the content.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        
        // Simple content
        String value_tmp_str = this.value;
        // Content is validated before any characters are written, so a failure leaves the start
        // tag and attributes already in the encoder.
        value_patval.validate (value_tmp_str);
        encoder.encodeChars (value_tmp_str);
    }
    
    
    
    
    public Text_ELEM() : base() {
    }


}




} // End of package
