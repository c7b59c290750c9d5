/*
 * Maps one court-document XML element to an object and back. The element has four required
 * children, Id, ERVCode, MessageId and Bereitgestellt, which are read and written in that fixed
 * order. decode records whether the element is empty and skips attributes, then decodeContent
 * walks the children against particleInfo. Along the way it turns Id into an int and checks
 * ERVCode through ERVCodeType's pattern. encode may write xsi:type or xsi:nil, then encodeContent
 * writes the same four children in the same order. decode sets elementEmpty and decodeContent
 * reads it, so decodeContent depends on decode having run first on the same reader position.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer
{
	/// <summary>
	/// Static-only helper for the ERVCode string. Both directions return the value unchanged after
	/// checking it against one pattern, so the same rule applies when reading and when writing.
	/// </summary>
	public class ERVCodeType
	{

		/// <summary>
		/// Built once in the static constructor and shared by every call. Values such as G123456
		/// (one of the listed letters, then six digits) or JB12345 (JB, then five digits) fit its
		/// pattern.
		/// </summary>
		private static XBPatternValidator patternValidator;

		static ERVCodeType()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("((G|J|K|M|N|P|R|S|T|U|W|Y|Z)[0-9]{6})|(JB[0-9]{5})");
		}

		/// <summary>
		/// Private, so the type is used only through its static methods.
		/// </summary>
		private ERVCodeType()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}
	}

	public class CourtDocumentTyp : XBComplexType
	{

		/// <summary>
		/// Set by decode from the start tag. When true, decodeContent does not move into the
		/// element and throws an occurrence error for the missing children.
		/// </summary>
		protected internal bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/transaction", "CourtDocumentTyp");

		/// <summary>
		/// Expected child names in schema order. decodeContent compares the current element against
		/// index 0 to 3 in turn, so reordering this array changes which element is accepted at each
		/// step.
		/// </summary>
		protected internal static readonly object[] particleInfo = new object[]{new XBQualifiedName("http://uvst.at/typen/transaction", "Id"), new XBQualifiedName
		("http://uvst.at/typen/transaction", "ERVCode"), new XBQualifiedName("http://uvst.at/typen/transaction", "MessageId"), new XBQualifiedName("http://uvst.at/typen/transaction"
		, "Bereitgestellt")};
		protected internal int id;

		public virtual int getId()
		{
			return id;
		}

		public virtual void setId(int value)
		{
			id = value;
		}

		public virtual int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		protected internal string eRVCode;

		public virtual string getERVCode()
		{
			return eRVCode;
		}

		public virtual void setERVCode(string value)
		{
			eRVCode = value;
		}

		public virtual string ERVCode
		{
			get
			{
				return eRVCode;
			}
			set
			{
				eRVCode = value;
			}
		}

		protected internal string messageId;

		public virtual string getMessageId()
		{
			return messageId;
		}

		public virtual void setMessageId(string value)
		{
			messageId = value;
		}

		public virtual string MessageId
		{
			get
			{
				return messageId;
			}
			set
			{
				messageId = value;
			}
		}

		protected internal string bereitgestellt;

		public virtual string getBereitgestellt()
		{
			return bereitgestellt;
		}

		public virtual void setBereitgestellt(string value)
		{
			bereitgestellt = value;
		}

		public virtual string Bereitgestellt
		{
			get
			{
				return bereitgestellt;
			}
			set
			{
				bereitgestellt = value;
			}
		}

		protected internal virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected internal virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected internal virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the four children strictly in sequence. Each step must find the next expected
		/// name; otherwise it throws an unexpected-element error if some other element is present,
		/// or an occurrence error if content has ended. The result is true when the reader still
		/// stands on another element after Bereitgestellt. Example: children Id then MessageId fail
		/// at the second step with an unexpected-element error naming MessageId.
		/// </summary>
		protected internal virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool finished;
				if (elementEmpty)
				{
					finished = false;
				}
				else
				{
					// Moves to the first child element. A false result here leads to the
					// occurrence error at the end of this method.
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				if (finished)
				{
					System.String localName = null;
					System.String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// Id is whitespace-collapsed and parsed as a 32-bit integer, so text like
						// " 42 " becomes 42.
						System.String tmp_id = reader.ReadString();
						tmp_id = XBSimpleType.whitespaceCollapse(tmp_id);
						id = XBSimpleType.parseInt32(tmp_id);
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "id");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_eRVCode = reader.ReadString();
						// ERVCode gets whitespace replaced, not collapsed, before the pattern
						// check. Leading and trailing spaces therefore stay in the value that
						// ERVCodeType.decode checks.
						tmp_eRVCode = XBSimpleType.whitespaceReplace(tmp_eRVCode);
						eRVCode = ERVCodeType.decode(tmp_eRVCode, xbContext);
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "eRVCode");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_messageId = reader.ReadString();
						// MessageId is stored exactly as read, with no whitespace handling.
						messageId = tmp_messageId;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "messageId");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_bereitgestellt = reader.ReadString();
						// Bereitgestellt is collapsed but kept as a string, not parsed.
						tmp_bereitgestellt = XBSimpleType.whitespaceCollapse(tmp_bereitgestellt);
						bereitgestellt = tmp_bereitgestellt;
						finished = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "bereitgestellt");
						}
					}
					// When the caller asks for all content, any further element after the four is
					// rejected. decode always passes true here.
					if (decodeAllContent & finished)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return finished;
			}
			catch (XmlException e)
			{
				// Reader-level XML errors are rethrown as XBException, with the original as the
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the same order that decodeContent expects, so this class can read
		/// its own output back.
		/// </summary>
		protected internal virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Id", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
			// Id is an int, so its digits are written without escaping. ERVCode goes through the
			// pattern check before it is written.
			string chars_Renamed = id.ToString();
			encoder.encodeCharsNoEscaping(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ERVCode", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
			chars_Renamed = ERVCodeType.encode(eRVCode, xbContext);
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("MessageId", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
			chars_Renamed = messageId;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Bereitgestellt", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
			chars_Renamed = bereitgestellt;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Entry point for reading this element. The reader must stand on the element's start tag.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String nsURI = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String nsPrefix = reader.Prefix;
				// xsi attributes and namespace declarations are skipped. Any other attribute goes
				// to decodeAttr, which here accepts nothing and returns false.
				if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, nsURI, nsPrefix, value_Renamed, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty. Its content is not decoded, so the fields keep their
			// current values.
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
		/// A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. A different declared
		/// type makes the element carry xsi:type naming this type.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null)
			{
				if (!XSD_TYPE.equals(elemDeclType))
				{
					encoder.encodeXsiType(XSD_TYPE);
				}
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent marks the element xsi:nil="true" and writes no children.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}

}
