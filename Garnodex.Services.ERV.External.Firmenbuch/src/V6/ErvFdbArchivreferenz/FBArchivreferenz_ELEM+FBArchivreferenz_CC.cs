/*
 * Maps an XML element with three child elements, Archiv, ArchivId and an optional Pruefzeichen, to
 * an object and back, using the XBinder runtime. FBArchivreferenz_ELEM holds the three strings,
 * plus a flag that records whether the optional one is present. Its decode reads attributes first
 * and then the child elements in fixed schema order, and encode writes them back in that same
 * order. FBArchivreferenz_CC wraps it as a document root: it requires exactly one FBArchivreferenz
 * element with nothing after it, and it writes the root start and end tags around the object's
 * content. Each codec owns an XBContext, which carries schema-location attributes from the root
 * into the nested decode and encode calls.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbArchivreferenz
{
	public class FBArchivreferenz_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified type name; encode compares it with the declared element type to decide whether
		/// an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE;

		/// <summary>
		/// Expected child element names, indexed in schema order: 0 Archiv, 1 ArchivId, 2
		/// Pruefzeichen. decodeContent matches the reader's current element against these.
		/// </summary>
		protected static object[] particleInfo;

		/// <summary>
		/// Set by decode from checkEmptyElement. When true, decodeContent does not look for
		/// children, so an empty element fails with an occurrences exception.
		/// </summary>
		protected bool elementEmpty;

		protected string archiv;

		protected string archivId;

		protected string pruefzeichen;

		/// <summary>
		/// Presence flag for the optional child. It separates "absent" from any stored value, and
		/// encodeContent writes Pruefzeichen only while it is true.
		/// </summary>
		protected bool _set_pruefzeichen;

		static FBArchivreferenz_ELEM()
		{
			XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM");
			particleInfo = new object[3]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv"),
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId"),
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen")
			};
		}

		public string getArchiv()
		{
			return archiv;
		}

		public void setArchiv(string value)
		{
			archiv = value;
		}

		public string Archiv
		{
			get
			{
				return archiv;
			}
			set
			{
				archiv = value;
			}
		}

		public string getArchivId()
		{
			return archivId;
		}

		public void setArchivId(string value)
		{
			archivId = value;
		}

		public string ArchivId
		{
			get
			{
				return archivId;
			}
			set
			{
				archivId = value;
			}
		}

		/// <summary>
		/// Throws instead of returning a default when the element was absent, so callers should
		/// check isSetPruefzeichen first.
		/// </summary>
		public string getPruefzeichen()
		{
			if (!_set_pruefzeichen)
			{
				throw new XBException("field pruefzeichen not set");
			}
			return pruefzeichen;
		}

		public bool isSetPruefzeichen()
		{
			return _set_pruefzeichen;
		}

		public void setPruefzeichen(string value)
		{
			pruefzeichen = value;
			_set_pruefzeichen = true;
		}

		/// <summary>
		/// Clears only the presence flag and leaves the old string in the field; it is not encoded
		/// again until a setter or decode sets the flag.
		/// </summary>
		public void setPruefzeichen()
		{
			_set_pruefzeichen = false;
		}

		public string Pruefzeichen
		{
			get
			{
				if (!_set_pruefzeichen)
				{
					throw new XBException("field pruefzeichen not set");
				}
				return pruefzeichen;
			}
			set
			{
				pruefzeichen = value;
				_set_pruefzeichen = true;
			}
		}

		/// <summary>
		/// The attribute hooks do nothing because this element has no attributes. decodeAttr
		/// returns false to report that the attribute was not consumed.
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

		/// <summary>
		/// Reads the children in order and returns true if the reader is left on a further element.
		/// Example: Archiv, ArchivId, Pruefzeichen reads all three and returns false at the end;
		/// Archiv followed by Pruefzeichen throws an unexpected-element error at the ArchivId
		/// check.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool flag;
				// An empty element leaves flag false, which sends control to the final else, where
				// the required content is reported missing.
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
					// Archiv is required. A different element present here is "unexpected"; no
					// element at all is an occurrences error.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString takes the element's text. moveToContentElement then advances
						// to the next element and returns false when none follows, so flag drives
						// each later check.
						string text = reader.ReadString();
						archiv = text;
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
						throw new XBOccurrencesException(0, "archiv");
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						archivId = text;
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
						throw new XBOccurrencesException(0, "archivId");
					}
					// Pruefzeichen is optional, so a mismatch has no else. flag stays as it is,
					// and the element is judged by the check below.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						pruefzeichen = text;
						_set_pruefzeichen = true;
						flag = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent true, any leftover child is an error. With false, the
					// method returns true and the reader stays on that element for the caller.
					if (decodeAllContent && flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return flag;
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects them. Archiv and ArchivId are
		/// written on every call; Pruefzeichen is written only when its flag is set.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Archiv", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			string value = archiv;
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ArchivId", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			value = archivId;
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			if (_set_pruefzeichen)
			{
				encoder.encodeStartElement("Pruefzeichen", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
				value = pruefzeichen;
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// The empty check comes before the attribute loop. xsi and xmlns attributes are skipped
		/// because the runtime and the context handle them. A nilled element must have no content,
		/// so it is asserted empty instead of being decoded.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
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
		/// Writes only attributes and content; the caller writes the surrounding start and end
		/// tags. ignoreContent marks the element xsi:nil="true" and writes no children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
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

	public class FBArchivreferenz_CC : XBDocumentCodec
	{
		/// <summary>
		/// Default context used by decodeDocument and encodeDocument; decode clears its
		/// schema-location attributes on each call.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty;

		/// <summary>
		/// Null until it is set or decoded. The getter, the property and encode all throw while it
		/// is null.
		/// </summary>
		protected FBArchivreferenz_ELEM fBArchivreferenz;

		protected static object[] particleInfo;

		static FBArchivreferenz_CC()
		{
			particleInfo = new object[1]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz")
			};
		}

		public FBArchivreferenz_ELEM getFBArchivreferenz()
		{
			if (fBArchivreferenz == null)
			{
				throw new XBException("field fBArchivreferenz not set");
			}
			return fBArchivreferenz;
		}

		public bool isSetFBArchivreferenz()
		{
			return fBArchivreferenz != null;
		}

		public void setFBArchivreferenz(FBArchivreferenz_ELEM value)
		{
			fBArchivreferenz = value;
		}

		public FBArchivreferenz_ELEM FBArchivreferenz
		{
			get
			{
				if (fBArchivreferenz == null)
				{
					throw new XBException("field fBArchivreferenz not set");
				}
				return fBArchivreferenz;
			}
			set
			{
				fBArchivreferenz = value;
			}
		}

		/// <summary>
		/// beginDocumentDecode must run first, because decode reads the reader's current element
		/// name straight away.
		/// </summary>
		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Each call builds a new FBArchivreferenz_ELEM, which replaces any earlier value. After
		/// the root element, any further element is rejected.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBArchivreferenz = new FBArchivreferenz_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBArchivreferenz.decode(reader, xbContext, false, false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBArchivreferenz");
				}
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// Checks for a value before writing anything. It passes a null declared type, so no
		/// xsi:type is added to the nested content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBArchivreferenz == null)
			{
				throw new XBException("field fBArchivreferenz not set");
			}
			encoder.encodeStartElement("FBArchivreferenz", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBArchivreferenz.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
