/*
 * Maps EmpfaengerTyp as an AdresseTyp with one extra optional Code string, which is checked by
 * CodeTyp. decodeContent first lets the base class read its own elements without requiring the end
 * of content, then reads a Code element if it comes next. encodeContent writes the base elements
 * first and then Code when its flag is set. The top-level decode and encode follow the same steps
 * as the sibling types: namespaces, attributes, then nil handling or content.
 */
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class EmpfaengerTyp : AdresseTyp
	{

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EmpfaengerTyp");

		protected string code;
		/// <summary>
		/// Presence flag kept apart from code, so a set value can be null; encodeContent writes
		/// Code only when this is true.
		/// </summary>
		protected bool _set_code;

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
		/// This overload only clears the flag. The string stays in the field but is treated as
		/// absent by the getters and by encodeContent.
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

			// Attributes are delegated to AdresseTyp, because this type adds none of its own.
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
				// Passing false lets the base stop at the first element it does not own instead of
				// throwing, and its result says whether such an element is current.
				bool done = base.decodeContent(reader, xbContext, false);

				// If the base consumed all content, Code is not read and the method returns false;
				// _set_code keeps whatever value it had before.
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
						// CodeTyp.decode limits the text to 7 characters matching [A-Z0-9]*, so
						// longer or lower-case input fails before the flag is set.
						code = CodeTyp.decode(text, xbContext);
						_set_code = true;
						done = XMLStreamHelper.moveToContentElement(reader);
					}

					// decode passes true, so any element left after Code, or in place of Code, is
					// rejected as unexpected.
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
			base.encodeContent(encoder, xbContext);

			// element code
			if (_set_code)
			{
				encoder.encodeStartElement(
					"Code",
					_ErvFdbAusgang.NS_URI,
					_ErvFdbAusgang.NS_PREFIX);

				string text = CodeTyp.encode(code, xbContext);
				encoder.encodeChars(text);

				// end of element code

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

			// xsi:type is written only when a declared type is given and differs from
			// EmpfaengerTyp, for example when this object fills an element declared as AdresseTyp.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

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

		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code")
		};


	}
}
