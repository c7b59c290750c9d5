using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

#pragma warning disable
using Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML;
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten
{
public class InsolvenzEdiktBasisdaten_ELEM :  XBComplexType
{
	public InsolvenzEdiktBasisdaten_ELEM()
	{
	}
	/// <summary>
	/// Set by decode from the reader before content is read; when true, decodeContent does not look
	/// for child elements.
	/// </summary>
	protected bool elementEmpty;
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/edikte/insolvenz/basis", "InsolvenzEdiktBasisdaten_ELEM");

	protected  IList<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType> basisdaten;
	/// <summary>
	/// Holds the only expected child name; decodeContent compares each child's namespace and local
	/// name against entry 0.
	/// </summary>
	protected static object[] particleInfo = {new XBQualifiedName("http://uvst.at/edikte/insolvenz/basis", "Basisdaten")};

	/// <summary>
	/// Creates an empty list on first access so callers can add items to it; from then on
	/// isSetBasisdaten returns true even if the list stays empty.
	/// </summary>
	public  IList<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType> getBasisdaten()
	{
		if (basisdaten == null)
			basisdaten = new List<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType>();
		return basisdaten;
	}
	public  bool isSetBasisdaten()
	{
		return this.basisdaten!=null;
	}
	/// <summary>
	/// With the list null, encodeContent writes no Basisdaten elements.
	/// </summary>
	public  void unsetBasisdaten()
	{
		this.basisdaten=null;
	}

	///<summary>Gets or sets a list.</summary>
	public  IList<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType> Basisdaten
	{
		get
		{
		if (basisdaten == null)
			basisdaten = new List<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType>();
			return basisdaten;
		}
	}
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	/// <summary>
	/// Returns false for every attribute, so decode reads attributes but stores none of them.
	/// </summary>
	protected virtual bool decodeAttr(string name, string ns, string prefix,
	  string text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
	{
		try
		{
			bool more;
			// Don't look for content if the empty tag form or xsi:nil is used
            // within the containing element.
            if (elementEmpty) {
	           more = false;
            } else {
	           more = XMLStreamHelper.moveToContentElement(reader);
            }
			string localName = null;
			string nsURI = null;
            // If look for content because all content is to be decoded or
            // there are more elements to decode, move to the next content element.
            if (more) {
	           localName  = reader.LocalName;
	           nsURI      = reader.NamespaceURI;
            }
			int min = 0;
			
			if (more)
			{
				// Replaces any earlier list whenever a content element exists, even if that
				// element is not Basisdaten, in which case the list is left empty.
				basisdaten = new List<Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType>();
				
				// Stops at the first child whose name differs: for Basisdaten, Basisdaten, Other
				// it adds two items and leaves the reader on Other.
				while (XBQualifiedName.namesMatch(
				       (XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType item = new Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType();
	
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					
					basisdaten.Add(item);
	
				min++;
				more = XMLStreamHelper.moveToContentElement(reader);
				if (!more) break;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;			}
			}
                // If all content is to be decoded and there are more elements
			    // left to decode, throw an exception because the content
                // is unknown.
			if (decodeAllContent && more) {
				throw new XBUnexpectedElementException(
				    reader.NamespaceURI, reader.LocalName);
			}
			return more;
		}
		catch (XmlException xe)
		{
			// Wraps reader errors in the runtime's own exception type.
			throw new XBException(xe.ToString(), xe);
		}
	}
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (basisdaten != null)
		{
			foreach (Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML.AnyType item in basisdaten)
			{
				// Each item gets its own wrapper element; item.encode receives a null declared
				// type, so its xsi:type check is skipped.
				encoder.encodeStartElement("Basisdaten", Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten._insolvenzBasisdaten.NS_URI, Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten._insolvenzBasisdaten.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}
	public virtual void decode(XmlTextReader reader, XBContext xbContext,
					 bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool more = reader.MoveToFirstAttribute(); more; 
		  more = reader.MoveToNextAttribute()) {
		  string value = reader.Value;
		  string nsURI = reader.NamespaceURI;
		  string localName = reader.LocalName;
		  string prefix = reader.Prefix;
		  // Don't process xsi attrs, namespace attrs.
		  if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			    this.decodeAttr(localName, nsURI, prefix, value,
				 		    null, xbContext);
            }
		  } // for each attribute
		validateAttrs(null);
		// For a nilled element no content is decoded, and assertEmptyElement is called on the
		// reader.
		if (isNilled) {
		  XMLStreamHelper.assertEmptyElement(reader);
		  return;
		} // if isNilled
			 decodeContent(reader, xbContext, true);
	}
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
				XBQualifiedName elemDeclType, bool ignoreContent)
	{
		this.encodeNamespaces(encoder);
		// xsi:type is written only when a declared type is given and it differs from this
		// element's type.
		if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// This is the encoding counterpart of isNilled: it writes xsi:nil="true" and skips all
		// content.
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                       "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
}
} // end of package 
