/*
 * Maps one XML element to and from an object that holds a required KEY, an optional choice between
 * two elements, and a repeated RECHTSTATSACHE list. decode reads the namespaces and attributes and
 * notes whether the element is empty, then hands off to decodeContent. decodeContent reads the
 * children strictly in the order KEY, then an optional FUN_VW_Typ_2 choice element, then any
 * RECHTSTATSACHE elements. encode writes the xsi attributes and then calls encodeContent, which
 * emits the same three parts in the same order. The elementEmpty flag is shared state: decode sets
 * it and decodeContent reads it, so decodeContent relies on decode running first.
 */
using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
  public class FUN_VW_Typ : XBComplexType {
    /// <summary>
    /// Type name that encode writes as xsi:type when the element is declared with a different type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                           "FUN_VW_Typ");
      protected bool elementEmpty;
      protected KEY_FUN_Typ kEY;
      protected FUN_VW_Typ_2 fUN_VW_Typ_2;
      protected IList <RECHTSTATSACHE_Typ> rECHTSTATSACHE;

      /// <summary>
      /// Names matched while decoding: index 0 is the KEY child and index 1 is the RECHTSTATSACHE
      /// child, while the choice children are matched by FUN_VW_Typ_2.acceptsElem instead.
      /// </summary>
      protected static object [] particleInfo = {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "KEY"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "RECHTSTATSACHE")
      };

    /// <summary>
    /// Throws instead of returning null when KEY was never set, so callers test isSetKEY first.
    /// </summary>
    public KEY_FUN_Typ getKEY () {
      if (kEY == null)
        throw new XBException ("field kEY not set");
      return kEY;
    }

    public bool isSetKEY () {
      return kEY != null;
    }

public void setKEY (KEY_FUN_Typ value) {
      kEY = value;
    }

    /// <summary>The KEY</summary>
    public KEY_FUN_Typ KEY {
      get  {
        if (kEY == null)
          throw new XBException ("field kEY not set");
        return kEY;
      }
      set {
        kEY = value;
      }
    }

    public FUN_VW_Typ_2 getFUN_VW_Typ_2 () {
      if (fUN_VW_Typ_2 == null)
        throw new XBException ("field fUN_VW_Typ_2 not set");
      return fUN_VW_Typ_2;
    }

    public bool isSetFUN_VW_Typ_2 () {
      return fUN_VW_Typ_2 != null;
    }

public void setFUN_VW_Typ_2 (FUN_VW_Typ_2 value) {
      fUN_VW_Typ_2 = value;
    }

    /// <summary>Gets or sets the FUN_VW_Typ_2.</summary>
    public FUN_VW_Typ_2 FUN_VW_Typ_2 {
      get  {
        if (fUN_VW_Typ_2 == null)
          throw new XBException ("field fUN_VW_Typ_2 not set");
        return fUN_VW_Typ_2;
      }
      set {
        fUN_VW_Typ_2 = value;
      }
    }

    /// <summary>
    /// Creates an empty list on the first call, so after this call isSetRECHTSTATSACHE returns true
    /// even if nothing is added.
    /// </summary>
    public IList <RECHTSTATSACHE_Typ> getRECHTSTATSACHE () {
      if (rECHTSTATSACHE == null)
        rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ> ();
      return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE () {
      return rECHTSTATSACHE != null;
    }

public void unsetRECHTSTATSACHE () {
      rECHTSTATSACHE = null;
    }

    /// <summary>Gets the RECHTSTATSACHE.</summary>
    public IList <RECHTSTATSACHE_Typ> RECHTSTATSACHE {
      get  {
        if (rECHTSTATSACHE == null)
          rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ> ();
        return rECHTSTATSACHE;
      }
    }

    protected virtual void validateAttrs (bool [] _attrPresenceFlags) {}

    protected virtual bool decodeAttr (String name, String ns, 
      String prefix, String text, bool [] _attrPresenceFlags, 
      XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder,
      XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether the reader still stands on content after the last recognized child. An empty
    /// element yields no children and ends in the XBOccurrencesException below, because KEY must
    /// occur once.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, 
      XBContext xbContext, bool decodeAllContent) {
      try {
        bool moreContent;

        // elementEmpty was set by decode; when it is true the reader is not advanced, because no
        // child elements exist.
        if (elementEmpty) {
          moreContent = false;
        }
        else {
          moreContent = XMLStreamHelper.moveToContentElement (reader);
        }

        if (moreContent) {
          string name = null;
          string uri  = null;

          name = reader.LocalName;
          uri  = reader.NamespaceURI;

          // The first child must be KEY, and any other element name throws
          // XBUnexpectedElementException.
          if (moreContent && XBQualifiedName.namesMatch (
            (XBQualifiedName) particleInfo [0], uri, name)) {
            kEY = new KEY_FUN_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            kEY.decode (reader, xbContext, false, false);
            // Advances past KEY to the next child so that name and uri describe it for the checks
            // below.
            moreContent = XMLStreamHelper.moveToContentElement (reader);
              if (moreContent) {
                name      = reader.LocalName;
                uri       = reader.NamespaceURI;
              }
          }
          else
            if (moreContent) {
              throw new XBUnexpectedElementException (uri, name);
            }
            else {
              throw new XBOccurrencesException (0, "kEY");
            }

          // The choice part is optional and is decoded only when the current element is one of its
          // two names. FUN_VW_Typ_2.decode moves the reader on by itself, so only the
          // end-of-content check is needed here.
          if (moreContent && FUN_VW_Typ_2.acceptsElem (uri, name)) {
            fUN_VW_Typ_2 = new FUN_VW_Typ_2 ();
            fUN_VW_Typ_2.decode (reader, xbContext);
            moreContent  = !XMLStreamHelper.isEndContent (reader);
              if (moreContent) {
                name       = reader.LocalName;
                uri        = reader.NamespaceURI;
              }
          }

          int countRECHTSTATSACHE = 0;
          // The list is replaced on every decode, so earlier entries are dropped, and input with
          // zero RECHTSTATSACHE elements still leaves an empty list that counts as set.
          rECHTSTATSACHE     = new List <RECHTSTATSACHE_Typ> ();

          if (moreContent) {

            // Collects consecutive RECHTSTATSACHE elements until another name appears or the
            // content ends. For example, three in a row give a list of three, and the loop stops
            // at the fourth child or at the closing tag.
            while (XBQualifiedName.namesMatch (
            (XBQualifiedName) particleInfo [1], uri, name)) {
                    RECHTSTATSACHE_Typ newRecord = new RECHTSTATSACHE_Typ ();
              xbContext.decodeSchemaLocationAttrs (reader);
              newRecord.decode (reader, xbContext, false, false);
                    rECHTSTATSACHE.Add (newRecord);
              countRECHTSTATSACHE++;
              moreContent = XMLStreamHelper.moveToContentElement (reader);
              if (!moreContent)
                  break;
                    name   = reader.LocalName;
                    uri    = reader.NamespaceURI;
            }
          }

          // With decodeAllContent true, any element left over after the three parts, such as a
          // second KEY, is rejected.
          if (decodeAllContent && moreContent) {
            throw new XBUnexpectedElementException (
              reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException (0);
        }
        return moreContent;
      }
      catch (XmlException xbDecExc) {
        throw new XBException (xbDecExc.ToString (), xbDecExc);
      }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder,
      XBContext xbContext) {
      // KEY is required on output as well as on input, so encoding without it throws before
      // anything is written.
      if (kEY == null)
        throw new XBException ("field kEY not set");
      encoder.encodeStartElement ("KEY",
        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
      if (fUN_VW_Typ_2 != null) {
        fUN_VW_Typ_2.encode (encoder, xbContext);
      }
      // A null or empty list writes no RECHTSTATSACHE elements, and each entry gets its own
      // wrapper element.
      if (rECHTSTATSACHE != null) {
        foreach (RECHTSTATSACHE_Typ xbEncObj in rECHTSTATSACHE) {
          encoder.encodeStartElement ("RECHTSTATSACHE",
            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          xbEncObj.encode (encoder, xbContext, null, false);
          encoder.encodeEndElement ();
        }
      }
    }
  public virtual void decode (XmlTextReader reader, XBContext xbContext,
                              bool isNilled, bool hasDefault) {
    decodeNamespaces (reader);
    // Read while the reader is still on the element itself, before the loop below moves it onto
    // the attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute ();
         moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
      String value = reader.Value;
      String uri   = reader.NamespaceURI;
      String name  = reader.LocalName;
      String prefix = reader.Prefix;
      // Attributes in the xsi and xmlns namespaces are skipped. All others go to decodeAttr, which
      // in this class accepts none and whose result is ignored.
      if (!(uri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0
      || uri.CompareTo ("http://www.w3.org/2000/xmlns/") == 0))
        decodeAttr (name, uri, prefix, value, null, xbContext);
    }
    validateAttrs (null);
    // A nilled element must be empty; otherwise all content is decoded, and anything unrecognized
    // at the end throws.
    if (isNilled)
      XMLStreamHelper.assertEmptyElement (reader);
    else
      decodeContent (reader, xbContext, true);
  }

    public virtual void encode (XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent) {
      encodeNamespaces (encoder);
      // xsi:type is written only when a declared type is passed and differs from this type;
      // passing null means no xsi:type is written.
      if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
        encoder.encodeXsiType (XSD_TYPE);
      encodeAttrs (encoder, xbContext);
      // ignoreContent writes xsi:nil="true" and no children, the encoding counterpart of isNilled
      // in decode.
      if (ignoreContent)
        encoder.encodeAttr ("nil", 
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else
        encodeContent (encoder, xbContext);
    }
  }
}
