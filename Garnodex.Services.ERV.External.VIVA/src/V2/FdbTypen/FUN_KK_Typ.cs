/*
 * Maps one XML element of type FUN_KK_Typ to and from objects using the xbinder runtime. The
 * element holds a required KEY, then an optional choice group kept in a FUN_KK_Typ_2, then any
 * number of RECHTSTATSACHE children, in that order. decode reads the start tag's namespaces and
 * attributes and hands the children to decodeContent, which walks them in schema order and throws
 * on a missing KEY or a misplaced element. encode writes namespaces, an optional xsi:type and
 * attributes, then either xsi:nil or the children via encodeContent. The get/set methods and the
 * properties share the same fields.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
using System.Collections;
using System.Collections.Generic;

/**
 * Class declaration
 *
 * @version $Revision: 1.6 $ $Date: 2013/12/19 $
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FUN_KK_Typ : XBComplexType
  {
    /// <summary>
    /// Compared in encode against the caller's declared type to decide whether an xsi:type
    /// attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KK_Typ");

    /// <summary>
    /// Index 0 is KEY and index 1 is RECHTSTATSACHE; decodeContent matches incoming tags against
    /// these by namespace and local name, so the order must stay as it is.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    /// <summary>
    /// Set by decode from the start tag before attributes are read; when true, decodeContent does
    /// not move the reader and fails for the missing KEY.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    /// <summary>
    /// Null means the optional choice group is absent, and encodeContent then writes nothing for
    /// it.
    /// </summary>
    protected FUN_KK_Typ_2 fUN_KK_Typ_2;
    /// <summary>
    /// Null and empty differ: null means unset, but the getter and property replace null with an
    /// empty list, so merely reading it makes isSetRECHTSTATSACHE return true.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /**
     * Method getter
     *
     * @param -
     * @return KEY_FUN_Typ
     *     
     * @exception 
     * @see 
     */
    public KEY_FUN_Typ getKEY()
    {
      // KEY is mandatory, so reading it before it is set or decoded throws instead of returning
      // null.
      if (kEY == null)
      {
        throw new XBException("field kEY not set");
      }
      return kEY;
    }

    /**
     * Method isSetKEY
     *
     * @param -
     * @return bool
     *     
     * @exception 
     * @see 
     */
    public bool isSetKEY()
    {
      return (kEY != null);
    }

    /**
     * Method setKEY
     *
     * @param KEY_FUN_Typ
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setKEY(KEY_FUN_Typ value)
    {
      kEY = value;
    }

    /// <summary>
    /// Same field and check as getKEY/setKEY; assigning null here makes a later encode throw for
    /// the missing KEY.
    /// </summary>
    public KEY_FUN_Typ KEY{
      get {
      if (kEY == null)
      {
        throw new XBException("field kEY not set");
      }
      return kEY;}
      set { 
      kEY = value;}
    }

    /**
     * Method getter
     *
     * @param -
     * @return FUN_KK_Typ_2
     *     
     * @exception 
     * @see 
     */
    public FUN_KK_Typ_2 getFUN_KK_Typ_2()
    {
      if (fUN_KK_Typ_2 == null)
      {
        throw new XBException("field fUN_KK_Typ_2 not set");
      }
      return fUN_KK_Typ_2;
    }

    /**
     * Method isSetFUN_KK_Typ_2
     *
     * @param -
     * @return bool
     *     
     * @exception 
     * @see 
     */
    public bool isSetFUN_KK_Typ_2()
    {
      return (fUN_KK_Typ_2 != null);
    }

    /**
     * Method setFUN_KK_Typ_2
     *
     * @param FUN_KK_Typ_2
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setFUN_KK_Typ_2(FUN_KK_Typ_2 value)
    {
      fUN_KK_Typ_2 = value;
    }

    public FUN_KK_Typ_2 FUN_KK_Typ_2{
      get {
      if (fUN_KK_Typ_2 == null)
      {
        throw new XBException("field fUN_KK_Typ_2 not set");
      }
      return fUN_KK_Typ_2;}
      set { 
      fUN_KK_Typ_2 = value;}
    }

    /**
     * Method getter
     *
     * @param -
     * @return IList<RECHTSTATSACHE_Typ>
     *     
     * @exception 
     * @see 
     */
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
      // Lazily creates the list so callers can add to it directly, e.g. getRECHTSTATSACHE().Add(x)
      // on a fresh object gives one RECHTSTATSACHE element on encode.
      if (rECHTSTATSACHE == null)
      {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
      return rECHTSTATSACHE;
    }

    /**
     * Method isSetRECHTSTATSACHE
     *
     * @param -
     * @return bool
     *     
     * @exception 
     * @see 
     */
    public bool isSetRECHTSTATSACHE()
    {
      return (rECHTSTATSACHE != null);
    }

    /**
     * Method unsetRECHTSTATSACHE
     *
     * @param -
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void unsetRECHTSTATSACHE()
    {
      // After this, encodeContent skips the loop and writes no RECHTSTATSACHE element until a
      // getter recreates the list.
      rECHTSTATSACHE = null;
    }

    /// <summary>
    /// There is no setter, so the list is replaced only by decoding or by unsetRECHTSTATSACHE
    /// followed by a read.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE{
      get {
        if (rECHTSTATSACHE == null)
        {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;}
    }

    /// <summary>
    /// The attribute hooks are empty here; decodeAttr returning false means an attribute was not
    /// consumed.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Returns whether an element is still pending after the content; with decodeAllContent true
    /// such an element throws instead, so a normal return is then false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool anyTagFound;
        // An empty start tag has no children to move to, so the reader is left where it is.
        if (elementEmpty)
        {
          anyTagFound = false;
        }
        else
        {
          anyTagFound = XMLStreamHelper.moveToContentElement (reader);
        }
        if (anyTagFound)
        {
          String elemLocalName = null;
          String elemNs = null;
          elemLocalName = reader.LocalName;
          elemNs = reader.NamespaceURI;
          // The first child must be KEY; any other tag is rejected at once.
          if (anyTagFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
          {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
            // Moves past KEY to the next start tag, or yields false at the end of this element's
            // content.
            anyTagFound = XMLStreamHelper.moveToContentElement (reader);
            if (anyTagFound)
            {
              elemLocalName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else
          {
            if (anyTagFound)
            {
              throw new XBUnexpectedElementException (elemNs, elemLocalName);
            }
            else
            {
              throw new XBOccurrencesException (0, "kEY");
            }
          }
          // The group is optional: it is decoded only when the tag is FUN_FUNKTIONSDATEN or
          // FUN_LOESCHUNG; otherwise the same tag falls through to the RECHTSTATSACHE loop.
          if (anyTagFound && FUN_KK_Typ_2.acceptsElem (elemNs, elemLocalName))
          {
            fUN_KK_Typ_2 = new FUN_KK_Typ_2();
            fUN_KK_Typ_2.decode(reader, xbContext);
            // FUN_KK_Typ_2.decode has already advanced the reader, so only the end of content is
            // tested here instead of moving again.
            anyTagFound = ! XMLStreamHelper.isEndContent (reader);
            if (anyTagFound)
            {
              elemLocalName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          int rECHTSTATSACHE_cnt = 0;
          // A fresh list on every decode drops earlier items; if no RECHTSTATSACHE follows it
          // stays empty, so isSetRECHTSTATSACHE is true after any successful decode.
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          if (anyTagFound)
          {
            // Consumes consecutive RECHTSTATSACHE elements; e.g. KEY followed by three of them
            // leaves three items and anyTagFound false.
            while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
              RECHTSTATSACHE_Typ _val = new RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              _val.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add (_val);
              rECHTSTATSACHE_cnt++;
              anyTagFound = XMLStreamHelper.moveToContentElement (reader);
              if (! anyTagFound)
              {
                break;
              }
              elemLocalName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          // Anything left over lands here, e.g. a FUN_LOESCHUNG after a RECHTSTATSACHE stops the
          // loop and is rejected as unexpected.
          if (decodeAllContent && anyTagFound)
          {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }
        }
        else
        {
          // An element with no children lacks the required KEY.
          throw new XBOccurrencesException (0);
        }
        return anyTagFound;
      }
      catch (XmlException _e_)
      {
        // Reader errors are rewrapped so callers only need to catch XBException.
        throw new XBException (_e_.ToString (), _e_);
      }
    }

    /// <summary>
    /// Writes children in schema order; KEY is checked first so a missing KEY throws before any
    /// content is written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (kEY == null)
      {
        throw new XBException("field kEY not set");
      }
      // encode element // "http://www.w3.org/2001/XMLSchema", "element"
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // A null declared type means no xsi:type is added for KEY, and false means its content is
      // written rather than nil.
      kEY.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (fUN_KK_Typ_2 != null)
      {
        fUN_KK_Typ_2.encode (encoder, xbContext);
      }
      if (rECHTSTATSACHE != null)
      {
        foreach (RECHTSTATSACHE_Typ _cur_val in rECHTSTATSACHE)
        {
          // encode element // "http://www.w3.org/2001/XMLSchema", "element"
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          _cur_val.encode (encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /**
     * Method decode
     *
     * Decodes this object as an XML fragment from the given XML stream.
     */
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      base.decodeNamespaces (reader);
      // Checked while the reader is still on the element itself, before MoveToFirstAttribute moves
      // it onto the attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      bool validAttrFlag = reader.MoveToFirstAttribute ();
      while (validAttrFlag)
      {
        String attrval = reader.Value;
        String attrns = reader.NamespaceURI;
        String attrlocalName = reader.LocalName;
        String attrprefix = reader.Prefix;
        // Attributes in the xsi and namespace-declaration namespaces are skipped; only others
        // reach decodeAttr.
        if ((0 != attrns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != attrns.CompareTo("http://www.w3.org/2000/xmlns/")))
        {
          decodeAttr (attrlocalName, attrns, attrprefix, attrval, null, xbContext);
        }
        validAttrFlag = reader.MoveToNextAttribute ();
      }
      // Validate existence of all mandatory schema attributes.
      validateAttrs (null);
      // A nilled element must be empty and its fields stay unset.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement (reader);
      }
      else
      {
        // True demands that all children be consumed, so trailing unmatched elements throw.
        decodeContent (reader, xbContext, true);
      }
    }

    /**
     * Method encode
     *
     * Encodes this object as an XML fragment to the given XML output stream.
     */
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces (encoder);
      // encode xsi:type attribute.
      if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType)))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      if (ignoreContent)
      {
        // The element is written as xsi:nil="true" with no children, the counterpart of the
        // isNilled path in decode.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
