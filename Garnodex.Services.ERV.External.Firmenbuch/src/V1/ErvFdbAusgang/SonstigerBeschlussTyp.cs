/*
 * Models the SonstigerBeschlussTyp content type, which adds no attributes or child elements of its
 * own to Zustellstueckdaten. Its overrides pass attribute and content work on to the base class.
 * decode reads the namespaces, hands on every attribute outside the xsi and xmlns namespaces,
 * validates them and then decodes content unless the element is nilled. encode may add xsi:type or
 * xsi:nil before the base content.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class SonstigerBeschlussTyp: Zustellstueckdaten
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","SonstigerBeschlussTyp");
		protected override void validateAttrs(Boolean[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// Returns true only when the base class recognised the attribute; this type knows none of
		/// its own.
		/// </summary>
		protected override bool decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
			}
			else
			{
				return false;
			}
			return true;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Lets the base read its part with decodeAllContent false, then, when the caller asks for
		/// all content, treats anything the base left unread as an unexpected element.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			Boolean _haveContent = false;
			_haveContent = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && _haveContent)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return _haveContent;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Walks every attribute on the start tag; attributes in the XML Schema instance and
			// xmlns namespaces are skipped because they do not belong to the type's own data.
			for (Boolean moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute())
			{
				String attribVal = reader.Value;
				String namespace_ = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespace_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
				}
				else if (namespace_.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
				}
				else
				{
					// Passes null presence flags and ignores the return value, so an attribute the
					// base does not know raises no error here.
					decodeAttr(localName, namespace_, prefix, attribVal, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nilled element the reader must be on an empty element, and no content is
			// decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
			// null declared type, as the codecs pass, writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// With ignoreContent set, xsi:nil="true" is written in place of any content.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public SonstigerBeschlussTyp()
		{
		}
	}

}
