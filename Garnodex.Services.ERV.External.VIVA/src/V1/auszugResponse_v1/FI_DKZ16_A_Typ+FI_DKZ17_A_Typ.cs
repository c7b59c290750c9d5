/*
 * Maps two XML complex types of the AuszugResponse namespace onto objects and back. Both classes
 * carry the same four attributes, each kept as a value plus a presence flag. They differ only in
 * child content: FI_DKZ16_A_Typ holds at most one AUSLSTAT element, decoded by CODE_TEXT_Typ,
 * while FI_DKZ17_A_Typ holds repeated AUSL_SITZ strings followed by repeated AUSL_FN strings.
 * Reading runs decode, then decodeAttr for each data attribute, then validateAttrs, then
 * decodeContent unless the element is nilled; writing runs encode, then encodeAttrs, then either
 * an xsi:nil marker or encodeContent. The elementEmpty flag is written by decode and read by
 * decodeContent, so decodeContent must not run before decode on an instance.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{

  /// <summary>
  /// Holds the four attributes and one optional AUSLSTAT child; an attribute counts as present only
  /// through its _set_ flag, while the child counts as present when its field is non-null.
  /// </summary>
  public class FI_DKZ16_A_Typ : XBComplexType
  {
    /// <summary>
    /// Value of the VNR attribute; it is meaningful only while _set_vNR is true.
    /// </summary>
    protected string vNR;
    /// <summary>
    /// Presence flag for vNR; the getters throw when it is false, and encodeAttrs writes the
    /// attribute only when it is true.
    /// </summary>
    protected bool _set_vNR;
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    /// <summary>
    /// Set by decode before any content is read; when true, decodeContent reads no child elements
    /// and returns false.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Optional child element; null means absent, so there is no separate presence flag and
    /// assigning null unsets it.
    /// </summary>
    protected CODE_TEXT_Typ aUSLSTAT;

    /// <summary>
    /// Throws XBException instead of returning a default when the attribute was never set or was
    /// cleared, so callers should test isSetVNR first.
    /// </summary>
    public string getVNR()
    {
      if (!_set_vNR)
      {
        throw new XBException("field vNR not set");
      }
      return vNR;
    }
    public bool isSetVNR()
    {
      return _set_vNR;
    }
    public void setVNR(string value)
    {
      vNR = value;
      _set_vNR = true;
    }
    /// <summary>
    /// This overload takes no value and clears only the presence flag; the old string stays in vNR
    /// but is no longer returned or encoded, and calling setVNR("x") makes the attribute present
    /// again.
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }
    /// <summary>
    /// Property form of getVNR and setVNR(string), with the same throw on an unset value.
    /// </summary>
    public string VNR
    {
      get
      {
        if (!_set_vNR)
        {
          throw new XBException("field vNR not set");
        }
        return vNR;
      }
      set
      {
        vNR = value;
        _set_vNR = true;
      }
    }

    /// <summary>
    /// An unset flag throws rather than yielding the default false, which keeps an absent attribute
    /// apart from a false one.
    /// </summary>
    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)
      {
        throw new XBException("field aUFRECHT not set");
      }
      return aUFRECHT;
    }
    public bool isSetAUFRECHT()
    {
      return _set_aUFRECHT;
    }
    public void setAUFRECHT(bool value)
    {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
    /// <summary>
    /// Clears presence only; aUFRECHT keeps its last value, but encodeAttrs skips it.
    /// </summary>
    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }
    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
        {
          throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    /// <summary>
    /// Clears presence only, like the other parameterless setters.
    /// </summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_ZWL_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Presence here depends on null: the getter throws on null, and setAUSLSTAT(null) makes
    /// isSetAUSLSTAT return false.
    /// </summary>
    public CODE_TEXT_Typ getAUSLSTAT()
    {
      if (aUSLSTAT == null)
      {
        throw new XBException("field aUSLSTAT not set");
      }
      return aUSLSTAT;
    }
    public bool isSetAUSLSTAT()
    {
      return aUSLSTAT != null;
    }
    public void setAUSLSTAT(CODE_TEXT_Typ value)
    {
      aUSLSTAT = value;
    }
    public CODE_TEXT_Typ AUSLSTAT
    {
      get
      {
        if (aUSLSTAT == null)
        {
          throw new XBException("field aUSLSTAT not set");
        }
        return aUSLSTAT;
      }
      set
      {
        aUSLSTAT = value;
      }
    }

    /// <summary>
    /// Empty, so no attribute is required: an element without any of the four attributes decodes
    /// without error, and the gap shows only when a getter throws.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Matches an attribute by local name and namespace, and all four must carry the AuszugResponse
    /// namespace URI. An unprefixed attribute has an empty namespace, matches none and returns
    /// false. String values are stored as given; only AUFRECHT is parsed.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        // Whitespace is collapsed before parsing, so a padded value such as " true " reaches
        // parseBoolean as "true".
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes each attribute whose flag is set, in the fixed order VNR, AUFRECHT,
    /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, with the namespace URI and
    /// prefix from _auszugResponse_v1.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (_set_vNR)
      {
        String encVal = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_aUFRECHT)
      {
        // bool.ToString gives "True" or "False"; lowering it gives "true" or "false", the XML
        // Schema boolean lexical form.
        String encVal = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        String encVal = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        String encVal = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
    }


    /// <summary>
    /// Expected child element names in document order; its single entry is matched against the
    /// reader's current element in decodeContent.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSLSTAT")};

    /// <summary>
    /// Reads the optional AUSLSTAT child and returns whether the reader still sits on an unread
    /// element. For &lt;X&gt;&lt;AUSLSTAT&gt;…&lt;/AUSLSTAT&gt;&lt;/X&gt; the child matches, a new
    /// CODE_TEXT_Typ decodes it, the next move finds no element and false is returned. For
    /// &lt;X&gt;&lt;OTHER/&gt;&lt;/X&gt; nothing matches, moreElements stays true and, with
    /// decodeAllContent, XBUnexpectedElementException is thrown.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool moreElements;
        if (elementEmpty)
        {
          moreElements = false;
        }
        else
        {
          moreElements = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElements) {
          String localName = null;
          String namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
          {
            // A new object replaces any earlier AUSLSTAT; when the element is missing, the field
            // keeps whatever it held before this call.
            aUSLSTAT = new CODE_TEXT_Typ();
            // Schema location attributes on the child go to the context before the child decodes
            // its own attributes and content.
            xbContext.decodeSchemaLocationAttrs(reader);
            aUSLSTAT.decode(reader, xbContext, false, false);
            moreElements = XMLStreamHelper.moveToContentElement(reader);
          }
          // decode always passes true, so any element left after AUSLSTAT is an error rather than
          // something for a caller to consume.
          if (decodeAllContent && moreElements)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }

        return moreElements;
      }
      catch (XmlException e)
      {
        // Parse errors from the reader are rethrown as XBException with the original as inner
        // exception, so XmlException does not escape from here.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes AUSLSTAT only when it is non-null, wrapping the child's own encoding in start and end
    /// tags in the AuszugResponse namespace.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (aUSLSTAT != null)
      {
        encoder.encodeStartElement("AUSLSTAT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        aUSLSTAT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }


    /// <summary>
    /// Entry point for reading; the reader must be on this type's start element. Emptiness is
    /// recorded while the reader is still on the element node, before attribute navigation moves
    /// it.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      bool moreAttrs;

      decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      moreAttrs = reader.MoveToFirstAttribute();
      while (moreAttrs)
      {
        String value = reader.Value;
        String uri = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        // Attributes in the XML Schema instance namespace and namespace declarations are not
        // passed on, so only data attributes reach decodeAttr.
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          // The boolean result is discarded, so an attribute that decodeAttr does not match is
          // skipped without error.
          decodeAttr(localName, uri, prefix, value, null, xbContext);
        }

        moreAttrs = reader.MoveToNextAttribute();
      }

      validateAttrs(null);

      // A nilled element must have no content; the attributes read above are kept.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }

      decodeContent(reader, xbContext, true);

    }

    /// <summary>
    /// Entry point for writing. When elemDeclType is given and differs from XSD_TYPE, an xsi:type
    /// naming this type is written; a null elemDeclType skips that.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder,xbContext);

      // With ignoreContent the element is written as nil: the attributes still appear,
      // xsi:nil="true" is added, and AUSLSTAT is not written even if it is set.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }

      encodeContent(encoder, xbContext);

    }

    /// <summary>
    /// Schema type name that encode compares against the declared type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ16_A_Typ");
  }

  /// <summary>
  /// Same attribute handling as FI_DKZ16_A_Typ, but the content is two string lists instead of an
  /// AUSLSTAT child; a list counts as present when it is non-null, even if it is empty.
  /// </summary>
  public class FI_DKZ17_A_Typ : XBComplexType
  {
    protected string vNR;
    protected bool _set_vNR;
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool elementEmpty;
    /// <summary>
    /// Text of the AUSL_SITZ elements in document order; null means unset, while an empty list is
    /// set but encodes nothing.
    /// </summary>
    protected IList<string> aUSL_SITZ;
    /// <summary>
    /// Text of the AUSL_FN elements, with the same null and empty rules as aUSL_SITZ.
    /// </summary>
    protected IList<string> aUSL_FN;

    public string getVNR()
    {
      if (!_set_vNR)
      {
        throw new XBException("field vNR not set");
      }
      return vNR;
    }
    public bool isSetVNR()
    {
      return _set_vNR;
    }
    public void setVNR(string value)
    {
      vNR = value;
      _set_vNR = true;
    }
    /// <summary>
    /// Clears presence only; vNR keeps its old string.
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }
    public string VNR
    {
      get
      {
        if (!_set_vNR)
        {
          throw new XBException("field vNR not set");
        }
        return vNR;
      }
      set
      {
        vNR = value;
        _set_vNR = true;
      }
    }

    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)
      {
        throw new XBException("field aUFRECHT not set");
      }
      return aUFRECHT;
    }
    public bool isSetAUFRECHT()
    {
      return _set_aUFRECHT;
    }
    public void setAUFRECHT(bool value)
    {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }
    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
        {
          throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_ZWL_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Creates an empty list on first access, so merely reading AUSL_SITZ flips isSetAUSL_SITZ to
    /// true. There is no setter; callers fill the list through the returned reference.
    /// </summary>
    public IList<string> getAUSL_SITZ()
    {
      if (aUSL_SITZ == null)
      {
        aUSL_SITZ = new List<string>();
      }
      return aUSL_SITZ;
    }
    public bool isSetAUSL_SITZ()
    {
      return aUSL_SITZ != null;
    }
    /// <summary>
    /// Resets to null, so isSetAUSL_SITZ returns false and the next getter call hands out a fresh
    /// empty list.
    /// </summary>
    public void unsetAUSL_SITZ()
    {
      aUSL_SITZ = null;
    }
    public IList<string> AUSL_SITZ
    {
      get
      {
        if (aUSL_SITZ == null)
        {
          aUSL_SITZ = new List<string>();
        }
        return aUSL_SITZ;
      }
    }

    /// <summary>
    /// Created lazily like AUSL_SITZ; use isSetAUSL_FN to test presence without creating the list.
    /// </summary>
    public IList<string> getAUSL_FN()
    {
      if (aUSL_FN == null)
      {
        aUSL_FN = new List<string>();
      }
      return aUSL_FN;
    }
    public bool isSetAUSL_FN()
    {
      return aUSL_FN != null;
    }
    public void unsetAUSL_FN()
    {
      aUSL_FN = null;
    }
    public IList<string> AUSL_FN
    {
      get
      {
        if (aUSL_FN == null)
        {
          aUSL_FN = new List<string>();
        }
        return aUSL_FN;
      }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (_set_vNR)
      {
        String encVal = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_aUFRECHT)
      {
        String encVal = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        String encVal = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        String encVal = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encVal);
      }
    }


    /// <summary>
    /// Child names in the order the content must appear: index 0 is AUSL_SITZ, index 1 is AUSL_FN.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_SITZ"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FN")
    };

    /// <summary>
    /// Reads any number of AUSL_SITZ elements, then any number of AUSL_FN elements, each as plain
    /// text. For children SITZ "a", SITZ "b", FN "x", the first loop collects ["a","b"] and stops
    /// on FN, the second collects ["x"], and the final move finds nothing, so false is returned.
    /// For FN "x" then SITZ "a", the first loop collects nothing, the second takes "x", and the
    /// leftover SITZ raises XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool moreElements;
        if (elementEmpty)
        {
          moreElements = false;
        }
        else
        {
          moreElements = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElements) {
          String localName = null;
          String namespaceURI = null;
          int occCount;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          occCount = 0;
          // Both lists are replaced whenever the element has at least one child, so after such a
          // decode both report as set even if one received no items; for an empty element they
          // keep their earlier state.
          aUSL_SITZ = new List<string>();
          if (moreElements) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              // ReadString collects the element's text content; the following moveToContentElement
              // brings the reader to the next element, if any.
              string val = reader.ReadString();
              aUSL_SITZ.Add(val);
              occCount++;
              moreElements = XMLStreamHelper.moveToContentElement(reader);
            // On the last element the loop exits with the previous name still in localName.
            // moreElements is then false, so the guard before the AUSL_FN loop keeps that stale
            // name from being matched again.
            if (!moreElements)
                  break;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            }
          }

          occCount = 0;
          aUSL_FN = new List<string>();
          if (moreElements) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              string val = reader.ReadString();
              aUSL_FN.Add(val);
              occCount++;
              moreElements = XMLStreamHelper.moveToContentElement(reader);
            if (!moreElements)
                  break;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            }
          }

          // decode passes true here as well, so any child left over is rejected.
          if (decodeAllContent && moreElements)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }

        return moreElements;
      }
      catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes each AUSL_SITZ item, then each AUSL_FN item, as one element with the item as
    /// character content. This is the order decodeContent accepts; null or empty lists write
    /// nothing.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (aUSL_SITZ != null)
      {
        foreach(String val in aUSL_SITZ)
        {
          encoder.encodeStartElement("AUSL_SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string encVal = val;
          encoder.encodeChars(encVal);
          encoder.encodeEndElement();
        }
      }
      if (aUSL_FN != null)
      {
        foreach(String val in aUSL_FN)
        {
          encoder.encodeStartElement("AUSL_FN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string encVal = val;
          encoder.encodeChars(encVal);
          encoder.encodeEndElement();
        }
      }
    }


    /// <summary>
    /// Same read sequence as the other decode: record emptiness, decode attributes, then read
    /// content unless the element is nilled.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      bool moreAttrs;

      decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      moreAttrs = reader.MoveToFirstAttribute();
      while (moreAttrs)
      {
        String value = reader.Value;
        String uri = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, uri, prefix, value, null, xbContext);
        }

        moreAttrs = reader.MoveToNextAttribute();
      }

      validateAttrs(null);

      // A nilled element keeps its attributes; both lists stay as they were before the call.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }

      decodeContent(reader, xbContext, true);

    }

    /// <summary>
    /// An xsi:type attribute is added only when a declared type is given and differs from
    /// FI_DKZ17_A_Typ.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder,xbContext);

      // Nil output drops both lists, even if they hold items.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }

      encodeContent(encoder, xbContext);

    }

    /// <summary>
    /// Compared in encode against the declared element type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ17_A_Typ");
  }
}
