using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.XML
{
	/// <summary>
    /// Class representing following schema types: <code>{http://www.w3.org/2001/XMLSchema}anyType</code>.
	/// <p>
	/// </p>
	/// </summary>
	public class AnyType : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");

		// Attributes
		protected IList<XBAttributeBase> anyAttr;

		/// <summary>
		/// This accessor method returns reference to attribute declaration list, initializing it in case it's null.
		/// </summary>
		public IList<XBAttributeBase> getAnyAttr()
		{
			// Both getAnyAttr and the AnyAttr property create the list on first access. After
			// either one is called, isSetAnyAttr returns true even if nothing was added.
			if (anyAttr == null)
			{
				anyAttr = new List<XBAttributeBase>();
			}
			return anyAttr;
		}

		/// <summary>
		/// This accessor method tests whether attribute list is not empty.
		/// </summary>
		public bool isSetAnyAttr()
		{
			// This is true once the list exists, even when the list is empty.
			return (anyAttr != null);
		}

		/// <summary>
		/// This accessor method unsets attribute.
		/// </summary>
		public void unsetAnyAttr()
		{
			// With the list null, encodeAttrs writes no free attributes.
			anyAttr = null;
		}

		/// <summary>
		/// This accessor method returns list of any attributes, initializing it in case it's null.
		/// </summary>
		public IList<XBAttributeBase> AnyAttr
		{
	 		get
			{
				if (anyAttr == null)
				{
					anyAttr = new List<XBAttributeBase>();
				}
				return anyAttr;
			}
		}

		// Contents
		protected bool elementEmpty; // Tells whether content is empty;
		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		protected string mixedContent;

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public string getMixedContent()
		{
			return mixedContent;
		}

		/// <summary>
		/// This accessor method sets object value - native type that corresponds to simple type of this object.
		/// </summary>
		public void setMixedContent(string value)
		{
			mixedContent = value;
		}

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public string MixedContent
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
		/// Attribute validation method. Called after all attributes are decoded.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Attribute decode method.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Every attribute passed in is kept as it was read, in document order. Returning true
			// reports that it was accepted.
			getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
			return true;
		}

		/// <summary>
		/// Attribute encode method.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// This check writes nothing and avoids creating an empty list during encoding.
			if (anyAttr != null) {
				encoder.encodeAttrs(anyAttr);
			}
		}

		/// <summary>
		/// Content decode method.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// The whole element content is captured as one string. The method returns false
				// because the reader has already consumed that content.
				mixedContent = XMLStreamHelper.readContent(reader);
				return false;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Content encode method.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// The content is written without escaping, so captured markup is reproduced as it is.
			// Plain text containing a raw < or & is also emitted verbatim.
			encoder.encodeCharsNoEscaping(mixedContent);
		}

		/// <summary>
		/// This function decodes this class from element content.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Decode namespace declarations.
			decodeNamespaces(reader);

			// Check if current element is empty (no nested elements or character data).
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Decode attributes.
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				// Get attribute's name, namespace and character data.
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are left out of the list. Namespace
				// declarations are read by decodeNamespaces above.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					// Found attribute, now decode it.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}

			// Validate attributes.
			validateAttrs(null);

			// If element was nil, then it must be empty. 
			if (isNilled)
			{
				// Check that the element is empty. If it isn't throw exception.
				XMLStreamHelper.assertEmptyElement(reader);
				// For a nil element the content decode is skipped, and mixedContent keeps whatever
				// value it held before.
				return;
			}

			// Decode element content.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// This function encodes this class as element content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Encode namespace declarations.
			encodeNamespaces(encoder);

			// Encode xsi:type attribute, if needed.
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				// xsi:type is written only when a declared type is given and differs from this
				// type.
				encoder.encodeXsiType(XSD_TYPE);
			}

            // enable checking for duplicate attributes as per XSOM schema
            encoder.enableUniqueAttrChecking();

			// Encode attributes.
			encodeAttrs(encoder, xbContext);

			// Check if element content should be ignored. If yes - encode nil indicator and return.
			if (ignoreContent)
			{
				// We are encoding element in xsd:anyType element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				// The attributes are already written, so the nil marker follows them and no
				// content is written.
				return;
			}

			// Encode element content.
			encodeContent(encoder, xbContext);
		}

	}
}
