/*
 * Extends the address type AdresseTyp with an optional Code child for the schema type
 * EmpfaengerTyp. Decoding and encoding first delegate to the base class for the inherited address
 * content and then handle Code, so Code always comes last in the element sequence. encode uses
 * this class's XSD_TYPE, which hides the base one, when deciding whether to write xsi:type.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	public class EmpfaengerTyp : AdresseTyp
	{
		/// <summary>
		/// Declared with new, so this hides the base type name; code that reads XSD_TYPE through
		/// AdresseTyp still gets the address type name.
		/// </summary>
		new public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"EmpfaengerTyp");


		protected string code;
		protected bool _set_code=false;

		/// <summary>
		/// Hides the base particleInfo, so particleInfo[0] here is Code and not the first child of
		/// the base.
		/// </summary>
		new protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Code"),
		};

		public string getCode				 ()
		{
			if (!_set_code)
					throw new XBException ("field code not set");

			return code;
		}
		public bool isSetCode ()
		{
			return _set_code;
		}
		public void setCode(string value)
		{
			this.code = value;
			this._set_code = true;
		}
		/// <summary>
		/// Clears only the flag; the old value stays in the field but is neither returned nor
		/// encoded.
		/// </summary>
		public void setCode()
		{
			this._set_code = false;
		}

		public string Code {
			get {
				if (!_set_code)
					throw new XBException ("field code not set");

				return code;
			}
			set {
				this.code = value;
				this._set_code = true;
			}
		}

		/// <summary>
		/// The attribute hooks add nothing of their own and pass through to AdresseTyp.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(
			string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{
			if (base.decodeAttr(
				name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(
			XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// Passing false keeps the base from rejecting the element that follows its own
				// content, which may be Code.
				bool doneDecode = base.decodeContent(reader, xbContext, false);

				if (doneDecode)
				{
					string localName = null;
					string namespaceUri = null;

					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// Code is optional; an element with another name is left in place and then
					// rejected below when decodeAllContent is true.
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[0], namespaceUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();

						this.code = CodeTyp.decode(text, xbContext);
						this._set_code = true;
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent && doneDecode)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
				}
				return doneDecode;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected override void encodeContent(
			XBXmlEncoder encoder, XBContext xbContext)
		{
			// The base content goes first, matching the order in which decodeContent reads it.
			base.encodeContent(encoder, xbContext);

			if (this._set_code) 
			{
				encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

					string data = CodeTyp.encode(this.code, xbContext);
					encoder.encodeChars(data);
					encoder.encodeEndElement();
			}
		}

		public override void decode(
			XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			base.decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeAtt = reader.MoveToFirstAttribute(); decodeAtt;
				 decodeAtt = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string uri = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;

				// ignore xsi/xmlns attributes
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
					&& uri.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
				{
					decodeAttr(localName, uri, prefix, value, null, xbContext);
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

		public override void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}

}
