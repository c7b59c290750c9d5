/*
 * Binds the XML type SonstigerBeschlussTyp, which adds no attributes or child elements to
 * Zustellstueckdaten; each attribute and content hook forwards to the base class. decode walks the
 * element's attributes and passes each one outside the xsi and xmlns namespaces to decodeAttr. It
 * then runs validateAttrs and either requires an empty element for a nilled value or decodes the
 * inherited content. encode writes namespaces, an optional xsi:type and the attributes, then
 * either xsi:nil or the content.
 */
using System;
using System.IO.Compression;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class SonstigerBeschlussTyp : Zustellstueckdaten
	{
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "SonstigerBeschlussTyp");


		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}


		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Returns true only when the base class recognised the attribute; this type has no
			// attributes of its own to try.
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
            // The base is told not to require the end of content, so it can stop after its own
            // elements; this type then decides whether leftovers are an error.
            bool moreContentElements = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && moreContentElements)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return moreContentElements;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPfx = reader.Prefix;

				// Attributes in the xsi and xmlns namespaces are left out, so only data attributes
				// reach decodeAttr.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrNS, attrPfx, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);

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
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the caller names a declared type other than
			// SonstigerBeschlussTyp; a null declared type writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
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
