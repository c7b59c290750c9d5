/*
 * Holds an XML element of any shape: decode keeps its ordinary attributes in a list and its
 * content as one raw string, and encode writes both back. decode handles namespaces, the
 * empty-element flag, attributes through decodeAttr, then either a nil check or decodeContent.
 * encode mirrors this with namespaces, an optional xsi:type, attributes, then xsi:nil or the
 * stored content. The protected virtual hooks are where a derived type can take over attribute or
 * content handling.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using Garnodex.Services.External.FB.V1.XML;

namespace Garnodex.Services.External.FB.V1.XML
{
	public class AnyType : XBComplexType
	{
		#region Public final data members
		/// <summary>
		/// Compared with the declared type in encode; any other declared type makes encode add
		/// xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");
		#endregion
		#region Protected data members
		// element presence flags
		protected bool elementEmpty;

		// attribute indicator and content
		protected IList<XBAttributeBase> anyAttr;

		// simple content
		protected String mixedContent;
		#endregion
		#region Public "getter" and "setter" methods
        /// <summary>
        /// Creates the list on first call, so afterwards isSetAnyAttr is true even while the list
        /// is empty; unsetAnyAttr drops it, and encodeAttrs then writes nothing.
        /// </summary>
        public IList<XBAttributeBase> getAnyAttr()
		{
	        if (this.anyAttr == null)
			   this.anyAttr = new List<XBAttributeBase>();

		    return anyAttr;
		}

		public bool isSetAnyAttr()
		{
		    return (this.anyAttr != null);
		}
		public void unsetAnyAttr()
		{ 
			this.anyAttr = null;
		}

		public IList<XBAttributeBase> AnyAttr
		{
			get
			{
		        if (this.anyAttr == null)
				   this.anyAttr = new List<XBAttributeBase>();

				return anyAttr;
			}
		}
        public String getMixedContent()
		{
		    return mixedContent;
		}
		public void setMixedContent(String value)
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
		#endregion
		#region Protected members
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name,
		    string ns,
		    string prefix,
		    string text,
		    bool[] _attrPresenceFlags,
		    XBContext xbContext)
		{
	        // Every attribute that reaches here is kept and true is returned; decode ignores the
	        // result.
	        this.getAnyAttr().Add((XBAttributeBase)new XBAttribute(name, ns, prefix, text));    //add ANY attribute
            
            return (true);
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (null != this.anyAttr)
			{
	        	encoder.encodeAttrs(this.anyAttr);
	        }
		}

		protected virtual bool decodeContent(
			XmlTextReader reader,
			XBContext xbContext,
			bool decodeAllContent)
		{
			try
			{
				this.mixedContent = XMLStreamHelper.readContent(reader);
				// Always false on success; decode here ignores the value.
				return false;
			}
			catch (XmlException e)
			{
				// XmlException is rewrapped so callers catch only XBException; the original stays
				// as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		    
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeCharsNoEscaping(this.mixedContent);
		}
		#endregion
		#region Public methods
		public virtual void decode(
			XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
		    this.decodeNamespaces(reader);
		    this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    
		    for (bool readAttr = reader.MoveToFirstAttribute(); readAttr;
		        readAttr = reader.MoveToNextAttribute())
		    {
    		    string value = reader.Value;
    		    string namespaceUri = reader.NamespaceURI;
	            String localName = null;
	            String prefix = null;
			    localName = reader.LocalName;
			    prefix = reader.Prefix;

			    // Ignore XML Schema and Namespace URIs
			    if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
			        namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    {
                    // Attributes in the xsi and xmlns namespaces are skipped before this call, so
                    // xsi:type, xsi:nil and namespace declarations never enter the attribute list.
                    decodeAttr(
					    localName,
					    namespaceUri,
					    prefix,
					    value,
					    null,
					    xbContext);
                
                }
                
            }

            this.validateAttrs(null);
            // A nilled element must be empty, so content decoding is skipped and mixedContent
            // keeps whatever value it already had.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(
                    reader,
                    xbContext,
                    true);
            }
		}

		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
		    this.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from anyType; a
			// null elemDeclType adds nothing.
			if (null != (elemDeclType as System.Xml.XmlQualifiedName) && false == XSD_TYPE.equals(elemDeclType))
			    encoder.encodeXsiType(XSD_TYPE);

			encoder.enableUniqueAttrChecking();
			this.encodeAttrs(encoder, xbContext);
			// With ignoreContent the element gets xsi:nil="true" and mixedContent is not written.
			if (ignoreContent)
			{
            	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
    			this.encodeContent(encoder, xbContext);
            }
		}
		#endregion
	}
}
