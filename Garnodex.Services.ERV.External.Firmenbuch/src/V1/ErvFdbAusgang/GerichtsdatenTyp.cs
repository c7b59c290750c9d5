/*
 * Maps GerichtsdatenTyp as an AdresseTyp extended with an optional Code string, checked by
 * GerichtscodeTyp, and an optional nested BankverbindungTyp. decodeContent lets the base class
 * read its elements first, then accepts Code and Bankverbindung only in that order, and with full
 * decoding rejects anything left over. encodeContent mirrors that order, writing each extra
 * element only when it is present. The top-level decode and encode handle namespaces, attributes,
 * xsi:type and xsi:nil, then delegate to the content methods.
 */
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class GerichtsdatenTyp : AdresseTyp
	{

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "GerichtsdatenTyp");

		protected string code;
		/// <summary>
		/// Presence flag for code, separate from the value; encodeContent writes Code only when
		/// this is true.
		/// </summary>
		protected bool _set_code;


		/// <summary>
		/// Optional nested element, where null means absent; decodeContent creates a new instance
		/// each time the element is found.
		/// </summary>
		protected BankverbindungTyp bankverbindung;
		/*********************** [ACCESSOR METHODS] ************************/

		public string getCode()
		{
			if (!_set_code)
			{
				throw new XBException("field code not set");
			}
			return code;
		}
	
		public bool isSetCode()
		{
			return _set_code;
		}
		
		public void setCode(string value)
		{
			code = value;
			_set_code = true;
		}

		/// <summary>
		/// This overload only clears the flag, leaving the old string in place but hidden from the
		/// getters and from encodeContent.
		/// </summary>
		public void setCode()
		{
			_set_code = false;
		}

		public string Code
		{
			get
			{
				if (!_set_code)
				{
					throw new XBException("field code not set");
				}
				return code;
			}

			set
			{
				code = value;
				_set_code = true;
			}
		}


		/// <summary>
		/// An unset Bankverbindung throws instead of returning null, so callers test
		/// isSetBankverbindung first.
		/// </summary>
		public BankverbindungTyp getBankverbindung()
		{
			if (bankverbindung == null)
			{
				throw new XBException("field bankverbindung not set");
			}
			return bankverbindung;
		}
	
		public bool isSetBankverbindung()
		{
			return (bankverbindung != null);
		}
		
		public void setBankverbindung(BankverbindungTyp value)
		{
			bankverbindung = value;
		}

		public BankverbindungTyp Bankverbindung
		{
			get
			{
				if (bankverbindung == null)
				{
					throw new XBException("field bankverbindung not set");
				}
				return bankverbindung;
			}

			set
			{
				bankverbindung = value;
			}
		}

		/*********************** [DECODE METHODS] ************************/

		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);

		}

		protected override bool decodeAttr(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{

			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}

			return false;
		}

		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
						   bool decodeAllContent)
		{
			try
			{
				// The base reads its own elements and, because false is passed, stops without
				// error at the first element it does not own.
				bool done = base.decodeContent(reader, xbContext, false);

				// If nothing follows the base elements, Code and Bankverbindung stay unchanged and
				// false is returned.
				if (done)
				{
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;


					// <Code>
					if (done && XBQualifiedName.namesMatch(
							  (XBQualifiedName)particleInfo[0],
							  namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);

						string text = reader.ReadString();
						// GerichtscodeTyp.decode checks the text before it is stored, and the flag
						// is set only after it succeeds.
						code = GerichtscodeTyp.decode(text, xbContext);
						_set_code = true;
						done = XMLStreamHelper.moveToContentElement(reader);
						// The name is cached again only if another element follows, so the
						// Bankverbindung test sees the next sibling.
						if (done)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// <Bankverbindung>
					if (done && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[1],
							namespaceURI, localName))
					{
						bankverbindung = new BankverbindungTyp();

						xbContext.decodeSchemaLocationAttrs(reader);
						// The nested type decodes its own attributes and children from the current
						// element before the reader moves on.
						bankverbindung.decode(reader, xbContext, false, false);
						done = XMLStreamHelper.moveToContentElement(reader);
					}

					// decode passes true, so any element that is neither Code nor Bankverbindung
					// in that position is rejected.
					if (decodeAllContent && done)
					{
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}

				} // done


				return done;

			} catch (XmlException x)
			{
				throw new XBException(x.ToString(), x);
			}

		}

		/*********************** [ENCODE METHODS] ************************/

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);

		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Base elements come first, and both extra elements are written only if present, so an
			// object with neither yields exactly the AdresseTyp content.
			base.encodeContent(encoder, xbContext);

			// element code
			if (_set_code)
			{
				encoder.encodeStartElement(
					"Code",
					_ErvFdbAusgang.NS_URI,
					_ErvFdbAusgang.NS_PREFIX);

				string text = GerichtscodeTyp.encode(code, xbContext);
				encoder.encodeChars(text);

				// end of element code

				encoder.encodeEndElement();
			}


			// element bankverbindung
			if (bankverbindung != null)
			{
				encoder.encodeStartElement(
					"Bankverbindung",
					_ErvFdbAusgang.NS_URI,
					_ErvFdbAusgang.NS_PREFIX);
				bankverbindung.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

		}


		/*********************** [TOP LEVEL CODING METHODS] ************************/

		public override void decode(XmlTextReader reader, XBContext xbContext,
						 bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// loop over attributes and decode

			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// those attribs don't need to be checked explicitly
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				   ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{

					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}

			// check if all mandatory attribs were present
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

		public override void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

			// xsi:type is written only when the declared type is given and differs from
			// GerichtsdatenTyp, for example when this object fills an element declared as
			// AdresseTyp, as Dienststellendaten does.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent, xsi:nil="true" is written and no child elements, whether base or
			// extra, are emitted.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
								"http://www.w3.org/2001/XMLSchema-instance",
								"xsi",
								"true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// This array shadows any inherited name within this class. Its order, Code then
		/// Bankverbindung, must match the order used in decodeContent and encodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")
		};


	}
}
