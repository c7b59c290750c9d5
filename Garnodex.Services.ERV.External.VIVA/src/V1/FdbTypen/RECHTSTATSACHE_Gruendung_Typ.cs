/*
 * Maps an XML element with two required children, KEY then RTS, to and from this object through
 * the runtime's complex-type hooks. On input, decode checks whether the element is empty, skips
 * schema-instance and namespace attributes, then calls decodeContent, which reads KEY and RTS in
 * that order and hands each to that child's own decode. On output, encode adds xsi:type when
 * needed and either marks the element nil or calls encodeContent, which writes both children in
 * the same order. The getters and properties throw while a child is unset, so callers test with
 * isSetKEY or isSetRTS first. No attributes are defined, so the attribute hooks do nothing.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	using XBComplexType = com.objsys.xbinder.runtime.XBComplexType;
	using XBConstants = com.objsys.xbinder.runtime.XBConstants;
	using XBContext = com.objsys.xbinder.runtime.XBContext;
	using XBException = com.objsys.xbinder.runtime.XBException;
	using XBOccurrencesException = com.objsys.xbinder.runtime.XBOccurrencesException;
	using XBQualifiedName = com.objsys.xbinder.runtime.XBQualifiedName;
	using XBUnexpectedElementException = com.objsys.xbinder.runtime.XBUnexpectedElementException;
	using XBXmlEncoder = com.objsys.xbinder.runtime.XBXmlEncoder;
	using XMLStreamHelper = com.objsys.xbinder.runtime.XMLStreamHelper;
    using System.Xml;

	/// <summary>
	/// at-justiz-schema-firmenbuch-begehren  v2.16.0
	/// 
	/// Generated at 30.11.2022 23:28:26
	/// </summary>
	public class RECHTSTATSACHE_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether xsi:type must
		/// be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Gruendung_Typ");

		/// <summary>
		/// KEY must come first, then RTS; decodeContent checks them in this order.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS")};
		/// <summary>
		/// Set by decode before decodeContent runs; decodeContent reads it to skip moving into
		/// content, so it is only meaningful after decode on the same instance.
		/// </summary>
		protected bool elementEmpty;


		/// <summary>
		/// Element: Schlüssel, Globale Rechtstatsache
		/// </summary>
		protected KEY_RTS_Gruendung_Typ kEY;

		/// <summary>
		/// Element: Eintragung
		/// </summary>
		protected RTS_DKZ50_E_Typ rTS;

		/// <summary>
		/// Throws rather than returning null, so an unset KEY is never silently passed on.
		/// </summary>
		public KEY_RTS_Gruendung_Typ getKEY()
		{
		if (kEY == null)
		{
		  throw new XBException("field kEY not set");
		}
		return kEY;
		}

	    public bool isSetKEY()
		{
		return kEY != null;
		}

	    /// <summary>
	    /// Accepts null, which clears KEY; encodeContent then fails with "field kEY not set".
	    /// </summary>
	    public void setKEY(KEY_RTS_Gruendung_Typ value)
		{
			this.kEY = value;
		}

    /// <summary>
    /// Same rules as getKEY and setKEY: reading throws while unset, and assigning null clears the
    /// child.
    /// </summary>
    public KEY_RTS_Gruendung_Typ KEY
        {
            get
            {
              if (kEY == null)
              {
                throw new XBException("field kEY not set");
              }
              return kEY;
            }

            set { this.kEY = value; }
        }


	    public RTS_DKZ50_E_Typ getRTS()
		{
		if (rTS == null)
		{
		  throw new XBException("field rTS not set");
		}
		return rTS;
		}

	    public bool isSetRTS()
		{
		return rTS != null;
		}

	    /// <summary>
	    /// Accepts null, which clears RTS; encodeContent then fails after KEY has already been
	    /// written.
	    /// </summary>
	    public void setRTS(RTS_DKZ50_E_Typ value)
		{
			this.rTS = value;
		}

    public RTS_DKZ50_E_Typ RTS
        {
            get
            {
              if (rTS == null)
              {
                throw new XBException("field rTS not set");
              }
              return rTS;
            }

            set { this.rTS = value; }
        }

		/// <summary>
		/// No attributes are declared, so there is nothing to check for presence.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute and stores nothing.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <exception cref="XmlException" />
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
		try
		{
			bool hasContent;
			if (elementEmpty)
			{
			  hasContent = false;
			}
			else
			{
			  // True only when the reader is now on a child element, so an element holding just
			  // whitespace counts as empty.
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			}
			if (hasContent)
			{
			  string localName = null;
			  string nsUri = null;
			localName = reader.LocalName;
			nsUri = reader.NamespaceURI;
			// Both KEY and RTS are required: a different element is unexpected, and running out of
			// content reports a missing occurrence.
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName) ) 
			{
			  // A new instance replaces any earlier KEY, so decoding into a reused object does not
			  // merge old and new values.
			  kEY = new KEY_RTS_Gruendung_Typ();
			  xbContext.decodeSchemaLocationAttrs(reader);
			  kEY.decode(reader, xbContext, false, false);
			  // Advances past KEY and reloads the names, so the RTS check tests the next sibling.
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "kEY");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName) ) 
			{
			  rTS = new RTS_DKZ50_E_Typ();
			  xbContext.decodeSchemaLocationAttrs(reader);
			  rTS.decode(reader, xbContext, false, false);
			  // Names are not re-read after RTS, since any remaining element is only reported by
			  // the check below using the reader directly.
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "rTS");
			  }
			}
			// Only the outermost decode rejects leftover elements; partial decodes return
			// hasContent to the caller.
			if (decodeAllContent && hasContent)
			{
			  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			}
			else
			{
			  // An empty element is rejected because KEY is required.
			  throw new XBOccurrencesException(0);
			}
			return hasContent;
		}
		catch (XmlException e)
		{
		  // Callers only need to handle XBException; the XmlException is kept as the inner
		  // exception.
		  throw new XBException(e.ToString(), e);
		}
	    }

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Both children are required on output; a missing one fails before anything is written
			// for it.
			if (kEY == null) 
			{
			  throw new XBException("field kEY not set");
			}
		    // Writes the KEY element in the shared FdbTypen namespace and prefix, then its
		    // content, then the closing tag.
		    encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (rTS == null) 
			{
			  throw new XBException("field rTS not set");
			}
		    encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    rTS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <exception cref="XmlException" />
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
		    decodeNamespaces(reader);
		    // Checked before the reader moves onto the attributes.
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    var moreAttrs = reader.MoveToFirstAttribute();
		    while (moreAttrs)
		    {
		    var text = reader.Value;
		    var ns = reader.NamespaceURI;
		    var name = reader.LocalName;
		    var prefix = reader.Prefix;
		    // Skips xsi:* and xmlns attributes; all others go to decodeAttr.
		    if (ns.CompareTo(XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_URI) != 0 &&
		        ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		    {
		      decodeAttr(name, ns, prefix, text, null, xbContext);
		    }
		     moreAttrs = reader.MoveToNextAttribute();
		    }
		    validateAttrs(null);
		    // A nilled element must have no content; decodeContent is not called, so KEY and RTS
		    // keep their previous values.
		    if (isNilled)
		    {
		      XMLStreamHelper.assertEmptyElement(reader);
		    }
		    else
		    {
		      // Passing true makes any element left after RTS an error instead of being returned
		      // to a caller.
		      decodeContent(reader, xbContext, true);
		    }
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
		encodeNamespaces(encoder);
		// xsi:type is added only when this type differs from the declared element type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		{
		  encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent)
		{
		  // The nil attribute replaces the content, so encodeContent is skipped and unset children
		  // cause no exception.
		  encoder.encodeAttr("nil", XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_URI, XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_PREFIX, "true");
		}
		else
		{
		  encodeContent(encoder, xbContext);
		}
	    }
	}
}
