using System;
using System.Xml;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{
  /// <summary>
  /// Binds the FBAntrag element, which holds exactly one Einschreiter followed by exactly one
  /// Antragsdaten, both required and in that order.
  /// </summary>
  public class FBAntrag_ELEM : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FBAntrag_ELEM");

    protected bool elementEmpty;

    protected EinschreiterTyp einschreiter;

    protected AntragsdatenTyp antragsdaten;

    /// <summary>
    /// Throws rather than returning null, so callers that may see an unset field should check
    /// isSetEinschreiter first.
    /// </summary>
    public EinschreiterTyp getEinschreiter()
    {
      if (einschreiter==null)
      {
        throw new XBException("field einschreiter not set");
      }
      return einschreiter;
    }

    public bool isSetEinschreiter()
    {
      return (einschreiter!=null);
    }

    /// <summary>
    /// Accepts null, which unsets the field; encoding will then throw until it is set again.
    /// </summary>
    public void setEinschreiter(EinschreiterTyp value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml attribute)
      einschreiter=value;
      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml attribute)
    }

    /// <summary>
    /// Property form of getEinschreiter and setEinschreiter with the same rules: get throws when
    /// unset, set accepts null.
    /// </summary>
    public EinschreiterTyp Einschreiter
    {
      get { 
        if (einschreiter==null)
        {
          throw new XBException("field einschreiter not set");
        }
        return einschreiter;
      }
      set {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml attribute)
        einschreiter=value;
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml attribute)
      }
    }// Einschreiter

    /// <summary>
    /// Throws when unset, like getEinschreiter; use isSetAntragsdaten to test first.
    /// </summary>
    public AntragsdatenTyp getAntragsdaten()
    {
      if (antragsdaten==null)
      {
        throw new XBException("field antragsdaten not set");
      }
      return antragsdaten;
    }

    public bool isSetAntragsdaten()
    {
      return (antragsdaten!=null);
    }

    public void setAntragsdaten(AntragsdatenTyp value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml attribute)
      antragsdaten=value;
      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml attribute)
    }

    public AntragsdatenTyp Antragsdaten
    {
      get { 
        if (antragsdaten==null)
        {
          throw new XBException("field antragsdaten not set");
        }
        return antragsdaten;
      }
      set {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml attribute)
        antragsdaten=value;
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml attribute)
      }
    }// Antragsdaten

    /// <summary>
    /// The element declares no attributes, so there is nothing to validate here.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Returning false marks every attribute as not handled; decode ignores the result, so unknown
    /// attributes are dropped silently.
    /// </summary>
    protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
    {
    }

    /// <summary>
    /// Expected child names in schema order: index 0 is Einschreiter and index 1 is Antragsdaten.
    /// decodeContent reads by these indexes, so the order must stay as it is.
    /// </summary>
    protected static object[] particleInfo=
    {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Einschreiter"),new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Antragsdaten")};

    /// <summary>
    /// Returns whether more content follows the two children. With decodeAllContent set, any such
    /// content is an error instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
    {
      try
      {
        bool moreContent;
        // A self-closing element has no children, so both required children are missing and
        // decoding fails below.
        if (elementEmpty)
        {
          moreContent=false;
        }
        else
        {
          moreContent=XMLStreamHelper.moveToContentElement(reader);
        }

        String curName=null;
        String curNS=null;

        if (moreContent)
        {
          curName=reader.LocalName;
          curNS=reader.NamespaceURI;
        }
        else
        {
          // An empty body fails before any child is read, because Einschreiter is required.
          throw new XBOccurrencesException(0);
        }

        // Einschreiter must come first; any other first element is rejected, not skipped.
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],curNS,curName))
        {
          einschreiter=new EinschreiterTyp();
          // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml element decode)

          xbContext.decodeSchemaLocationAttrs(reader);
          // Reads the child element itself, then advances to the next sibling element so the
          // Antragsdaten check sees it.
          einschreiter.decode(reader, xbContext, false, false);
          // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml element decode)

          moreContent=XMLStreamHelper.moveToContentElement(reader);
          if (moreContent)
          {
            curName=reader.LocalName;
            curNS=reader.NamespaceURI;
          }
        }
        else
        {
          if (moreContent)
          {
            throw new XBUnexpectedElementException(curNS,curName);
          }
          else
          {
            throw new XBOccurrencesException(0,"einschreiter");
          }
        }

        // Antragsdaten must directly follow Einschreiter; a missing or different element fails.
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],curNS,curName))
        {
          antragsdaten=new AntragsdatenTyp();
          // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml element decode)

          xbContext.decodeSchemaLocationAttrs(reader);
          antragsdaten.decode(reader, xbContext, false, false);
          // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml element decode)

          moreContent=XMLStreamHelper.moveToContentElement(reader);
        }
        else
        {
          if (moreContent)
          {
            throw new XBUnexpectedElementException(curNS,curName);
          }
          else
          {
            throw new XBOccurrencesException(0,"antragsdaten");
          }
        }

        // Trailing elements after Antragsdaten are accepted only when the caller does not require
        // all content to be consumed.
        if (decodeAllContent && moreContent)
        {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml decodeContent)

        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml decodeContent)

        return moreContent;
      }
      catch (System.Xml.XmlException e)
      {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml decodeContent catch)

        throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Writes the children in schema order; an unset field throws before anything for it is
    /// written, though Einschreiter may already be out when Antragsdaten is missing.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml encodeContent)
      if (einschreiter==null)
      {
        throw new XBException("field einschreiter not set");
      }
      encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI,
                                  _ErvFdbPayload.NS_PREFIX
        );
      einschreiter.encode(encoder,xbContext, null, false);
      encoder.encodeEndElement();
      // WARNING: Code segment can be inserted now (on CodeGen level: xml einschreiter encode end))


      // WARNING: Code segment can be inserted now (on CodeGen level: xml einschreiter encode post))
      if (antragsdaten==null)
      {
        throw new XBException("field antragsdaten not set");
      }
      encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI,
                                  _ErvFdbPayload.NS_PREFIX
        );
      antragsdaten.encode(encoder,xbContext, null, false);
      encoder.encodeEndElement();
      // WARNING: Code segment can be inserted now (on CodeGen level: xml antragsdaten encode end))


      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml encodeContent)
    }

    /// <summary>
    /// Reads namespace declarations and attributes first, then the children, unless the element is
    /// nilled.
    /// </summary>
    public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
    {
      base.decodeNamespaces(reader);

      // Checked before the attribute loop, which moves the reader off the element node.
      elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

      for(bool moreAttrs=reader.MoveToFirstAttribute();moreAttrs;moreAttrs=reader.MoveToNextAttribute())
      {
        String attrText=reader.Value;
        String attrNS=reader.NamespaceURI;
        String attrName=reader.LocalName;
        String attrPrefix=reader.Prefix;
        // xsi and xmlns attributes are handled by the runtime, so only the others go to
        // decodeAttr.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
        {
          this.decodeAttr(attrName,attrNS,attrPrefix,attrText,null,xbContext);
        }
      }

      validateAttrs(null);
      // A nilled element must have no content, so the children are not read.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }      
      
      decodeContent(reader,xbContext,true);
    }

    public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encode)

      base.encodeNamespaces(encoder);
      // Writes xsi:type only when the declared type differs; a null elemDeclType never adds it.
      if (elemDeclType!=null && !FBAntrag_ELEM.XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType( FBAntrag_ELEM.XSD_TYPE );
      }
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag post)


      this.encodeAttrs(encoder,xbContext);
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag end)

      if (ignoreContent)
      {
        // With ignoreContent the element is written as xsi:nil="true" and the children are left
        // out.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml complex element encode)

        return;
      }
      encodeContent(encoder,xbContext);
    }
  }// FBAntrag_ELEM

  /// <summary>
  /// Document codec for a message whose root is the single FBAntrag element.
  /// </summary>
  public class FBAntrag_CC : XBDocumentCodec
  {
    protected bool elementEmpty;

    protected FBAntrag_ELEM fBAntrag;

    public FBAntrag_ELEM getFBAntrag()
    {
      if (fBAntrag==null)
      {
        throw new XBException("field fBAntrag not set");
      }
      return fBAntrag;
    }

    public bool isSetFBAntrag()
    {
      return (fBAntrag!=null);
    }

    public void setFBAntrag(FBAntrag_ELEM value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml element)

      fBAntrag=value;
      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml element)

    }

    public FBAntrag_ELEM FBAntrag
    {
      get { 
        if (fBAntrag==null)
        {
          throw new XBException("field fBAntrag not set");
        }
        return fBAntrag;
      }
      set {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml element)

        fBAntrag=value;
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml element)

      }
    }// FBAntrag

    /// <summary>
    /// Shared context that holds schemaLocation attributes between decode and encode of one
    /// document.
    /// </summary>
    public XBContext _xbContext=new XBContext();

    protected static object[] particleInfo=
    {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FBAntrag")};

    /// <summary>
    /// Expects the reader positioned by beginDocumentDecode on the root element before decode runs.
    /// </summary>
    public void decodeDocument(XmlTextReader reader)
    {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader,_xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder)
    {
      encoder.encodeStartDocument();
      encode(encoder,_xbContext);
    }

    public virtual void decode(XmlTextReader reader,XBContext xbContext)
    {
      // Clears schemaLocation attributes left from an earlier document before reading this one.
      xbContext.clearSchemaLocationAttrs();
      try
      {
        String curName=null;
        String curNS=null;
        curName=reader.LocalName;
        curNS=reader.NamespaceURI;
        bool moreContent=true;
        // moreContent is always true here, so a wrong root always raises
        // XBUnexpectedElementException and never the occurrence error.
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],curNS,curName))
        {
          fBAntrag=new FBAntrag_ELEM();
          // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml element decode)

          xbContext.decodeSchemaLocationAttrs(reader);
          fBAntrag.decode(reader, xbContext, false, false);
          // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml element decode)

          moreContent=XMLStreamHelper.moveToContentElement(reader);
        }
        else
        {
          if (moreContent)
          {
            throw new XBUnexpectedElementException(curNS,curName);
          }
          else
          {
            throw new XBOccurrencesException(0,"fBAntrag");
          }
        }

        // Nothing may follow the root element.
        if (moreContent)
        {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml codec's topLevel content decode end)

        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml codec's topLevel content decode end)

      }
      catch (System.Xml.XmlException e)
      {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml codec's topLevel catch)

        throw new XBException(e.ToString(),e);
      }
    }

    public virtual void encode(XBXmlEncoder encoder,XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml codec's topLevel encode)

      if (fBAntrag==null)
      {
        throw new XBException("field fBAntrag not set");
      }
      encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI,
                                  _ErvFdbPayload.NS_PREFIX
        );
      // Writes the stored schemaLocation attributes on the root element only.
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBAntrag.encode(encoder,xbContext, null, false);
      encoder.encodeEndElement();
      // WARNING: Code segment can be inserted now (on CodeGen level: xml fBAntrag encode end))

    }

  }// FBAntrag_CC

  public class _ErvFdbPayload
  {
    /// <summary>
    /// Prefix map for encoding. The empty prefix makes the V1_8 namespace the default one, so
    /// FBAntrag and its children are written without a prefix.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext=
    {
      new XBXmlNamespace("","ns://erv.justiz.gv.at/Fdb/V1_8"),
      new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"),
      new XBXmlNamespace("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
      new XBXmlNamespace("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("ns4","ns://erv.justiz.gv.at/Fdb/V1_7")
    };

    public static readonly System.String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";

    public static readonly System.String NS_PREFIX = "";


    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

  }// _ErvFdbPayload

};// namespace   ErvFdbPayload
