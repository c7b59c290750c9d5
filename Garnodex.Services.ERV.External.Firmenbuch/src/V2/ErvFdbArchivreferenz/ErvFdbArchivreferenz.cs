/*
 * Maps one XML element holding an archive reference to and from objects. FBArchivreferenz_ELEM
 * reads and writes the child sequence Archiv, ArchivId and an optional Pruefzeichen, and
 * FBArchivreferenz_CC wraps it as the FBArchivreferenz document root. Decoding runs
 * decodeDocument, then the root check in FBArchivreferenz_CC.decode, then
 * FBArchivreferenz_ELEM.decode, which skips namespace attributes and hands the children to
 * decodeContent in strict order. Encoding mirrors this: the codec writes the root tag and
 * schema-location attributes, and the element writes its children inside it. The codec's XBContext
 * carries schema-location attributes between both levels, and _ErvFdbArchivreferenz supplies the
 * namespace URI and prefix for written tags.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbArchivreferenz
{
	/// <summary>
	/// Archiv and ArchivId are plain strings with no presence flag. Pruefzeichen is optional and
	/// tracked by _set_pruefzeichen.
	/// </summary>
	public class FBArchivreferenz_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM");

		/// <summary>
		/// Expected child names in schema order. decodeContent compares entries 0, 1 and 2 by
		/// namespace and local name, so reordering this array changes which element is accepted at
		/// each step.
		/// </summary>
		protected static XBQualifiedName[] particleInfo = new XBQualifiedName[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen"), 
		};

		/// <summary>
		/// Set by decode from the opening tag. When true, decodeContent does not read ahead and
		/// treats the element as having no children.
		/// </summary>
		protected bool elementEmpty = false;
		protected string archiv;
		protected string archivId;
		protected string pruefzeichen;
		/// <summary>
		/// Tells an absent Pruefzeichen from a present one. The string alone cannot say whether the
		/// element should be written.
		/// </summary>
		protected bool _set_pruefzeichen = false;
		public string getArchiv()
		{
			return this.archiv;
		}

		public void setArchiv(string value)
		{
			this.archiv = value;
		}

		public string Archiv
		{
			get
			{
				return this.archiv;
			}

			set
			{
				this.archiv = value;
			}
		}

		public string getArchivId()
		{
			return this.archivId;
		}

		public void setArchivId(string value)
		{
			this.archivId = value;
		}

		public string ArchivId
		{
			get
			{
				return this.archivId;
			}

			set
			{
				this.archivId = value;
			}
		}

		/// <summary>
		/// Throws XBException instead of returning null when Pruefzeichen was never set or has been
		/// cleared.
		/// </summary>
		public string getPruefzeichen()
		{
			if (!this._set_pruefzeichen)
			{
				throw new XBException("field pruefzeichen not set");
			}
			return this.pruefzeichen;
		}

		public bool isSetPruefzeichen()
		{
			return this._set_pruefzeichen;
		}

		public void setPruefzeichen(string value)
		{
			this.pruefzeichen = value;
			this._set_pruefzeichen = true;
		}

		/// <summary>
		/// Clears only the presence flag. The old string stays in pruefzeichen but is neither
		/// returned nor encoded until it is set again.
		/// </summary>
		public void setPruefzeichen()
		{
			this._set_pruefzeichen = false;
		}

		public string Pruefzeichen
		{
			get
			{
				if (!this._set_pruefzeichen)
				{
					throw new XBException("field pruefzeichen not set");
				}
				return this.pruefzeichen;
			}

			set
			{
				this.pruefzeichen = value;
				this._set_pruefzeichen = true;
			}
		}

		/// <summary>
		/// No attributes exist for this type, so these three hooks are empty even though decode and
		/// encode still call them.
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
		/// Reads the children in fixed order: Archiv and ArchivId must come first and second, while
		/// Pruefzeichen is taken only if it comes next. With decodeAllContent true, any further
		/// element throws; otherwise the result tells whether the reader stands on another element.
		/// An element with no children throws XBOccurrencesException(0), and reader XmlExceptions
		/// are rewrapped as XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveTag;
				if (this.elementEmpty)
				{
					haveTag = false;
				}
				else
				{
					haveTag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (haveTag)
				{
					string localName = null;
					string nsStr = null;
					localName = reader.LocalName;
					nsStr = reader.NamespaceURI;
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[0], nsStr, localName))
					{
						// Lets the context pick up schema-location attributes on the child before
						// ReadString consumes it.
						xbContext.decodeSchemaLocationAttrs(reader);
						string _archiv = reader.ReadString();
						this.archiv = _archiv;
						// Advances to the next sibling and refreshes the cached name only if one
						// exists, so the following check compares the new tag, not the old one.
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "archiv");
					}
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[1], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _archivId = reader.ReadString();
						this.archivId = _archivId;
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						// Reached when Archiv is followed by a differently named element, which is
						// reported by name, or by nothing at all, which reports ArchivId as
						// missing.
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "archivId");
					}
					// Pruefzeichen is optional. If the next element has another name, nothing is
					// stored and the check below decides whether that element is an error.
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[2], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _pruefzeichen = reader.ReadString();
						this.pruefzeichen = _pruefzeichen;
						this._set_pruefzeichen = true;
						haveTag = XMLStreamHelper.moveToContentElement(reader);
					}
					// For example, Archiv, ArchivId, Pruefzeichen followed by any fourth element
					// throws here when the whole content must be consumed.
					if (decodeAllContent && haveTag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty or self-closing element, because Archiv is required.
					throw new XBOccurrencesException(0);
				}
				return haveTag;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes Archiv and ArchivId every time and Pruefzeichen only while its flag is set. Each
		/// value goes out as character data without any pattern or length check.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Archiv", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			string s = this.archiv;
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ArchivId", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			s = this.archivId;
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			if (this._set_pruefzeichen)
			{
				encoder.encodeStartElement("Pruefzeichen", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
				s = this.pruefzeichen;
				encoder.encodeChars(s);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Namespaces and emptiness are recorded
		/// before the attribute loop moves the reader. A nilled element is only checked to be
		/// empty; hasDefault is not read.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				string attrValue = reader.Value;
				string nsStr = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, so only
				// other attributes reach decodeAttr.
				if (nsStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsStr.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
				}
				else
				{
					this.decodeAttr(attrLocalName, nsStr, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes only attributes and content; the caller writes the element's own start and end
		/// tags around them. xsi:type is added only when a declared type is passed and differs from
		/// XSD_TYPE. ignoreContent writes xsi:nil="true" and no children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
	/// <summary>
	/// Document-level codec whose single child is the FBArchivreferenz root element.
	/// </summary>
	public class FBArchivreferenz_CC : XBDocumentCodec
	{
		protected static XBQualifiedName[] particleInfo = new XBQualifiedName[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz"), 
		};

		protected bool elementEmpty = false;
		protected FBArchivreferenz_ELEM fBArchivreferenz;
		/// <summary>
		/// Used by decodeDocument and encodeDocument during one pass to carry schema-location
		/// attributes between root and child.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		/// <summary>
		/// Throws rather than returning null, so callers should test isSetFBArchivreferenz when the
		/// root may be missing.
		/// </summary>
		public FBArchivreferenz_ELEM getFBArchivreferenz()
		{
			if (this.fBArchivreferenz == null)
			{
				throw new XBException("field fBArchivreferenz not set");
			}
			return this.fBArchivreferenz;
		}

		public bool isSetFBArchivreferenz()
		{
			return this.fBArchivreferenz != null;
		}

		public void setFBArchivreferenz(FBArchivreferenz_ELEM value)
		{
			this.fBArchivreferenz = value;
		}

		public FBArchivreferenz_ELEM FBArchivreferenz
		{
			get
			{
				if (this.fBArchivreferenz == null)
				{
					throw new XBException("field fBArchivreferenz not set");
				}
				return this.fBArchivreferenz;
			}

			set
			{
				this.fBArchivreferenz = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, this._xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, this._xbContext);
		}

		/// <summary>
		/// Requires the reader on the root element. A root named FBArchivreferenz replaces any
		/// earlier element and is decoded fully; any other name throws, and so does any element
		/// found after the root.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string nsStr = null;
				localName = reader.LocalName;
				nsStr = reader.NamespaceURI;
				bool moreElems = true;
				if (moreElems && XBQualifiedName.namesMatch(particleInfo[0], nsStr, localName))
				{
					this.fBArchivreferenz = new FBArchivreferenz_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fBArchivreferenz.decode(reader, xbContext, false, false);
					moreElems = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreElems)
					{
						throw new XBUnexpectedElementException(nsStr, localName);
					}
					throw new XBOccurrencesException(0, "fBArchivreferenz");
				}
				if (moreElems)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Refuses to write without a root. The null declared type passed to the child means no
		/// xsi:type is emitted.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.fBArchivreferenz == null)
			{
				throw new XBException("field fBArchivreferenz not set");
			}
			encoder.encodeStartElement("FBArchivreferenz", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			this.fBArchivreferenz.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	public class _ErvFdbArchivreferenz
	{
		/// <summary>
		/// Prefix table for the related namespaces. The empty prefix maps the default namespace to
		/// the same URI as NS_URI.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
		{
			new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
			new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_4"),
			new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
			new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_6")
		};
		public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";
		/// <summary>
		/// An empty prefix means elements are written in the default namespace without a prefix.
		/// </summary>
		public static readonly string NS_PREFIX = "";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
