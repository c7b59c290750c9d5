/*
 * Extends the AdresseTyp mapping with two optional children, Code and then Bankverbindung, which
 * follow the base type's children; AktenzeichenRueckmeldungTyp uses this type for its
 * Dienststellendaten element. decodeContent lets the base read its part with decodeAllContent
 * false, then takes each optional child in order and rejects anything left over. encodeContent
 * writes the base content first, then whichever children are set. The Code text goes through
 * GerichtscodeTyp, and Bankverbindung decodes and encodes its own subtree.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class GerichtsdatenTyp : AdresseTyp
	{
		/// <summary>
		/// Hides the base type name, so xsi:type carries GerichtsdatenTyp when it is written.
		/// </summary>
		public new static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"GerichtsdatenTyp");

		/// <summary>
		/// Local child names in order: index 0 is Code and index 1 is Bankverbindung.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Code"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Bankverbindung")};
		protected string code;
		/// <summary>
		/// Flag for the string field; setCode() without an argument clears it, and Code is then
		/// omitted on encode.
		/// </summary>
		protected bool _set_code;
		/// <summary>
		/// Null means unset: encodeContent skips the element and the getter throws XBException.
		/// </summary>
		protected BankverbindungTyp bankverbindung;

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

		public BankverbindungTyp getBankverbindung() {
			if (bankverbindung == null) {
				throw new XBException("field bankverbindung not set");
			}
			return bankverbindung;
		}


		public bool isSetBankverbindung() {
			return (bankverbindung != null);
		}


		public void setBankverbindung(BankverbindungTyp value) {
			bankverbindung = value;
		}

		public BankverbindungTyp Bankverbindung {
			get {
				if (bankverbindung == null) {
					throw new XBException("field bankverbindung not set");
				}
				return bankverbindung;
			}

			set {
				bankverbindung = value;
			}
		}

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
				// Passing false stops the base from treating Code or Bankverbindung as unexpected;
				// the result tells whether an element follows the base content.
				bool hasMore = base.decodeContent(reader, xbContext, false);

				if (hasMore) {
					String localName = null, ns = null;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;

					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[0], ns, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpCode = reader.ReadString();
						code = GerichtscodeTyp.decode(tmpCode, xbContext);
						_set_code = true;

						// localName and ns are refreshed here so the Bankverbindung check sees the
						// element after Code.
						hasMore = XMLStreamHelper.moveToContentElement(reader);
						if (hasMore) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// Either child may be absent, but the order is fixed: Bankverbindung followed
					// by Code decodes Bankverbindung and then fails at the trailing-element check
					// on Code.
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[1], ns, localName)) {
						bankverbindung = new BankverbindungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						bankverbindung.decode(reader, xbContext,
							false, false);

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
					}
					// Names are not refreshed after Bankverbindung, so this error takes them from
					// the reader.
					if (decodeAllContent && hasMore) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				return hasMore;
			} catch (XmlException xe) {
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes the base content first so the child order matches what decodeContent expects when
		/// reading it back.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			if (_set_code) {
				encoder.encodeStartElement("Code",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				String tmp = GerichtscodeTyp.encode(code, xbContext);
				encoder.encodeChars(tmp);
				encoder.encodeEndElement();
			}
			if (bankverbindung != null) {
				encoder.encodeStartElement("Bankverbindung",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				bankverbindung.encode(encoder, xbContext, null, false);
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

			// A nilled element must be empty and leaves the fields unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Adds xsi:type only for a declared type that differs; ignoreContent writes xsi:nil="true"
		/// and skips the children.
		/// </summary>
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

		public GerichtsdatenTyp()
		{
		}
	}
}
