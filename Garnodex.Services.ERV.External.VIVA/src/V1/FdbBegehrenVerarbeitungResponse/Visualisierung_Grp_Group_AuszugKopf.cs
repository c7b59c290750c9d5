/*
 * Binds an XML complex type whose content is one or more Zeile string elements in the
 * FBBegehrenVerarbeitungResponse namespace. It converts between an XmlTextReader stream and the
 * zeile list. decode handles namespaces and attributes, records whether the element is empty and
 * hands off to decodeContent, which rebuilds zeile from consecutive Zeile children. encode writes
 * namespaces, an optional xsi:type and then either xsi:nil or the Zeile children through
 * encodeContent. The accessors, the decoder and the encoder all share the zeile field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenVerarbeitungResponse
{
  public class Visualisierung_Grp_Group_AuszugKopf : XBComplexType
  {
    #region Constructor(s)
    public Visualisierung_Grp_Group_AuszugKopf()
    {
    }
    #endregion

    // Element Declaration : Zeile
    protected IList<System.String> zeile;
    /// <summary>
    /// Creates an empty list on the first call, so isSetZeile turns true even if nothing is added.
    /// Entries added to the returned list are what encodeContent writes.
    /// </summary>
    public IList<System.String> getZeile()
    {
      if (zeile == null) {
         zeile = new List<System.String>();
      }
      return zeile;
    }
    public Boolean isSetZeile()
    {
       return zeile != null;
    }
    /// <summary>
    /// After this call, encodeContent throws XBOccurrencesException until getZeile or Zeile creates
    /// a list again.
    /// </summary>
    public void  unsetZeile()
    {
       zeile = null;
    }
    public IList<System.String> Zeile { 
      get { 
        if (zeile == null) {
          zeile = new  List<System.String>();
        }
        return zeile;
      }
    }

    #region Member Variables
    /// <summary>
    /// decode sets this before calling decodeContent; when it is true, decodeContent reads no
    /// children and reports the content as absent.
    /// </summary>
    protected bool elementEmpty = false;
    #endregion Member Variables
    #region Metadata
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_AuszugKopf");
    protected static object[] particleInfo = { 
		new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Zeile")
       };
    #endregion Metadata

    #region Validation
    protected virtual void validateAttrs( bool[] _attrPresenceFlags)
    {
    }
    #endregion Validation
    #region Attribute Decoder
    protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
    #endregion Attribute Decoder
    #region Attribute Encoder
    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    #endregion Attribute Encoder

    #region Content Decoder
    /// <summary>
    /// Returns whether the reader still sits on an element after the Zeile run. For example, three
    /// Zeile children give a list of three strings in document order and return false. A
    /// differently named first child throws XBUnexpectedElementException, and an empty element
    /// throws XBOccurrencesException with a count of 0.
    /// </summary>
    protected virtual bool decodeContent( System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        bool moreElems;
        if (elementEmpty == true) {
          moreElems = false;
        }
        else {
          moreElems = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElems == true)
        {
          String localName = null;
          String ns = null;
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
          int _n = 0;
          // Replaces any earlier list, so decoding into a used object drops its old entries rather
          // than appending to them.
          zeile = new List<System.String>();
          if ((moreElems == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName) == true))
          {
            do
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              System.String _zeileE = null;
              _zeileE = reader.ReadString();
              zeile.Add(_zeileE);
              ++_n;
              moreElems = XMLStreamHelper.moveToContentElement(reader);
              if (moreElems == false)
                break;
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName) == true);
          }
          if ((_n < 1) && (moreElems == false))
          {
            throw new XBOccurrencesException( _n,"zeile");
          }
          // check for any unexpected element
          if ((_n == 0) & (moreElems == true)) 
          {
            throw new XBUnexpectedElementException( ns, localName);
          }
          // check if we have decoded all elements
          if (decodeAllContent & moreElems == true) 
          {
            throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException( 0);
        }
        return moreElems;
      }
      catch (XmlException e) {
        throw new XBException( e.ToString(), e);
      }
    }
    #endregion content decoder
    #region Content Encoder
    /// <summary>
    /// Needs at least one entry, the same minimum the decoder enforces. For example, entries "a"
    /// and "b" produce two Zeile elements in list order, using the namespace URI and prefix from
    /// _FdbBegehrenVerarbeitungResponse.
    /// </summary>
    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
    {
      if ((zeile == null) || (zeile.Count < 1))
      {
          throw new XBOccurrencesException( zeile == null ? 0 : zeile.Count);
      }
      
      if (zeile != null) 
      {
        foreach (System.String _lvar in zeile)
        {
          encoder.encodeStartElement("Zeile", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
          String _str = _lvar;
          
          encoder.encodeChars(_str);
          encoder.encodeEndElement();
        }
      }
    }
    #endregion content encoder

    #region Decoder
    /// <summary>
    /// The empty-element check is taken while the reader is still on the start tag, and attributes
    /// are walked before content is read. If isNilled is set, content decoding is replaced by an
    /// assertion that the element is empty.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      decodeNamespaces( reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement( reader);

      bool _hasMoreAttrs = reader.MoveToFirstAttribute();
      while (_hasMoreAttrs)
      {
        String attrValue = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocalName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr( attrLocalName, attrNS, attrPrefix, attrValue, null /*absoluteAttrFlags*/, xbContext);
        }
        _hasMoreAttrs = reader.MoveToNextAttribute();
      }

      validateAttrs( null /*absoluteAttrFlags*/);

      if (isNilled == true) {
        XMLStreamHelper.assertEmptyElement( reader);
      }
      else {
        decodeContent( reader, xbContext, true /* decodeAllContent */);
      }
    }
    #endregion Decoder
    #region Encoder
    /// <summary>
    /// xsi:type is written only when a declared type is given and it differs from XSD_TYPE. With
    /// ignoreContent the element gets xsi:nil="true" and no children, so the occurrence check in
    /// encodeContent is never reached.
    /// </summary>
    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces( encoder);
      if (elemDeclType != null &&
        !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

       encodeAttrs( encoder, xbContext);
      if (ignoreContent)
      {
        
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent( encoder, xbContext);
    }

    #endregion Encoder
  }
}
