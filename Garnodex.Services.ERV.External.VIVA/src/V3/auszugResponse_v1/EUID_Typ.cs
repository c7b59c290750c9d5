/*
 * Binds an XML complex type with two string child elements, an optional ZNR followed by a required
 * EUID, to fields. It reads them from an XmlTextReader and writes them through an XBXmlEncoder.
 * decode processes namespaces, the empty-element check and attributes, then passes the children to
 * decodeContent. encode writes namespaces, a possible xsi:type and attributes, then either xsi:nil
 * or encodeContent. A separate flag records whether ZNR is present, and the getters, the decoder
 * and encodeContent all consult it; EUID has no such flag.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	public class EUID_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID_Typ");
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent reads no children and
		/// fails with an occurrences error.
		/// </summary>
		protected bool elementEmpty;
		protected string zNR;
		/// <summary>
		/// Records whether ZNR counts as present; encodeContent writes ZNR only when this is true.
		/// </summary>
		protected bool _set_zNR;
		protected string eUID;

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
		/// Despite its name, this overload only clears the presence flag: the stored string stays,
		/// but getZNR and ZNR then throw, and encodeContent omits the element.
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


		public string getEUID()
		{
			return eUID;
		}

		public void setEUID(string value)
		{
			eUID = value;
		}

		public string EUID
		{
			get
			{
				return eUID;
			}
			set
			{
				eUID = value;
			}
		}


		/// <summary>
		/// decodeContent matches these qualified names in order: index 0 is ZNR and index 1 is
		/// EUID.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID"),  };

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
					// ZNR is optional, so if the first child is not ZNR, the same name is tested
					// against EUID below.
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
					// EUID is required. Example: with children EUID then ZNR, the ZNR branch is
					// skipped and EUID matches here; ZNR is then left as trailing content, which
					// fails below when decodeAllContent is true.
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string __tempEUID = reader.ReadString();
						eUID = __tempEUID;
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// An element other than EUID raises an unexpected-element error, and
						// running out of children raises an occurrences error.
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(_namespaceURI, _localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "eUID");
						}
					}
					if (decodeAllContent && _moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty element or one with no child elements, because EUID
					// must appear.
					throw new XBOccurrencesException(0);
				}
				return _moreContent;
			}
			catch (XmlException ex)
			{
				// Rewraps reader errors so callers only ever see XBException from this method.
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
			// EUID is written unconditionally, whatever the field holds.
			encoder.encodeStartElement("EUID", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string __tempEUID = eUID;
			encoder.encodeChars(__tempEUID);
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
				// Attributes in the xsi and xmlns namespaces are skipped; all others go to
				// decodeAttr, which accepts none in this type.
				if ((_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(_n, _ns, _p, _v, null, xbContext);
				}
				_moreAttr = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and its child fields are left as they were.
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
			// xsi:type is emitted only when a declared element type is given and it differs from
			// this type.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is marked xsi:nil and no children are written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
