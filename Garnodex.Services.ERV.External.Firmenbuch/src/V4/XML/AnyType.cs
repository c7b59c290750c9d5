/*
 * Binds XML Schema anyType and keeps an element's attributes and content as they are. Decoding
 * collects every attribute outside the xsi and xmlns namespaces into anyAttr and reads the
 * element's content into mixedContent. Encoding writes those attributes back and then the content
 * without escaping.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.XML
 {
	public class AnyType: XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"http://www.w3.org/2001/XMLSchema", "anyType");
		protected IList<XBAttributeBase> anyAttr;
		protected String mixedContent;
		protected Boolean elementEmpty = false;

		
		/// <summary>
		/// Creates the list on the first call, so after any call isSetAnyAttr returns true even if
		/// nothing was added.
		/// </summary>
		public IList<XBAttributeBase> getAnyAttr() {
			if (anyAttr==null) {
				anyAttr = new List<XBAttributeBase>();
			}
			return(anyAttr);
		}
		public Boolean isSetAnyAttr() {
			return(anyAttr!=null);
		}
		/// <summary>
		/// Setting the list to null makes encodeAttrs write no attributes.
		/// </summary>
		public void unsetAnyAttr() {
			anyAttr = null;
		}
		
		
		public IList<XBAttributeBase> AnyAttr {
			get {
				if (anyAttr==null) {
					anyAttr = new List<XBAttributeBase>();
				}
				return(anyAttr);
			}
		}
		
		
		public String getMixedContent() {
			return(mixedContent);
		}
		public void setMixedContent(String value) {
			mixedContent = value;
		}
		
		
		public String MixedContent {
			get {
				return mixedContent;
			}
			set {
				mixedContent = value;
			}
		}
		
		
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
		}
		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
			// Each attribute passed here is appended in document order, and duplicates are not
			// filtered.
			getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
			return(true);
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (anyAttr!=null) {
				encoder.encodeAttrs(anyAttr);
			}
		}
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
			try {
				// The content is read into one string by XMLStreamHelper.readContent, and false is
				// returned because nothing is left for the caller to decode.
				mixedContent = XMLStreamHelper.readContent(reader);
				return(false);
			} catch( XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// The string is written without escaping, so it must already be valid XML text for the
			// output.
			encoder.encodeCharsNoEscaping(mixedContent);
		}
		
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean attrMoreContent = reader.MoveToFirstAttribute(); attrMoreContent; attrMoreContent = reader.MoveToNextAttribute()) {
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (!("http://www.w3.org/2001/XMLSchema-instance".CompareTo(attrNS)==0 || "http://www.w3.org/2000/xmlns/".CompareTo(attrNS)==0)) {
					decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, so mixedContent is left unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			};
		}
		
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// Unique-attribute checking is switched on before anyAttr is written, because the list
			// is filled from input and by callers with no duplicate check of its own.
			encoder.enableUniqueAttrChecking();
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
