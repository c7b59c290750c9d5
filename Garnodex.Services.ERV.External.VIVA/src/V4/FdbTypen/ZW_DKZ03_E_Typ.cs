/*
 * Binds the schema type ZW_DKZ03_E_Typ onto the DKZ03_E_Typ model, reading it from an
 * XmlTextReader and writing it through an XBXmlEncoder, with no attributes or elements of its own.
 * decode reads namespaces, records emptiness, passes ordinary attributes to decodeAttr, validates
 * them, and then either checks that a nilled element is empty or decodes its content. encode
 * writes namespaces, an optional xsi:type, attributes, and then either xsi:nil or the content.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

	public class ZW_DKZ03_E_Typ : DKZ03_E_Typ
	{
		/// <summary>
		/// Qualified name that encode writes as xsi:type when the element was declared with a
		/// different type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZW_DKZ03_E_Typ");
 
		protected override void  validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
 
		protected override bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}
 
		protected override void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}
 
		protected override bool  decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			// The base is called with false, and its result decides the outcome: if the caller
			// asked for all content and the base returns true, the element under the reader is
			// reported as unexpected.
			bool foundContent = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && foundContent)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			
			return foundContent;
		}
 
		protected override void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}
		
		public  override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
			{
				System.String attrValue = reader.Value;
				System.String ns = reader.NamespaceURI;
				
				System.String attrName = reader.LocalName;
				System.String attrPrefix = reader.Prefix;
				
				// Attributes in the xsi and xmlns namespaces are skipped, so xsi:type, xsi:nil and
				// namespace declarations never reach decodeAttr.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
				{
					continue;
				}
				decodeAttr(attrName, ns, attrPrefix, attrValue, null, xbContext);
			}
			validateAttrs(null);
			
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}

			decodeContent(reader, xbContext, true);
		}
		
		public  override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// For example, an element declared as DKZ03_E_Typ gets xsi:type ZW_DKZ03_E_Typ, while
			// a null or equal declared type writes none.
			if (((System.Object) elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
