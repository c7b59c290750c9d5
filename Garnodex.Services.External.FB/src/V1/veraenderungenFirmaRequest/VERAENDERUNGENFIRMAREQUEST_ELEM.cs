/*
 * Holds the values of one request element and maps them to child elements in a fixed order: VON,
 * BIS, then the optional GERICHT and RECHTSFORM. decode first notes whether the element is empty
 * and passes each attribute outside the schema-instance and xmlns namespaces to decodeAttr, which
 * accepts none here. It then calls decodeContent, which reads the children in sequence. encode
 * writes namespaces, an xsi:type when the declared type differs, and then either xsi:nil or the
 * children through encodeContent. The two optional values carry a _set_ flag that controls both
 * getter behaviour and whether encodeContent writes them.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaRequest
{
	public class VERAENDERUNGENFIRMAREQUEST_ELEM : XBComplexType
	{
		/// <summary>
		/// Set by decode before the attributes are visited. When it is true, decodeContent does not
		/// look for children and throws because VON is missing.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// VON and BIS have no set flag. Their getters return null until the value is decoded or
		/// set, and encodeContent writes them either way.
		/// </summary>
		protected string vON;

		protected string bIS;

		protected string gERICHT;

		/// <summary>
		/// True only after a value arrives through the setter, the property or decoding. While it
		/// is false, the getter and the property throw XBException.
		/// </summary>
		protected bool _set_gERICHT;

		protected string rECHTSFORM;

		protected bool _set_rECHTSFORM;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "VERAENDERUNGENFIRMAREQUEST_ELEM");

		public string getVON()
		{
			return vON;
		}

		public void setVON(string value)
		{
			vON = value;
		}

		public string VON
		{
			get
			{
				return vON;
			}
			set
			{
				vON = value;
			}
		}

		public string getBIS()
		{
			return bIS;
		}

		public void setBIS(string value)
		{
			bIS = value;
		}

		public string BIS
		{
			get
			{
				return bIS;
			}
			set
			{
				bIS = value;
			}
		}

		public string getGERICHT()
		{
			if (!_set_gERICHT)
			{
				throw new XBException("field gERICHT not set");
			}
			return gERICHT;
		}

		public bool isSetGERICHT()
		{
			return _set_gERICHT;
		}

		public void setGERICHT(string value)
		{
			gERICHT = value;
			_set_gERICHT = true;
		}

		/// <summary>
		/// Clears the flag only. The stored string stays but is no longer returned or encoded.
		/// </summary>
		public void setGERICHT()
		{
			_set_gERICHT = false;
		}

		public string GERICHT
		{
			get
			{
				if (!_set_gERICHT)
				{
					throw new XBException("field gERICHT not set");
				}
				return gERICHT;
			}
			set
			{
				gERICHT = value;
				_set_gERICHT = true;
			}
		}

		public string getRECHTSFORM()
		{
			if (!_set_rECHTSFORM)
			{
				throw new XBException("field rECHTSFORM not set");
			}
			return rECHTSFORM;
		}

		public bool isSetRECHTSFORM()
		{
			return _set_rECHTSFORM;
		}

		public void setRECHTSFORM(string value)
		{
			rECHTSFORM = value;
			_set_rECHTSFORM = true;
		}

		/// <summary>
		/// Clears the flag only, so encodeContent omits RECHTSFORM and the getter throws until a
		/// new value is set.
		/// </summary>
		public void setRECHTSFORM()
		{
			_set_rECHTSFORM = false;
		}

		public string RECHTSFORM
		{
			get
			{
				if (!_set_rECHTSFORM)
				{
					throw new XBException("field rECHTSFORM not set");
				}
				return rECHTSFORM;
			}
			set
			{
				rECHTSFORM = value;
				_set_rECHTSFORM = true;
			}
		}

		/// <summary>
		/// Expected child names by position: 0 VON, 1 BIS, 2 GERICHT, 3 RECHTSFORM. decodeContent
		/// checks them in that order.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "VON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "BIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "GERICHT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "RECHTSFORM") };

		/// <summary>
		/// This element declares no attributes, so there is nothing to validate. decodeAttr reports
		/// every attribute as unhandled, and decode ignores that result.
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
				bool flag;
				// An empty element has no children to reach, so the reader is not advanced.
				if (elementEmpty)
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
					// VON is required first. If the first child has another name, the branch below
					// throws XBUnexpectedElementException.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString returns the element text. whitespaceCollapse trims the ends
						// and shrinks inner runs to one space, so "  a   b " becomes "a b".
						string text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						vON = text;
						// Advancing and caching the next element's name feeds the following check.
						// When no element follows, flag becomes false.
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
						throw new XBOccurrencesException(0, "vON");
					}
					// BIS is required as well. If content ends right after VON, flag is false and
					// XBOccurrencesException is thrown. A differently named element throws
					// XBUnexpectedElementException.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						bIS = text;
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
						throw new XBOccurrencesException(0, "bIS");
					}
					// GERICHT is optional and stored exactly as read, without whitespace
					// collapsing. If it is absent, the cached name is reused for the RECHTSFORM
					// check.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = null;
						text = reader.ReadString();
						gERICHT = text;
						_set_gERICHT = true;
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// RECHTSFORM is the last optional child, so the cached names are not refreshed
					// afterwards.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = null;
						text = reader.ReadString();
						rECHTSFORM = text;
						_set_rECHTSFORM = true;
						flag = XMLStreamHelper.moveToContentElement(reader);
					}
					// Leftover elements are rejected. For example, with children VON, BIS,
					// RECHTSFORM, GERICHT, the GERICHT check is skipped and RECHTSFORM is read.
					// GERICHT then remains and throws here.
					if (decodeAllContent && flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the element has no child at all, which leaves the required VON
					// missing.
					throw new XBOccurrencesException(0);
				}
				// True means the reader stands on a further element. decode ignores the result.
				return flag;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// VON and BIS are always written, in the order decodeContent expects, followed by each
			// optional value whose flag is set.
			encoder.encodeStartElement("VON", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
			string value = vON;
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIS", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
			value = bIS;
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			if (_set_gERICHT)
			{
				encoder.encodeStartElement("GERICHT", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
				value = gERICHT;
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			if (_set_rECHTSFORM)
			{
				encoder.encodeStartElement("RECHTSFORM", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
				value = rECHTSFORM;
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Attributes in the schema-instance and xmlns namespaces are skipped. Those carry
			// type, nil and namespace declarations, not element values.
			for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content. Otherwise the children are decoded, and
			// anything beyond the expected ones is rejected.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type. The document codec passes null.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil="true" takes the place of all children.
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
}
