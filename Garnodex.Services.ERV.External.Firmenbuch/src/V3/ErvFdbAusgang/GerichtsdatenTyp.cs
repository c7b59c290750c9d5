/*
 * Extends AdresseTyp with two optional children, Code and Bankverbindung, for the schema type
 * GerichtsdatenTyp, which AktenzeichenRueckmeldungTyp uses for its Dienststellendaten.
 * decodeContent lets the base read the address content, then reads Code if present and
 * Bankverbindung if present, in that order. encodeContent writes the base content, then whichever
 * of the two children is set. Code goes through GerichtscodeTyp on both paths, while
 * Bankverbindung is a nested complex type that decodes and encodes itself.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	public class GerichtsdatenTyp : AdresseTyp
	{
		/// <summary>
		/// Hides the base name with new, so encode compares against GerichtsdatenTyp and writes it
		/// as xsi:type.
		/// </summary>
		new public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"GerichtsdatenTyp");


		protected string code;
		/// <summary>
		/// Presence flag for code, which is a string; Bankverbindung uses null to mean not set
		/// instead.
		/// </summary>
		protected bool _set_code=false;
		protected  BankverbindungTyp bankverbindung = null;

		/// <summary>
		/// Hides the base particleInfo: index 0 is Code and index 1 is Bankverbindung, matching the
		/// order in which decodeContent tests them.
		/// </summary>
		new protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Code"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Bankverbindung"),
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
		/// Clears only the flag, so the Code element is left out of encoding while the old value
		/// remains in the field.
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

		public BankverbindungTyp getBankverbindung				 ()
		{
			if (this.bankverbindung == null)
					throw new XBException ("field bankverbindung not set");

			return this.bankverbindung;
		}
		public bool isSetBankverbindung ()
		{
			return (this.bankverbindung != null);
		}
		/// <summary>
		/// Passing null unsets Bankverbindung, and encodeContent then skips it.
		/// </summary>
		public void setBankverbindung(BankverbindungTyp value)
		{
			this.bankverbindung = value;
		}

		public BankverbindungTyp Bankverbindung {
			get {
				if (this.bankverbindung == null)
					throw new XBException ("field bankverbindung not set");

				return this.bankverbindung;
			}
			set {
				this.bankverbindung = value;
			}
		}

		/// <summary>
		/// This type has no attributes of its own; these hooks defer to AdresseTyp.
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
				// Passing false leaves any element after the address content for the steps below
				// instead of having the base reject it.
				bool doneDecode = base.decodeContent(reader, xbContext, false);

				if (doneDecode)
				{
					string localName = null;
					string namespaceUri = null;

					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// If Code is absent, the name cached from the base stays current, so
					// Bankverbindung can directly follow the address content.
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[0], namespaceUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();

						this.code = GerichtscodeTyp.decode(text, xbContext);
						this._set_code = true;
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
						if (doneDecode)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					  
					}                   
					// Example: address content followed by Bankverbindung decodes with code unset.
					// Address content followed by two Code elements leaves the second Code unread,
					// and a full decode rejects it below.
					if (doneDecode)
					{
						if (XBQualifiedName.namesMatch(
							particleInfo[1], namespaceUri, localName))
						{
							bankverbindung = new BankverbindungTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							bankverbindung.decode(reader, xbContext, false, false);
							doneDecode = XMLStreamHelper.moveToContentElement(reader);
							if (doneDecode)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					// A full decode accepts nothing after Code and Bankverbindung.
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
			base.encodeContent(encoder, xbContext);

			// Code is written before Bankverbindung to keep the order that decodeContent expects.
			if (this._set_code) 
			{
				encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

					string data = GerichtscodeTyp.encode(this.code, xbContext);
					encoder.encodeChars(data);
					encoder.encodeEndElement();
			}

			if (this.bankverbindung != null)
			{
				encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				this.bankverbindung.encode (encoder, xbContext, null, false);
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

		/// <summary>
		/// Same steps as the base: namespaces, xsi:type when the declared type differs, attributes,
		/// then either xsi:nil or the content.
		/// </summary>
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
