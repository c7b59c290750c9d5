/*
 * Maps one XML element type with a single optional Firmenwortlaut child to and from a
 * FirmenbuchsacheTyp_Firmenwortlaut object. When reading, decode takes the reader positioned on
 * this element and records whether it is empty. It then skips the attributes and hands the child
 * element to the child's own decode. When writing, encode emits namespaces and optional xsi:type
 * or xsi:nil markers on an element the caller has already opened. encodeContent then writes the
 * child wrapped in its own start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
  public class FirmenbuchsacheTyp : XBComplexType
  {
    /// <summary>
    /// Qualified schema type name; encode compares the caller's declared type against it to decide
    /// whether an explicit xsi:type is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FirmenbuchsacheTyp");
    /// <summary>
    /// Expected child element names in schema order; decodeContent matches the reader's current
    /// element against entry 0.
    /// </summary>
    protected static object[] particleInfo = {
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenwortlaut"),
    };
    
    /// <summary>
    /// Set by decode before any attribute is read and consulted by decodeContent, so a self-closing
    /// element is never searched for children.
    /// </summary>
    protected bool elementEmpty;
    protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
    /// <summary>
    /// Throws instead of returning null because the child is optional; callers should test
    /// isSetFirmenwortlaut first.
    /// </summary>
    public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
    {
      if (firmenwortlaut == null)
      {
        throw new XBException("field firmenwortlaut not set");
      }
      return firmenwortlaut;
    }
    
    public Boolean isSetFirmenwortlaut()
    {
      return firmenwortlaut != null;
    }

    /// <summary>
    /// Passing null makes the field unset again, and encodeContent then writes no Firmenwortlaut
    /// element at all.
    /// </summary>
    public void setFirmenwortlaut (FirmenbuchsacheTyp_Firmenwortlaut value)
    {
      firmenwortlaut = value;
    }
    
    public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
    {
      get
      {
        if (firmenwortlaut == null)
        {
          throw new XBException("field firmenwortlaut not set");
        }
        return firmenwortlaut;
      }
      set
      {
        firmenwortlaut = value;
      }
    }
       
    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }
    
    /// <summary>
    /// Always reports the attribute as not handled because this type declares no attributes; decode
    /// ignores the return value.
    /// </summary>
    protected virtual Boolean decodeAttr(
      String name,
      String ns,
      String prefix,
      String text,
      Boolean[] _attrPresenceFlags,
      XBContext xbContext)
    {
      return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    
    /// <summary>
    /// Returns true when the reader is left on an element that was not consumed, so an outer
    /// decoder can continue from there.
    /// </summary>
    protected virtual Boolean decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      Boolean decodeAllContent)
    {
			try
			{
				Boolean _part;
				if (elementEmpty)
					_part = false;
				else
					_part = XMLStreamHelper.moveToContentElement(reader);
					
				if (_part == true)
				{
					String _partName = null;
					String _partUri = null;
					_partName = reader.LocalName;
					_partUri = reader.NamespaceURI;

			    // The child is optional: if the first element has another name nothing is decoded,
			    // and with decodeAllContent set that element is rejected below as unexpected.
			    if (_part == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
								_partUri, _partName))
					{
						firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
                        xbContext.decodeSchemaLocationAttrs(reader);
						firmenwortlaut.decode(reader, xbContext, false, false);
						// Moves to the next sibling element, if any, so the trailing-content check
						// below sees what follows Firmenwortlaut.
						_part = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent && _part == true)
						throw new XBUnexpectedElementException(
										reader.NamespaceURI,
										reader.LocalName);
				}
		
				return _part;
			}
			catch(XmlException xmle)
			{
				// Reader-level XML errors are rewrapped so callers only need to catch XBException.
				throw new XBException (xmle.ToString(), xmle);
			}
    }
    
    /// <summary>
    /// The child's encode only writes attributes and content, so the Firmenwortlaut start and end
    /// tags are emitted here around it.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    { 
      if (firmenwortlaut != null)
      {
        encoder.encodeStartElement("Firmenwortlaut",
                  _ErvFdbAusgang.NS_URI,
                  _ErvFdbAusgang.NS_PREFIX);
        firmenwortlaut.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }     
    }
    
    public virtual void decode(XmlTextReader reader,
                             XBContext xbContext,
                             Boolean isNilled,
                             Boolean hasDefault)
    {
      decodeNamespaces(reader);
      // Must run while the reader is still on the element itself, before the attribute loop moves
      // it onto attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      String attrValue = null, uri = null, localName = null;
      
      for (Boolean hasAttribute = reader.MoveToFirstAttribute(); hasAttribute;
            hasAttribute = reader.MoveToNextAttribute())
      {
        attrValue = reader.Value;
        uri = reader.NamespaceURI;
        localName = reader.LocalName;
        String prefix = reader.Prefix;
        // Schema-instance and namespace-declaration attributes are handled elsewhere and are not
        // passed to decodeAttr.
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
        }
      }
      validateAttrs(null);
      // A nilled element must have no content, so content decoding is skipped entirely.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      
      // Passing true makes any element left after Firmenwortlaut an error instead of being handed
      // back to the caller.
      decodeContent(reader, xbContext, true);
    }

    public virtual void encode (XBXmlEncoder encoder,
                            XBContext xbContext,
                            XBQualifiedName elemDeclType,
			                        Boolean ignoreContent)
    {
      encodeNamespaces(encoder);

      // xsi:type is only written when the element's declared type is known and differs from this
      // type.
      if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent)
      {
        encoder.encodeAttr("nil",
                          "http://www.w3.org/2001/XMLSchema-instance",
                          "xsi", "true");
      }
      else
        encodeContent(encoder, xbContext);
    }
  }
}
