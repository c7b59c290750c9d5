/*
 * Represents the FBSonstigerBeschluss element as a Zustellstueckdaten with nothing added. Every
 * attribute and content hook defers to the base class. decode registers namespace declarations,
 * passes each ordinary attribute to decodeAttr and runs validateAttrs, then either requires an
 * empty element when nilled or decodes the content. encode writes namespaces, an optional xsi:type
 * and the attributes, then either xsi:nil or the content. The surrounding codec calls decode and
 * encode with the reader or encoder positioned on this element.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class FBSonstigerBeschluss_ELEM : Zustellstueckdaten
	{
		/// <summary>
		/// Compared with the declared type in encode to decide whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss_ELEM");

		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Returns true only when the base class recognised the attribute; this type has no
			// attributes of its own.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{
			base.encodeAttrs(encoder, xbContext);
		}

		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			// Asks the base class for its content without requiring that all content be consumed,
			// so the check for leftovers is made here.
			bool hasMoreContent = base.decodeContent(reader, xbContext, false);
			// The non-short-circuit & evaluates both operands. When full decoding is requested and
			// an element remains, that element is reported as unexpected.
			if (decodeAllContent & hasMoreContent)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return hasMoreContent;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs)
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// xsi attributes and namespace declarations are not passed to decodeAttr; the
				// declarations were already handled by decodeNamespaces.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, so its content is asserted empty rather than
			// decoded.
			if (isNilled) 
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller supplies a declared type that differs from
			// this one. The codecs pass null, so they never trigger it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// When ignoreContent is set, xsi:nil="true" is written in place of any content.
			if (ignoreContent) 
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else 
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
