/*
 * Two XML-bound complex types each hold one repeated string element: BEZEICHNUNG with 1 to 11
 * entries and TEXT with 1 to 40. Two static helpers check strings against a length limit and a
 * shared character pattern. Each type stores its entries in an array plus a separate count, so
 * after decoding the array can be longer than the number of valid entries. decode reads namespaces
 * and attributes, then either asserts that a nilled element is empty or hands off to
 * decodeContent. encode writes namespaces, an optional xsi:type and attributes, then either
 * xsi:nil or the entries, and every entry passes through FBString38 or FBString65 in both
 * directions.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System.Xml;


	/// <summary>
	/// Holds the BEZEICHNUNG sequence; an instance counts as unset until a setter or decode assigns
	/// the array.
	/// </summary>
	public class ZW_DKZ02_E_Typ:XBComplexType
	{
		///<summary>
		///Type name
		///</summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","ZW_DKZ02_E_Typ");
		/// <summary>
		/// particleInfo[0] is the qualified name that decodeContent compares each child element
		/// against; only elements matching it in both namespace and local name are read.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","BEZEICHNUNG")};

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent does not move the reader and
		/// treats the element as having no children.
		/// </summary>
		protected bool elementEmpty;

		protected string[] bEZEICHNUNG;
		/// <summary>
		/// Number of valid entries in bEZEICHNUNG; the accessors use this count rather than the
		/// array length, because decoding allocates 11 slots and may fill fewer.
		/// </summary>
		protected int _length_bEZEICHNUNG;


		public string[] getBEZEICHNUNG()
		{
			if (this.bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			else
			{
				// Copies only the counted entries: after decoding 3 names the internal array has
				// 11 slots, and the caller gets an array of 3.
				string[] array = new string[_length_bEZEICHNUNG];
				Array.Copy(bEZEICHNUNG, array, _length_bEZEICHNUNG);
				return array;
			}
		}

		/// <summary>
		/// Throws XBArrayException when index is at or past the counted length, even if the
		/// internal array has spare slots there.
		/// </summary>
		public string getBEZEICHNUNG(int index)
		{
			if (this.bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			else if (index >= _length_bEZEICHNUNG)
			{
				throw new XBArrayException(index);
			}
			return this.bEZEICHNUNG[index];
		}

		public int getBEZEICHNUNGLength()
		{
			if (this.bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			return _length_bEZEICHNUNG;
		}

		/// <summary>
		/// Reports whether an array has been assigned, not whether it has entries; after
		/// setBEZEICHNUNG(0) this is true with length 0.
		/// </summary>
		public bool isSetBEZEICHNUNG()
		{
			return this.bEZEICHNUNG != null;
		}

		///<summary>
		///Occurrence = 1 to 11
		///</summary>
		public void setBEZEICHNUNG(string[] value)
		{
			// Copies the caller's array, so later changes to it do not reach this object; no 1 to
			// 11 check happens here, because encodeContent enforces that range.
			this.bEZEICHNUNG = new string[value.Length];
			value.CopyTo(this.bEZEICHNUNG, 0);
			this._length_bEZEICHNUNG = value.Length;
		}

		public void setBEZEICHNUNG(int index, string value)
		{
			if (this.bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			else if (index >= _length_bEZEICHNUNG)
			{
				throw new XBArrayException(index);
			}
			this.bEZEICHNUNG[index] = value;
		}

		/// <summary>
		/// Allocates a fresh array of nulls and discards earlier entries; call this before
		/// setBEZEICHNUNG(index, value), which rejects indexes at or past this length.
		/// </summary>
		public void setBEZEICHNUNG(int length)
		{
			_length_bEZEICHNUNG = length;
			this.bEZEICHNUNG = new string[length];
		}


		public string[] BEZEICHNUNG
		{
			get
			{
				if (this.bEZEICHNUNG == null)
				{
					throw new XBException("field bEZEICHNUNG not set");
				}
				else
				{
					string[] array = new string[_length_bEZEICHNUNG];
					Array.Copy(bEZEICHNUNG, array, _length_bEZEICHNUNG);
					return array;
				}
			}
			set
			{
				this.bEZEICHNUNG = value;
				this.bEZEICHNUNG = new string[value.Length];
				value.CopyTo(this.bEZEICHNUNG, 0);
				this._length_bEZEICHNUNG = value.Length;
			}
		}


		/// <summary>
		/// No attributes are declared for this type, so attribute validation, decoding and encoding
		/// do nothing.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool containing_element_has_next = false;
				if (elementEmpty)
				{
					containing_element_has_next = false;
				}
				else
				{
					// The result of moveToContentElement is treated as whether the reader now
					// stands on another child element.
					containing_element_has_next = XMLStreamHelper.moveToContentElement(reader);
				}
				if (containing_element_has_next)
				{
					String local_name = null;
					String namespace_uri = null;
					local_name = reader.LocalName;
					namespace_uri = reader.NamespaceURI;
					// Resets the count and allocates the maximum of 11 slots before reading, so
					// decoding replaces any earlier content.
					_length_bEZEICHNUNG = 0;
					this.bEZEICHNUNG = new string[11];
					if (containing_element_has_next)
					{
						// Reads consecutive matching elements; if the first child has a different
						// name, the loop body never runs and the count stays 0.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespace_uri, local_name))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							// ReadString takes the element's text, and FBString38 checks it before
							// it is stored at the current count.
							bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(reader.ReadString(), xbContext);
							_length_bEZEICHNUNG++;
							containing_element_has_next = XMLStreamHelper.moveToContentElement(reader);
							// Stops at the end of the children or at 11 entries; if 11 have been
							// read and another element follows, containing_element_has_next stays
							// true.
							if (!containing_element_has_next || _length_bEZEICHNUNG >= 11)
							{
								break;
							}
							local_name = reader.LocalName;
							namespace_uri = reader.NamespaceURI;
						}
					}
					if (_length_bEZEICHNUNG < 1 && !containing_element_has_next)
					{
						throw new XBOccurrencesException(_length_bEZEICHNUNG, "bEZEICHNUNG");
					}
					// The first child did not match BEZEICHNUNG, so it is reported as unexpected.
					if (_length_bEZEICHNUNG == 0 & containing_element_has_next)
					{
						throw new XBUnexpectedElementException(namespace_uri, local_name);
					}
					// When the caller requires all content to be consumed, any element left after
					// the loop is an error; a twelfth BEZEICHNUNG, for example, ends up here.
					if (decodeAllContent & containing_element_has_next)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element, or one with no child element, violates the minimum of one
					// entry.
					throw new XBOccurrencesException(0);
				}
				// A true result tells a caller that passed decodeAllContent false that the reader
				// is positioned on a following element.
				return containing_element_has_next;
			}
			catch (XmlException e)
			{
				// Parser errors are rethrown as XBException, with the original as the inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Enforces 1 to 11 entries before anything is written, so a bad count produces no
			// partial output; the exception receives 0 when the array was never set.
			if (this.bEZEICHNUNG == null || this._length_bEZEICHNUNG < 1 || this._length_bEZEICHNUNG > 11)
			{
				throw new XBOccurrencesException(this.bEZEICHNUNG == null ? 0 : this._length_bEZEICHNUNG);
			}
			if (this.bEZEICHNUNG != null)
			{
				for (int i = 0; i < this._length_bEZEICHNUNG; i++)
				{
					// Each entry becomes its own BEZEICHNUNG element in the _FdbTypen namespace,
					// and its text goes through FBString38.encode first.
					encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String s = FBString38.encode(this.bEZEICHNUNG[i], xbContext);
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Recorded while the reader still stands on the start tag, before the loop below moves
			// it onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool await = reader.MoveToFirstAttribute(); await; await = reader.MoveToNextAttribute())
			{
				String attributeValue = reader.Value;
				String namespace_uri = reader.NamespaceURI;
				String local_name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped; any other attribute goes to decodeAttr, which this class ignores.
				if (namespace_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespace_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(local_name, namespace_uri, prefix, attributeValue, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, and the stored entries are left as they were.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// decodeAllContent is true, so anything after the last accepted entry raises
				// XBUnexpectedElementException.
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from XSD_TYPE;
			// with null or the same name it is omitted.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" instead of the entries, which also skips the
			// occurrence check in encodeContent.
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

	/// <summary>
	/// Holds the TEXT sequence with the same layout and rules as ZW_DKZ02_E_Typ, but allows up to
	/// 40 entries, each checked by FBString65.
	/// </summary>
	public class ZW_DKZ05_E_Typ:XBComplexType
	{
		///<summary>
		///Type name
		///</summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","ZW_DKZ05_E_Typ");
		protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","TEXT")};

		protected bool elementEmpty;

		protected string[] tEXT;
		/// <summary>
		/// Count of valid TEXT entries; decodeContent allocates 40 slots, and this count says how
		/// many of them hold data.
		/// </summary>
		protected int _length_tEXT;

		public string[] getTEXT()
		{
			if (this.tEXT == null)
			{
				throw new XBException("field tEXT not set");
			}
			else
			{
				// Decoding 5 TEXT elements, for example, leaves 35 unused slots, and this returns
				// an array of 5.
				string[] array = new string[_length_tEXT];
				Array.Copy(tEXT, array, _length_tEXT);
				return array;
			}
		}

		public string getTEXT(int index)
		{
			if (this.tEXT == null)
			{
				throw new XBException("field tEXT not set");
			}
			else if (index >= _length_tEXT)
			{
				throw new XBArrayException(index);
			}
			return this.tEXT[index];
		}

		public int getTEXTLength()
		{
			if (this.tEXT == null)
			{
				throw new XBException("field tEXT not set");
			}
			return _length_tEXT;
		}

		public bool isSetTEXT()
		{
			return this.tEXT != null;
		}

		///<summary>
		///Occurrence = 1 to 40
		///</summary>
		public void setTEXT(string[] value)
		{
			this.tEXT = new string[value.Length];
			value.CopyTo(this.tEXT, 0);
			this._length_tEXT = value.Length;
		}

		public void setTEXT(int index, string value)
		{
			if (this.tEXT == null)
			{
				throw new XBException("field tEXT not set");
			}
			else if (index >= _length_tEXT)
			{
				throw new XBArrayException(index);
			}
			this.tEXT[index] = value;
		}

		/// <summary>
		/// Replaces all entries with nulls; it must come before setTEXT(index, value), which checks
		/// indexes against this length.
		/// </summary>
		public void setTEXT(int length)
		{
			_length_tEXT = length;
			this.tEXT = new string[length];
		}


		public string[] TEXT
		{
			get
			{
				if (this.tEXT == null)
				{
					throw new XBException("field tEXT not set");
				}
				else
				{
					string[] array = new string[_length_tEXT];
					Array.Copy(tEXT, array, _length_tEXT);
					return array;
				}
			}
			set
			{
				this.tEXT = value;
				this.tEXT = new string[value.Length];
				value.CopyTo(this.tEXT, 0);
				this._length_tEXT = value.Length;
			}
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool containing_element_has_next = false;
				if (elementEmpty)
				{
					containing_element_has_next = false;
				}
				else
				{
					containing_element_has_next = XMLStreamHelper.moveToContentElement(reader);
				}
				if (containing_element_has_next)
				{
					String local_name = null;
					String namespace_uri = null;
					local_name = reader.LocalName;
					namespace_uri = reader.NamespaceURI;
					_length_tEXT = 0;
					// 40 is the maximum; a 41st TEXT element is not stored and is caught by the
					// checks after the loop.
					this.tEXT = new string[40];
					if (containing_element_has_next)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespace_uri, local_name))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							tEXT[_length_tEXT] = FBString65.decode(reader.ReadString(), xbContext);
							_length_tEXT++;
							containing_element_has_next = XMLStreamHelper.moveToContentElement(reader);
							// Once 40 entries are read the loop stops, and any remaining element
							// keeps containing_element_has_next true.
							if (!containing_element_has_next || _length_tEXT >= 40)
							{
								break;
							}
							local_name = reader.LocalName;
							namespace_uri = reader.NamespaceURI;
						}
					}
					if (_length_tEXT < 1 && !containing_element_has_next)
					{
						throw new XBOccurrencesException(_length_tEXT, "tEXT");
					}
					if (_length_tEXT == 0 & containing_element_has_next)
					{
						throw new XBUnexpectedElementException(namespace_uri, local_name);
					}
					if (decodeAllContent & containing_element_has_next)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return containing_element_has_next;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Rejects a missing array or a count outside 1 to 40 before any TEXT element is
			// written.
			if (this.tEXT == null || this._length_tEXT < 1 || this._length_tEXT > 40)
			{
				throw new XBOccurrencesException(this.tEXT == null ? 0 : this._length_tEXT);
			}
			if (this.tEXT != null)
			{
				for (int i = 0; i < this._length_tEXT; i++)
				{
					encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String s = FBString65.encode(this.tEXT[i], xbContext);
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool await = reader.MoveToFirstAttribute(); await; await = reader.MoveToNextAttribute())
			{
				String attributeValue = reader.Value;
				String namespace_uri = reader.NamespaceURI;
				String local_name = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespace_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespace_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(local_name, namespace_uri, prefix, attributeValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true means a TEXT element beyond the 40th, or any other trailing
				// element, raises XBUnexpectedElementException.
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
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

	/// <summary>
	/// Static-only checker for strings of at most 52 characters that match the shared pattern; the
	/// private constructor stops instances being created outside the class.
	/// </summary>
	public class FBString52
	{
		private static XBPatternValidator patternValidator;

		/// <summary>
		/// The validator is built once for the type and shared by all calls.
		/// </summary>
		static FBString52()
		{
			patternValidator = new XBPatternValidator();
			// The pattern accepts the empty string, or text whose first and last characters come
			// from a set without the space character, with spaces allowed only in between; a
			// single character also matches.
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		private FBString52()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{
			// encode checks the length before the pattern, and decode does the reverse; both
			// return the text unchanged.
			if (value.Length > 52)
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > 52)
			{
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}

	/// <summary>
	/// Same checks as FBString52, with a limit of 114 characters.
	/// </summary>
	public class FBString114
	{
		private static XBPatternValidator patternValidator;

		static FBString114()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		private FBString114()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{
			// A 115-character value fails here with XBLengthVioException(115) before the pattern
			// is tried.
			if (value.Length > 114)
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > 114)
			{
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}

}
