/*
 * Converts the filer record of the payload schema between an XML stream and five string fields.
 * Each value is checked against a static pattern, and Code, Bezug and Kundendaten also against a
 * maximum length. decode reads the start tag's namespaces and attributes and notes whether the tag
 * is empty, then calls decodeContent, which reads the children strictly in particleInfo order.
 * encode writes namespaces, an optional xsi:type, and then either xsi:nil or the children through
 * encodeContent. The validators are built once in the static constructor and shared by all
 * instances, and BIC and Kundendaten each carry a presence flag that their getters and
 * encodeContent check.
 */
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{
	using com.objsys.xbinder.runtime;
	/// <summary>
	/// Filer record: Code, Bezug and IBAN are required, BIC and Kundendaten optional, in that
	/// order.
	/// </summary>
	public class EinschreiterTyp : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp");

		/// <summary>
		/// Order matters: decodeContent reads positions 0 to 4 in sequence.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Code"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "IBAN"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "BIC"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Kundendaten") };
		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent does not move the reader and
		/// throws an occurrences error, since Code is required.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Required fields have no presence flag; an unset one stays null and its getter returns
		/// null without throwing.
		/// </summary>
		protected string code;

		protected string bezug;

		protected string iBAN;

		protected string bIC;
		/// <summary>
		/// This flag, not a null check, decides whether BIC is written and whether getBIC throws; a
		/// BIC set to null still counts as present.
		/// </summary>
		protected bool _set_bIC;

		protected string kundendaten;
		/// <summary>
		/// Plays the same role for Kundendaten as _set_bIC does for BIC.
		/// </summary>
		protected bool _set_kundendaten;

		/// <summary>
		/// Static and built once for the type, so every instance uses the same validators.
		/// </summary>
		private static XBPatternValidator code_patval;
		private static XBPatternValidator bezug_patval;
		private static XBPatternValidator iBAN_patval;
		private static XBPatternValidator bIC_patval;
		private static XBPatternValidator kundendaten_patval;

		static EinschreiterTyp()
        {
			
			
			code_patval = new XBPatternValidator();
			// Code, Bezug and Kundendaten use the same pattern string ending in *, so the pattern
			// admits an empty string; an empty Code also passes the length check, which sets only
			// a maximum.
			code_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");

			bezug_patval = new XBPatternValidator();
			bezug_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");

			iBAN_patval = new XBPatternValidator();
			// Only digits and uppercase letters, 5 to 34 characters; lowercase or spaces are
			// rejected.
			iBAN_patval.addPattern("[0-9A-Z]{5,34}");

			bIC_patval = new XBPatternValidator();
			// 8 to 11 uppercase letters or digits.
			bIC_patval.addPattern("[0-9A-Z]{8,11}");

			kundendaten_patval = new XBPatternValidator();
			kundendaten_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }
		public string getCode()
		{
			return this.code;
		}
		public void setCode(string value)
		{
			this.code = value;
		}
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}
		public string getBezug()
		{
			return this.bezug;
		}
		public void setBezug(string value)
		{
			this.bezug = value;
		}
		public string Bezug
		{
			get
			{
				return this.bezug;
			}
			set
			{
				this.bezug = value;
			}
		}
		public string getIBAN()
		{
			return this.iBAN;
		}
		public void setIBAN(string value)
		{
			this.iBAN = value;
		}
		public string IBAN
		{
			get
			{
				return this.iBAN;
			}
			set
			{
				this.iBAN = value;
			}
		}
		/// <summary>
		/// Throws instead of returning null when BIC was never set or was cleared by the
		/// parameterless setBIC.
		/// </summary>
		public string getBIC()
		{
			if (!this._set_bIC)
			{
				throw new XBException("field bIC not set");
			}
			return this.bIC;
		}
		public bool isSetBIC()
		{
			return this._set_bIC;
		}
		public void setBIC(string value)
		{
			this.bIC = value;
			this._set_bIC = true;
		}
		/// <summary>
		/// Clears only the flag; the old value stays in bIC but is no longer returned or written.
		/// </summary>
		public void setBIC()
		{
			this._set_bIC = false;
		}
		public string BIC
		{
			get
			{
				if (!this._set_bIC)
				{
					throw new XBException("field bIC not set");
				}
				return this.bIC;
			}
			set
			{
				this.bIC = value;
				this._set_bIC = true;
			}
		}
		public string getKundendaten()
		{
			if (!this._set_kundendaten)
			{
				throw new XBException("field kundendaten not set");
			}
			return this.kundendaten;
		}
		public bool isSetKundendaten()
		{
			return this._set_kundendaten;
		}
		public void setKundendaten(string value)
		{
			this.kundendaten = value;
			this._set_kundendaten = true;
		}
		/// <summary>
		/// Clears only the flag, as setBIC() does; the old kundendaten value is kept but ignored.
		/// </summary>
		public void setKundendaten()
		{
			this._set_kundendaten = false;
		}
		public string Kundendaten
		{
			get
			{
				if (!this._set_kundendaten)
				{
					throw new XBException("field kundendaten not set");
				}
				return this.kundendaten;
			}
			set
			{
				this.kundendaten = value;
				this._set_kundendaten = true;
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
		/// <summary>
		/// Each value is validated against its pattern when read. Length limits are Code 7, Bezug
		/// 25 and Kundendaten 12, so for example a 26-character Bezug throws XBLengthVioException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result;
			try
			{
				bool flag;
				if (this.elementEmpty)
				{
					flag = false;
				}
				else
				{
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (flag)
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Code must be the first child: if another element is there, an
					// unexpected-element error is thrown, and if nothing is there, an occurrences
					// error is thrown.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						// Example: "ABC1234" passes both checks, while "ABC12345" passes the
						// pattern and then fails with length 8.
						code_patval.validate(text);
						this.code = text;
						// The length check follows the pattern check, so a value with a bad
						// character fails on the pattern before its length is tested.
						if (this.code.Length > 7)
						{
							throw new XBLengthVioException(this.code.Length);
						}
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "code");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text2 = reader.ReadString();
						bezug_patval.validate(text2);
						this.bezug = text2;
						if (this.bezug.Length > 25)
						{
							throw new XBLengthVioException(this.bezug.Length);
						}
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "bezug");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text3 = reader.ReadString();
						// Unlike Code and Bezug, no separate length check follows, so the pattern
						// is the only limit on IBAN.
						iBAN_patval.validate(text3);
						this.iBAN = text3;
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "iBAN");
					}
					// BIC is optional: if the next element is not BIC, decoding continues with
					// Kundendaten.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text4 = reader.ReadString();
						// Validation runs before the assignment, so a bad BIC leaves both bIC and
						// its flag unchanged.
						bIC_patval.validate(text4);
						this.bIC = text4;
						this._set_bIC = true;
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// Kundendaten is also optional: when the next element is neither BIC nor
					// Kundendaten, control falls through to the trailing-content check.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text5 = reader.ReadString();
						kundendaten_patval.validate(text5);
						this.kundendaten = text5;
						if (this.kundendaten.Length > 12)
						{
							throw new XBLengthVioException(this.kundendaten.Length);
						}
						// The presence flag is set only after the length check passes, though the
						// field already holds the value.
						this._set_kundendaten = true;
						flag = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent, any element after Kundendaten is rejected.
					if (decodeAllContent && flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				// True means the reader stands on a further element; decode passes
				// decodeAllContent as true, so when called from decode this is false whenever the
				// method returns.
				result = flag;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
			return result;
		}
		/// <summary>
		/// Validates before writing each element, so a failure can leave a partly written record in
		/// the encoder. Code, Bezug and IBAN must not be null, since the length checks or
		/// validators read them.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Here the length is checked before the pattern, the reverse of decodeContent's order,
			// so an overlong Code with a bad character reports a length violation on encode.
			if (this.code.Length > 7)
			{
				throw new XBLengthVioException(this.code.Length);
			}
			string text = this.code;
			code_patval.validate(text);
			encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			if (this.bezug.Length > 25)
			{
				throw new XBLengthVioException(this.bezug.Length);
			}
			text = this.bezug;
			bezug_patval.validate(text);
			encoder.encodeStartElement("Bezug", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			// IBAN goes straight to its validator without any length read.
			text = this.iBAN;
			iBAN_patval.validate(text);
			encoder.encodeStartElement("IBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			// BIC has a pattern but no separate length check; the pattern bounds it to 8 to 11
			// characters.
			if (this._set_bIC)
			{
				text = this.bIC;
				bIC_patval.validate(text);
				encoder.encodeStartElement("BIC", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
			// Kundendaten is written only while its flag is set, so after setKundendaten() it is
			// left out even though a value remains.
			if (this._set_kundendaten)
			{
				if (this.kundendaten.Length > 12)
				{
					throw new XBLengthVioException(this.kundendaten.Length);
				}
				text = this.kundendaten;
				kundendaten_patval.validate(text);
				encoder.encodeStartElement("Kundendaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// elementEmpty has already been taken from the start tag before this loop moves the
			// reader onto the attributes.
			bool flag = reader.MoveToFirstAttribute();
			while (flag)
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes outside the xsi and xmlns namespaces go to decodeAttr, which in this
				// type returns false and stores nothing.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
				flag = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			// A nilled element must have no content, and every field then keeps its current value.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is added only when the caller declared a different type, so a reader that
			// decodes by the declared type learns that the content is EinschreiterTyp.
			if (elemDeclType != null && !EinschreiterTyp.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(EinschreiterTyp.XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil is written and encodeContent is skipped, so the required
			// fields need not be set.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// Leaves every field null and both flags false, so Code, Bezug and IBAN must be set before
		/// encoding.
		/// </summary>
		public EinschreiterTyp()
		{
		}
	}
}
