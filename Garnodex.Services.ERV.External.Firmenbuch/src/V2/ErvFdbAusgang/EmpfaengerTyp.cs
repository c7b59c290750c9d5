/*
 * Extends the AdresseTyp mapping with one optional Code child, which is read and written after all
 * of the base type's children. decodeContent lets the base consume its part with decodeAllContent
 * false, then picks up Code and itself rejects anything that follows; encodeContent keeps the same
 * order. The Code value passes through CodeTyp, which limits it to seven characters matching its
 * pattern.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class EmpfaengerTyp : AdresseTyp
	{
		/// <summary>
		/// Hides the base type name, so encode writes EmpfaengerTyp as xsi:type when the declared
		/// type differs.
		/// </summary>
		public new static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"EmpfaengerTyp");

		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Code")};
		protected string code;
		/// <summary>
		/// Code is written only while this flag is true; setCode() without an argument clears the
		/// flag and keeps the old string.
		/// </summary>
		protected bool _set_code;

		public string getCode() {
			if (!_set_code) {
				throw new XBException("field code not set");
			}
			return code;
		}


		public bool isSetCode() {
			return (_set_code);
		}


		public void setCode(string value) {
			code = value;
			_set_code = true;
		}


		public void setCode() {
			_set_code = false;
		}

		public string Code {
			get {
				if (!_set_code) {
					throw new XBException("field code not set");
				}
				return code;
			}

			set {
				code = value;
				_set_code = true;
			}
		}

		/// <summary>
		/// These attribute overrides only delegate to the base, so this type adds no attributes of
		/// its own.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(String name, String ns,
			String prefix, String text, bool[] _attrPresenceFlags,
			XBContext xbContext) {
			if (base.decodeAttr(name, ns, prefix, text,
				_attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext) {
			base.encodeAttrs(encoder, xbContext);
		}

		protected override bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent) {
			try {
				// Passing false stops the base from rejecting Code as an unexpected element; the
				// result says whether an element follows the base content.
				bool hasMore = base.decodeContent(reader, xbContext, false);

				if (hasMore) {
					String localName = null, ns = null;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;

					// Code is optional; any other element left here, or anything after Code,
					// raises XBUnexpectedElementException when decodeAllContent is true.
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[0], ns, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpCode = reader.ReadString();
						code = CodeTyp.decode(tmpCode, xbContext);
						_set_code = true;

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
					}
					if (decodeAllContent && hasMore) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				// Returned so that a caller passing false can go on reading its own elements.
				return hasMore;
			} catch (XmlException xe) {
				throw new XBException(xe.ToString(), xe);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			if (_set_code) {
				encoder.encodeStartElement("Code",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				String tmp = CodeTyp.encode(code, xbContext);
				encoder.encodeChars(tmp);
				encoder.encodeEndElement();
			}
		}

		public override void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool hasMore = reader.MoveToFirstAttribute();
			while (hasMore) {
				String valueStr = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") ==
					0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					hasMore = reader.MoveToNextAttribute();
					continue;
				}

				decodeAttr(localName, ns, prefix, valueStr, null,
					xbContext);
				hasMore = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passes true, so the whole element, base part and Code together, must be consumed.
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance", "xsi",
					"true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		public EmpfaengerTyp()
		{
		}
	}
}
