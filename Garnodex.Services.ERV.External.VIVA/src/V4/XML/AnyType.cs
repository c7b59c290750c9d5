/*
 * Binds an element of any schema type without interpreting it. decode copies the attributes
 * outside the xsi and xmlns namespaces into a list and keeps the inner content as a raw string.
 * encode writes namespaces, an optional xsi:type and those attributes, then either xsi:nil or the
 * raw content. The protected virtual hooks that decode and encode call are where subclasses change
 * this behaviour.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.XML {
	using System;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	using System.Xml;

	public class AnyType : XBComplexType {
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema","anyType");
		
		/// <summary>
		/// Null until getAnyAttr or AnyAttr creates an empty list, so just reading AnyAttr makes
		/// isSetAnyAttr return true.
		/// </summary>
		protected IList<XBAttributeBase> anyAttr;
		
		protected bool elementEmpty;
		
		protected string mixedContent;
		
		public IList<XBAttributeBase> getAnyAttr() {
			if (anyAttr == null) {
				anyAttr = new System.Collections.Generic.List<XBAttributeBase>();
			}
			return anyAttr;
		}
		
		public bool isSetAnyAttr() {
			return anyAttr != null;
		}
		
		public void unsetAnyAttr() {
			anyAttr = null;
		}
		
		public IList<XBAttributeBase> AnyAttr
		{
			get 
			{
				if ( anyAttr == null )
				{
					anyAttr = new System.Collections.Generic.List<XBAttributeBase>();
				}
				return anyAttr;
			}
		}
		
		public string getMixedContent() {
			return mixedContent;
		}
		
		public void setMixedContent(string value) {
			mixedContent = value;
		}
		
		public string MixedContent {
			get { return this.mixedContent; }
			set { this.mixedContent = value; }
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Every attribute passed in is kept; decode has already dropped the xsi and xmlns
			// ones.
			getAnyAttr().Add((XBAttributeBase) new XBAttribute(name, ns, prefix, text));
			return true;
		}
			    
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		
			if (anyAttr != null) {
				encoder.encodeAttrs(anyAttr);
			}
		}
		
		protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) 
		{
			try {
				// Always returns false; an XmlException from the reader is rethrown wrapped in
				// XBException.
				mixedContent = XMLStreamHelper.readContent(reader);
				return false;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Written unescaped, so mixedContent must already be text or markup fit to emit as it
			// stands.
			encoder.encodeCharsNoEscaping(mixedContent);
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			
			decodeNamespaces(reader);            
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			// Attributes are read while the reader is still on the start element, before
			// decodeContent moves past it.
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) 
			{
				String value = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				/* ignore namespace attributes */
				if ( namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// For example, xsi:type or xmlns:p never reach this call, while a plain id
					// attribute is stored.
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}
	    
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			
			encodeNamespaces(encoder);
			
			// xsi:type is written only when a declared type is given and it differs from anyType.
			if ( elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
				encoder.encodeXsiType(XSD_TYPE);
			}

            encoder.enableUniqueAttrChecking();
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent the element gets xsi:nil and mixedContent is not written.
			if (ignoreContent == true) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
	
}
