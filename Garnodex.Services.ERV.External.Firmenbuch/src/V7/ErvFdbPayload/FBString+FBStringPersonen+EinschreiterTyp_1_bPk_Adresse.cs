/*
 * Maps text and a postal address between .NET values and XML through the xbinder runtime. The two
 * string classes run a pattern check on each value passing in either direction and hand it back
 * unchanged. The address type reads and writes Strasse, Postleitzahl and Ort as required elements
 * in that fixed order, then an optional Land whose presence is tracked by a flag. Its decode and
 * encode methods handle namespaces, attributes, nil and xsi:type, then leave the child elements to
 * decodeContent and encodeContent.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload
{
	public class FBString
	{
		/// <summary>
		/// Builds the validator once, before the type's first use. The pattern is one character set
		/// followed by a star, so every character of a value must be in the set.
		/// </summary>
		static FBString()
		{
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
		}

		/// <summary>
		/// Private, so the class is used only through its static methods.
		/// </summary>
		private FBString()
		{
		}

		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Validation is the only work done here. The string is returned as given, in both
			// encode and decode.
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
	}
	public class FBStringPersonen
	{
		/// <summary>
		/// Same set as FBString but without underscore and hash, so those two characters pass
		/// FBString and not this check.
		/// </summary>
		static FBStringPersonen()
		{
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
		}

		private FBStringPersonen()
		{
		}

		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
	}
	/// <summary>
	/// Address element with three required parts and an optional country. Only Land's presence is
	/// tracked apart from its value.
	/// </summary>
	public class EinschreiterTyp_1_bPk_Adresse : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk_Adresse");
		/// <summary>
		/// Expected child names in schema order. decodeContent reads indexes 0 to 3 into strasse,
		/// postleitzahl, ort and land, so reordering this array reads elements into the wrong
		/// fields.
		/// </summary>
		protected static object[] particleInfo = new object[] { (com.objsys.xbinder.runtime.XBQualifiedName)new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Strasse"), (com.objsys.xbinder.runtime.XBQualifiedName)new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Postleitzahl"), (com.objsys.xbinder.runtime.XBQualifiedName)new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Ort"), (com.objsys.xbinder.runtime.XBQualifiedName)new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Land") };
		/// <summary>
		/// Set by decode when the element has no content. decodeContent then sees no children and
		/// raises an occurrence error.
		/// </summary>
		protected bool elementEmpty = default;

		protected string strasse = default;

		protected string postleitzahl = default;

		protected string ort = default;

		protected string land = default;

		/// <summary>
		/// True only after Land is set or decoded. encodeContent writes Land only while this is
		/// true.
		/// </summary>
		protected bool _set_land = default;

		public string getStrasse()
		{
			return strasse;
		}

		public void setStrasse(string value)
		{
			strasse = value;
		}

		public string Strasse
		{
			get
			{
				return strasse;
			}
			set
			{
				strasse = value;
			}
		}

		public string getPostleitzahl()
		{
			return postleitzahl;
		}

		public void setPostleitzahl(string value)
		{
			postleitzahl = value;
		}

		public string Postleitzahl
		{
			get
			{
				return postleitzahl;
			}
			set
			{
				postleitzahl = value;
			}
		}

		public string getOrt()
		{
			return ort;
		}

		public void setOrt(string value)
		{
			ort = value;
		}

		public string Ort
		{
			get
			{
				return ort;
			}
			set
			{
				ort = value;
			}
		}

		/// <summary>
		/// Throws when Land was never set or was cleared, so check isSetLand first for optional
		/// data.
		/// </summary>
		public string getLand()
		{
			if (!_set_land)
			{
				throw new com.objsys.xbinder.runtime.XBException("field land not set");
			}

			return land;
		}

		public bool isSetLand()
		{
			return _set_land;
		}

		public void setLand(string value)
		{
			land = value;
			_set_land = true;
		}

		/// <summary>
		/// Clears only the flag. The old string stays in land, but getters throw and encoding
		/// leaves Land out until it is set again.
		/// </summary>
		public void setLand()
		{
			_set_land = false;
		}

		public string Land
		{
			get
			{
				if (!_set_land)
				{
					throw new com.objsys.xbinder.runtime.XBException("field land not set");
				}

				return land;
			}
			set
			{
				land = value;
				_set_land = true;
			}
		}

		/// <summary>
		/// This type has no attributes, so these three hooks do nothing. decode calls them with
		/// null presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads children strictly in order. Each required element must be the current one, or that
		/// element is reported as unexpected. For example, Strasse, Ort, Postleitzahl fails at Ort.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool isNextElement;
				if (elementEmpty)
				{
					isNextElement = false;
				}
				else
				{
					isNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (isNextElement)
				{
					string elementName = null;
					string elementNamespace = null;
					elementName = reader.LocalName;
					elementNamespace = reader.NamespaceURI;
					if (isNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elementNamespace, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string decVal;
						// ReadString takes the element text. moveToContentElement then steps to
						// the next child, and its result gates every later check.
						decVal = reader.ReadString();
						strasse = decVal;
						isNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isNextElement)
						{
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isNextElement)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespace, elementName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "strasse");
						}
					}

					if (isNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elementNamespace, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string decVal;
						decVal = reader.ReadString();
						postleitzahl = decVal;
						isNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isNextElement)
						{
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isNextElement)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespace, elementName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "postleitzahl");
						}
					}

					if (isNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], elementNamespace, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string decVal;
						decVal = reader.ReadString();
						ort = decVal;
						isNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isNextElement)
						{
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isNextElement)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespace, elementName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ort");
						}
					}

					// Land is optional: without a match nothing is thrown and _set_land keeps its
					// prior value. For example, Strasse, Postleitzahl, Ort and then the end leaves
					// isNextElement false and returns false.
					if (isNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], elementNamespace, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string decVal;
						decVal = reader.ReadString();
						land = decVal;
						_set_land = true;
						isNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}

					// With decodeAllContent, any child after these four is an error. Otherwise the
					// caller gets true and continues from that element.
					if (decodeAllContent && isNextElement)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}

					return isNextElement;
				}
				else
				{
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
			}
			catch (System.Xml.XmlException e)
			{
				// Parse errors from the reader reach callers as the runtime's exception type.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes elements in the order decodeContent expects. The three required ones are written
		/// whatever their values.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("Strasse", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			string _localStrasse;
			_localStrasse = strasse;
			encoder.encodeChars(_localStrasse);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Postleitzahl", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_localStrasse = postleitzahl;
			encoder.encodeChars(_localStrasse);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Ort", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_localStrasse = ort;
			encoder.encodeChars(_localStrasse);
			encoder.encodeEndElement();
			// Written only when flagged, matching the optional read.
			if (_set_land)
			{
				encoder.encodeStartElement("Land", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				_localStrasse = land;
				encoder.encodeChars(_localStrasse);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads namespace declarations and notes whether the element is empty. It passes each
		/// attribute except xsi and xmlns ones to decodeAttr, then reads the children unless the
		/// element is nilled.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string attrVal = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
				}
			}

			validateAttrs(null);
			// A nilled element must be empty, so child decoding is skipped.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// Passing true makes any trailing child element an error.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" in place of the children. Attributes are still written before
			// it.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}
	}
}
