/*
 * Binds two XML complex types of the AuszugResponse namespace to objects that are read from an
 * XmlTextReader and written through an XBXmlEncoder. Each type carries four attribute values, and
 * each value has a presence flag. Setting a value stores it and raises the flag; the no-argument
 * setter only lowers it; getters throw XBException while it is low; and encoding writes only
 * flagged attributes. Decoding runs decodeNamespaces, records whether the element is empty, and
 * passes every attribute outside the xsi and xmlns namespaces to decodeAttr; it then calls
 * validateAttrs and either asserts that a nilled element is empty or calls decodeContent, which
 * throws on any leftover element. Encoding mirrors this order (namespaces, optional xsi:type,
 * attributes, then xsi:nil or content), and FI_DKZ07_A_Typ adds an optional RECHTSFORM child whose
 * presence is tracked by null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
/**
* Class for "FI_DKZ06_A_Typ" complex type.
*/
public class FI_DKZ06_A_Typ : DKZ06_A_Typ {
    /// <summary>
    /// Qualified type name that encode compares with the declared element type to decide whether an
    /// xsi:type attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ06_A_Typ");

    /// <summary>
    /// The _set_ flag, not the value, decides whether the attribute exists, so a null or empty
    /// string still counts as present once set.
    /// </summary>
    protected String vNR;
    protected bool _set_vNR;

    /// <summary>
    /// A false value cannot be told apart from an unset one by the bool alone, which is why the
    /// separate _set_aUFRECHT flag is needed.
    /// </summary>
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;

    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// Throws rather than returning a default, so an absent attribute is never mistaken for an
    /// empty one; call isSetVNR first when the attribute may be missing.
    /// </summary>
    public String getVNR ()
      {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }

    public bool isSetVNR ()
      {
        return _set_vNR;
      }

    public void setVNR (String value)
      {
        vNR = value;
        _set_vNR = true;
      }

    /// <summary>
    /// Clears presence only: the old string stays in vNR but is no longer returned by the getter or
    /// written by encodeAttrs until setVNR(value) raises the flag again.
    /// </summary>
    public void setVNR () 
      {
        _set_vNR = false;
      }

    /**
      * Sets/gets the "VNR" element.
      * <p/> "Vereinsregister-Zahl" means: the unique number of the association in 
the Austrian central register of associations. Maximum: 
99999999. Example: 276129734. This identifier can also be 
found in other services provided by the Austrian Federal 
Ministry of Justice (Firmenbuchabfrage BE.042, UDT01, etc.).
      * <p/>
      * Type Description: Vereinsregister-Zahl
      */
    public String VNR {
      // The property behaves exactly like getVNR and setVNR(value); it has no clearing form, so
      // use setVNR() to remove the attribute.
      get {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }
      set {
        vNR = value;
        _set_vNR = true;
      }
    } /* VNR */

    public bool getAUFRECHT ()
      {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }

    public bool isSetAUFRECHT ()
      {
        return _set_aUFRECHT;
      }

    public void setAUFRECHT (bool value)
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }

    /// <summary>
    /// After this call, reading AUFRECHT throws and encodeAttrs omits the attribute, even if the
    /// stored bool was true.
    /// </summary>
    public void setAUFRECHT () 
      {
        _set_aUFRECHT = false;
      }

    /**
      * Sets/gets the "AUFRECHT" element.
      * <p/> "Aufrecht" means: true = the association is still valid in 
the Austrian central register of associations / false = the 
association has been deleted in the Austrian central register 
of associations and is hereby finally non-executable.
      * <p/>
      * Type Description: Aufrecht
      */
    public bool AUFRECHT {
      get {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    } /* AUFRECHT */

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () 
      {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

    /**
      * Sets/gets the "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
      */
    public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    } /* MIT_FIRMA_GELOESCHT_DURCH_VNR */

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR () 
      {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

    /**
      * Sets/gets the "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
      */
    public String MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    } /* MIT_ZWL_GELOESCHT_DURCH_VNR */

    /// <summary>
    /// Adds no checks of its own and passes the presence-flag array through unchanged; decode
    /// supplies null for it.
    /// </summary>
    protected override void validateAttrs (bool[] _attrPresenceFlags)
      {
        base.validateAttrs (_attrPresenceFlags);
      }

    /// <summary>
    /// Returns true when the attribute was consumed. Name and namespace must both match, so an
    /// attribute named VNR in another namespace falls through to base.decodeAttr.
    /// </summary>
    protected override bool decodeAttr (String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if (name.CompareTo ("VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          vNR = text;
          _set_vNR = true;
          return true;
        }
        if (name.CompareTo ("AUFRECHT") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          // Whitespace is collapsed before parsing, so a value such as " true " parses the same as
          // "true".
          text = XBSimpleType.whitespaceCollapse (text);
          aUFRECHT = XBSimpleType.parseBoolean (text);
          _set_aUFRECHT = true;
          return true;
        }
        if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
          return true;
        }
        if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          mIT_ZWL_GELOESCHT_DURCH_VNR = text;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
          return true;
        }
        // Attributes not claimed here are offered to the base type. decode ignores the returned
        // value, so a false result raises nothing at this level.
        if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
          return true;
        }
        return false;
      }


    /// <summary>
    /// Base attributes are written first, then this type's four, each only when its flag is set and
    /// each qualified with the AuszugResponse namespace URI and prefix.
    /// </summary>
    protected override void encodeAttrs (XBXmlEncoder encoder,
            XBContext xbContext)
         {
        base.encodeAttrs (encoder, xbContext);

        if (_set_vNR) {
            String attrVal;
            attrVal = vNR;
            encoder.encodeAttr
              ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_aUFRECHT) {
            String attrVal;
            // bool.ToString gives "True" or "False"; lowering that yields "true" or "false", the
            // XML Schema boolean spellings.
            attrVal = aUFRECHT.ToString ().ToLower ();
            encoder.encodeAttr
              ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            String attrVal;
            attrVal = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr
              ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            String attrVal;
            attrVal = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr
              ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }
      }


    /// <summary>
    /// The base decodes its children with decodeAllContent false, and the returned flag tells
    /// whether a start tag is still pending after them.
    /// </summary>
    protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        bool startTagFound = base.decodeContent (reader, xbContext, false);
        // When strict decoding is requested and another element follows, it is reported as
        // unexpected under the reader's current name. The non-short-circuit & gives the same
        // result as && for two bools.
        if(decodeAllContent & startTagFound) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }
        return startTagFound;
      }


    /// <summary>
    /// This type adds no child elements, so its content comes entirely from the base.
    /// </summary>
    protected override void encodeContent (XBXmlEncoder encoder,
            XBContext xbContext)
         {
        base.encodeContent (encoder, xbContext);

    }


    /// <summary>
    /// Attributes must be read while the reader sits on the start tag, before decodeContent moves
    /// it into the children.
    /// </summary>
    public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
      {
        /* default base namespace decls */
        base.decodeNamespaces (reader);

        // Recorded while the reader is still on the element node, because the attribute loop below
        // moves it onto attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        for (bool flag = reader.MoveToFirstAttribute (); flag;
             flag = reader.MoveToNextAttribute ()) {
          String value = reader.Value;
          String namespaceURI = reader.NamespaceURI;
          String localName = reader.LocalName;
          String prefix = reader.Prefix;
          // xsi attributes such as type or nil, and namespace declarations, are not data
          // attributes of this type; nil arrives separately as isNilled.
          if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
            namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;
          }
          // Passing null for the presence flags means no required-attribute bookkeeping is done in
          // this pass.
          decodeAttr (localName, namespaceURI, prefix, value, null, xbContext);
        }

        validateAttrs (null);

        // A nilled element keeps the attributes just decoded but must have no content;
        // assertEmptyElement enforces this, and content decoding is skipped.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement (reader);
          return;
    }

        // Passing true makes any element left after the known children an error.
        decodeContent (reader, xbContext, true);

      }  /* decode(..) */


    /// <summary>
    /// When ignoreContent is set, the result is a nilled element: attributes are still written,
    /// then xsi:nil="true", and no content follows.
    /// </summary>
    public override void encode (XBXmlEncoder encoder, XBContext xbContext,
          XBQualifiedName elemDeclType, bool ignoreContent)
      {
        /* default base namespace decls */
        base.encodeNamespaces (encoder);

        // Example: elemDeclType null or equal to XSD_TYPE writes nothing, while any other declared
        // type makes the encoder write xsi:type naming this class's type.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
          encoder.encodeXsiType (XSD_TYPE);
        }

        encodeAttrs (encoder, xbContext);

        if (ignoreContent) {
          encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");
          return;
        }

        encodeContent (encoder, xbContext);
      
      } /* encode */

}  /*  end of FI_DKZ06_A_Typ class */

/**
* Class for "FI_DKZ07_A_Typ" complex type.
*/
public class FI_DKZ07_A_Typ : XBComplexType {
    /// <summary>
    /// Compared with elemDeclType in encode, exactly as in the class above.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ07_A_Typ");

    /// <summary>
    /// Qualified names of the accepted child elements; index 0 is RECHTSFORM, which decodeContent
    /// matches against the current element.
    /// </summary>
    static protected  Object[] particleInfo = { 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
      "RECHTSFORM")
   };


    protected String vNR;
    protected bool _set_vNR;

    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;

    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// Optional child element, where null means absent, so it has no separate presence flag.
    /// </summary>
    protected CODE_TEXT_Typ rECHTSFORM;
    /// <summary>
    /// Set by decode from the start tag. When it is true, decodeContent does not advance the reader
    /// looking for children.
    /// </summary>
    protected bool elementEmpty;

    public String getVNR ()
      {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }

    public bool isSetVNR ()
      {
        return _set_vNR;
      }

    public void setVNR (String value)
      {
        vNR = value;
        _set_vNR = true;
      }

    public void setVNR () 
      {
        _set_vNR = false;
      }

    /**
      * Sets/gets the "VNR" element.
      * <p/> "Vereinsregister-Zahl" means: the unique number of the association in 
the Austrian central register of associations. Maximum: 
99999999. Example: 276129734. This identifier can also be 
found in other services provided by the Austrian Federal 
Ministry of Justice (Firmenbuchabfrage BE.042, UDT01, etc.).
      * <p/>
      * Type Description: Vereinsregister-Zahl
      */
    public String VNR {
      get {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }
      set {
        vNR = value;
        _set_vNR = true;
      }
    } /* VNR */

    public bool getAUFRECHT ()
      {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }

    public bool isSetAUFRECHT ()
      {
        return _set_aUFRECHT;
      }

    public void setAUFRECHT (bool value)
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }

    public void setAUFRECHT () 
      {
        _set_aUFRECHT = false;
      }

    /**
      * Sets/gets the "AUFRECHT" element.
      * <p/> "Aufrecht" means: true = the association is still valid in 
the Austrian central register of associations / false = the 
association has been deleted in the Austrian central register 
of associations and is hereby finally non-executable.
      * <p/>
      * Type Description: Aufrecht
      */
    public bool AUFRECHT {
      get {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    } /* AUFRECHT */

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () 
      {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

    /**
      * Sets/gets the "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
      */
    public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    } /* MIT_FIRMA_GELOESCHT_DURCH_VNR */

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR () 
      {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

    /**
      * Sets/gets the "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
      */
    public String MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    } /* MIT_ZWL_GELOESCHT_DURCH_VNR */

    /// <summary>
    /// Throws while RECHTSFORM is null; isSetRECHTSFORM tests the same condition.
    /// </summary>
    public CODE_TEXT_Typ getRECHTSFORM ()
      {
        if (rECHTSFORM == null) {
          throw new XBException ("field rECHTSFORM not set");
        }
        return rECHTSFORM;
      }
    public bool isSetRECHTSFORM ()
      {
        return rECHTSFORM != null;
      }

    /// <summary>
    /// Passing null removes the element, the counterpart of the no-argument setters used for
    /// attributes.
    /// </summary>
    public void setRECHTSFORM (CODE_TEXT_Typ value)
      {
        rECHTSFORM = value;
      }


    /**
      * Sets/gets the "RECHTSFORM" element.
      * <p/> Datatype <RECHTSFORM>: "Rechtsform" means the legal form of the association. Example: Verein (idF VerG).
      * <p/>
      * Type Description: Rechtsform
      */
    public CODE_TEXT_Typ RECHTSFORM {
      get {
        if (rECHTSFORM == null) {
          throw new XBException ("field rECHTSFORM not set");
        }
        return rECHTSFORM;
      }
      set {
        rECHTSFORM = value;
      }
    } /* RECHTSFORM */

    /// <summary>
    /// The body is empty, so no attribute of this type is enforced as required.
    /// </summary>
    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
      {
      }

    /// <summary>
    /// Matches on local name and namespace URI together and reports whether the attribute was
    /// consumed; anything else returns false, which decode ignores.
    /// </summary>
    protected virtual bool decodeAttr (String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if (name.CompareTo ("VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          vNR = text;
          _set_vNR = true;
          return true;
        }
        if (name.CompareTo ("AUFRECHT") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          text = XBSimpleType.whitespaceCollapse (text);
          aUFRECHT = XBSimpleType.parseBoolean (text);
          _set_aUFRECHT = true;
          return true;
        }
        if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
          return true;
        }
        if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)  {
          mIT_ZWL_GELOESCHT_DURCH_VNR = text;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
          return true;
        }
        return false;
      }


    /// <summary>
    /// Writes each of the four attributes only when flagged, using the AuszugResponse namespace URI
    /// and prefix; there is no base call here.
    /// </summary>
    protected virtual void encodeAttrs (XBXmlEncoder encoder,
            XBContext xbContext)
         {
        if (_set_vNR) {
            String attrVal;
            attrVal = vNR;
            encoder.encodeAttr
              ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_aUFRECHT) {
            String attrVal;
            // For example, a stored true is written as "true", not "True".
            attrVal = aUFRECHT.ToString ().ToLower ();
            encoder.encodeAttr
              ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            String attrVal;
            attrVal = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr
              ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }

        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            String attrVal;
            attrVal = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr
              ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
          }
      }


    /* This type contains unordered particles. */
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        String localName = null;
        String namespaceURI = null;

        try {

          bool startTagFound;
          // A self-closing element has no children, so the reader is not moved at all.
          if (elementEmpty) {
            startTagFound = false;
          }
          else {
            // startTagFound reports whether a child start tag is now current.
            startTagFound = XMLStreamHelper.moveToContentElement (reader);
          }


          if (startTagFound) {
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            // RECHTSFORM is optional: if the first child has another name, nothing is consumed and
            // the strict check below rejects it. The repeated startTagFound test is always true
            // inside this branch.
            if (startTagFound && XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
              rECHTSFORM = new CODE_TEXT_Typ ();

              // Schema-location attributes on the child are processed before the child decodes
              // itself, which it does as neither nilled nor defaulted.
              xbContext.decodeSchemaLocationAttrs (reader);
              rECHTSFORM.decode (reader, xbContext, false, false);
              // Moves past RECHTSFORM so that any further start tag reaches the check below.
              startTagFound = XMLStreamHelper.moveToContentElement (reader);
            }
          }

          // With decodeAllContent true, any pending element, such as a second RECHTSFORM or an
          // unknown child, raises XBUnexpectedElementException. With false, the pending flag is
          // returned so an overriding method can decode more children.
          if(decodeAllContent & startTagFound) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }
          return startTagFound;

        } catch (XmlException e) {
          // XML reader failures are rewrapped as XBException, with the original kept as the inner
          // exception.
          throw new XBException (e.ToString(), e);
      }
    }



    protected virtual void encodeContent (XBXmlEncoder encoder,
            XBContext xbContext)
         {
        // Nothing is written when RECHTSFORM is absent. Otherwise the wrapper element is opened
        // and closed here, and the child writes what lies between.
        if (rECHTSFORM != null) {
          encoder.encodeStartElement ("RECHTSFORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          // Because ignoreContent is false, the child is never written as nil.
          rECHTSFORM.encode (encoder, xbContext, null, false);
         encoder.encodeEndElement ();
        }

    }


    /// <summary>
    /// Attribute parsing must finish before decodeContent advances the reader into RECHTSFORM.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
      {
        /* default base namespace decls */
        base.decodeNamespaces (reader);

        // Read before MoveToFirstAttribute moves the reader off the element node; decodeContent
        // relies on this value to skip child reading.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        for (bool flag = reader.MoveToFirstAttribute (); flag;
             flag = reader.MoveToNextAttribute ()) {
          String value = reader.Value;
          String namespaceURI = reader.NamespaceURI;
          String localName = reader.LocalName;
          String prefix = reader.Prefix;
          if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
            namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;
          }
          // Attributes that decodeAttr does not recognise are dropped, because its result is not
          // checked.
          decodeAttr (localName, namespaceURI, prefix, value, null, xbContext);
        }

        validateAttrs (null);

        // For a nilled element, the attributes decoded above are kept and only children are
        // forbidden.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement (reader);
          return;
    }

        decodeContent (reader, xbContext, true);

      }  /* decode(..) */


    /// <summary>
    /// Attributes are written before content, and xsi:nil follows them when ignoreContent is set.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
          XBQualifiedName elemDeclType, bool ignoreContent)
      {
        /* default base namespace decls */
        base.encodeNamespaces (encoder);

        // Example: declared as FI_DKZ07_A_Typ or with no declared type, nothing extra is written;
        // declared as any other type, xsi:type is written.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
          encoder.encodeXsiType (XSD_TYPE);
        }

        encodeAttrs (encoder, xbContext);

        // A nilled element gets its attributes plus xsi:nil="true", and encodeContent is skipped,
        // so RECHTSFORM is not written even when set.
        if (ignoreContent) {
          encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");
          return;
        }

        encodeContent (encoder, xbContext);
      
      } /* encode */

}  /*  end of FI_DKZ07_A_Typ class */

}  /* end namespace auszugResponse_v1 */
