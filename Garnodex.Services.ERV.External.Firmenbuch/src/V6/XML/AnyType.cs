/*
 * Binds xs:anyType by keeping an element's attributes and content without interpreting them.
 * decode collects each attribute outside the xsi and xmlns namespaces as an XBAttribute in anyAttr
 * and stores the content as a string in mixedContent. encode writes namespaces, an optional
 * xsi:type, the stored attributes and then that string without escaping. The attribute list is
 * created lazily on first access.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.XML
{
	/**
	*  Code for complexType: {http://www.w3.org/2001/XMLSchema}anyType
	*/
	public class AnyType: XBComplexType
	{
		
		public static readonly XBQualifiedName XSD_TYPE =
		          new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");
		          
		protected IList<XBAttributeBase> anyAttr;

		protected bool elementEmpty;
		protected String mixedContent;
		// ------------------------  anyAttr property  ----------------------------- //
		              
		public IList<XBAttributeBase> getAnyAttr()
		{
			if( anyAttr == null) 
			    anyAttr = new List<XBAttributeBase>();

			return anyAttr;
		}

		public bool isSetAnyAttr()
		{
			return anyAttr != null;
		}

		/// <summary>
		/// Returns to the unset state, after which encodeAttrs writes no attributes.
		/// </summary>
		public void unsetAnyAttr()
		{
			anyAttr = null;;
		}
		public IList<XBAttributeBase> AnyAttr
		{
			get
			{			
				if( anyAttr == null)
			    		anyAttr = new List<XBAttributeBase>();			

				return anyAttr;
			}
		}

		// ------------------------  mixedContent property  ----------------------------- //

		              
		public String getMixedContent()
		{
			return mixedContent;
		}
		
		public void setMixedContent(
			String value)
		{
			mixedContent = value;
		}
		              
		public String MixedContent
		{
		get 
		{
			return mixedContent;
		} 
		set 
		{
			mixedContent = value;
		}
		}

		/// <summary>
		/// Accepts any set of attributes, so there is nothing to check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Accepts every attribute it receives and appends it in document order. Decoding twice
		/// into the same object adds to the existing list.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
			return true;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (anyAttr != null)
				encoder.encodeAttrs(anyAttr);
		}
		

		/// <summary>
		/// Stores whatever readContent returns and always returns false, because no content is left
		/// for the caller; decodeAllContent has no effect here.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
		{
			try
			{
				mixedContent = XMLStreamHelper.readContent(reader);
				return false;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// The string is written without escaping, so it must already be valid markup for the
		/// output to be well-formed.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeCharsNoEscaping(mixedContent);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool _hasAttr = reader.MoveToFirstAttribute(); _hasAttr;
				_hasAttr = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
					ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
					

				decodeAttr(name, ns, prefix, text, null, xbContext);
			}

			validateAttrs(null);

			// A nilled element must be empty; mixedContent keeps its previous value.
			if (isNilled == true)
			{
			    XMLStreamHelper.assertEmptyElement(reader);
			    return;
			}

			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if( elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			// Duplicate-attribute checking is turned on before the stored attributes are written,
			// since anyAttr can hold any names.
			encoder.enableUniqueAttrChecking();

			encodeAttrs(encoder, xbContext);

			if (ignoreContent == true)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
    				encodeContent(encoder, xbContext);
		}
	}
}
