/*
 * Maps an XML complex type with an optional ZNR string element and a required IDENTNUMMER string
 * element onto fields. Decoding reads from an XmlTextReader and encoding writes through an
 * XBXmlEncoder. The public decode processes namespaces, records whether the element is empty and
 * scans attributes. Unless the element is nilled, it then lets decodeContent read the children in
 * schema order. The public encode writes namespaces, xsi:type when needed and attributes, then
 * either xsi:nil or the children via encodeContent. The accessors, decoder and encoder share a
 * presence flag for ZNR; IDENTNUMMER has none.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	public class IDENT_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENT_Typ");
		/// <summary>
		/// Filled from the empty-element check in decode; a true value makes decodeContent treat
		/// the element as having no children, so it fails for lack of IDENTNUMMER.
		/// </summary>
		protected bool elementEmpty;
		protected string zNR;
		/// <summary>
		/// Gates ZNR in getZNR, the ZNR property and encodeContent; decodeContent sets it when a
		/// ZNR child is read.
		/// </summary>
		protected bool _set_zNR;
		protected string iDENTNUMMER;

		public string getZNR()
		{
			if (!_set_zNR)
			{
				throw new XBException("field zNR not set");
			}
			return zNR;
		}

		public bool isSetZNR()
		{
			return _set_zNR;
		}

		public void setZNR(string value)
		{
			zNR = value;
			_set_zNR = true;
		}

		/// <summary>
		/// Clears only the flag, so ZNR reads as absent and getZNR throws even though the old
		/// string is still stored.
		/// </summary>
		public void setZNR()
		{
			_set_zNR = false;
		}

		public string ZNR
		{
			get
			{
				if (!_set_zNR)
				{
					throw new XBException("field zNR not set");
				}
				return zNR;
			}
			set
			{
				zNR = value;
				_set_zNR = true;
			}
		}


		public string getIDENTNUMMER()
		{
			return iDENTNUMMER;
		}

		public void setIDENTNUMMER(string value)
		{
			iDENTNUMMER = value;
		}

		public string IDENTNUMMER
		{
			get
			{
				return iDENTNUMMER;
			}
			set
			{
				iDENTNUMMER = value;
			}
		}


		/// <summary>
		/// Child names tested in sequence by decodeContent: ZNR first at index 0, then IDENTNUMMER
		/// at index 1.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENTNUMMER"),  };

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
				bool _moreContent;
				if (elementEmpty)
				{
					_moreContent = false;
				}
				else
				{
					_moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (_moreContent)
				{
					string _localName = null;
					string _namespaceURI = null;
					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;
					// If the first child is not ZNR, the ZNR flag keeps its prior value and the
					// same name falls through to the IDENTNUMMER test.
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string __tempZNR = reader.ReadString();
						zNR = __tempZNR;
						_set_zNR = true;
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (_moreContent)
						{
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					}
					// IDENTNUMMER must follow. Example: with children ZNR, IDENTNUMMER, ZNR, both
					// fields are read and the extra ZNR then causes an unexpected-element error
					// when decodeAllContent is true.
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string __tempIDENTNUMMER = reader.ReadString();
						iDENTNUMMER = __tempIDENTNUMMER;
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// Tells a wrong element apart from missing content: the first gives an
						// unexpected-element error, the second an occurrences error naming the
						// field.
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(_namespaceURI, _localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "iDENTNUMMER");
						}
					}
					if (decodeAllContent && _moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Raised when the element is empty or has no child element at all, since
					// IDENTNUMMER is mandatory.
					throw new XBOccurrencesException(0);
				}
				return _moreContent;
			}
			catch (XmlException ex)
			{
				// XmlException is converted to XBException, keeping the original as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_zNR)
			{
				encoder.encodeStartElement("ZNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string __tempZNR = zNR;
				encoder.encodeChars(__tempZNR);
				encoder.encodeEndElement();
			}
			// IDENTNUMMER has no presence flag and is always written after the optional ZNR.
			encoder.encodeStartElement("IDENTNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string __tempIDENTNUMMER = iDENTNUMMER;
			encoder.encodeChars(__tempIDENTNUMMER);
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool _moreAttr = reader.MoveToFirstAttribute();
			while (_moreAttr)
			{
				string _v = reader.Value;
				string _ns = reader.NamespaceURI;
				string _n = reader.LocalName;
				string _p = reader.Prefix;
				// Only attributes outside the schema-instance and xmlns namespaces reach
				// decodeAttr; its result is ignored, and it returns false for every attribute
				// here.
				if ((_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(_n, _ns, _p, _v, null, xbContext);
				}
				_moreAttr = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// For a nilled element, the reader must be on an empty element and no children are
			// decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// Adds xsi:type only when the caller passes a declared type that is not IDENT_Typ.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" instead of content; encodeContent is then skipped entirely.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
