using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.versteigerungsEdikte
{
	/// <summary>
	/// Complex type with one required Metadaten child; reading the child while it is unset throws
	/// XBException instead of returning null.
	/// </summary>
	public class VersteigerungenTyp : XBComplexType
	{
		/// <summary>
		/// Compared in encode against the declared element type to decide whether an xsi:type
		/// attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/edikte", "VersteigerungenTyp");

		/// <summary>
		/// Qualified names of the expected child elements in schema order; decodeContent compares
		/// entry 0 with the element the reader is on.
		/// </summary>
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("http://uvst.at/edikte", "Metadaten")
		};
		
		/// <summary>
		/// Set by decode before any attribute is visited; when true, decodeContent does not move
		/// into content, so a self-closing element fails with XBOccurrencesException because
		/// Metadaten is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means unset: isSetMetadaten, the getters and encodeContent all test this field.
		/// </summary>
		protected MetadatenTyp metadaten;
		
		public MetadatenTyp getMetadaten()
		{
			if (metadaten == null)
				throw new XBException("field metadaten not set");
			return(this.metadaten);
		}
		
		/// <summary>
		/// Lets callers test for the child before calling getMetadaten, which throws when it is
		/// absent.
		/// </summary>
		public bool isSetMetadaten()
		{
			return(metadaten != null);
		}
		
		/// <summary>
		/// Accepts null, which leaves isSetMetadaten false and makes a later encodeContent throw.
		/// </summary>
		public void setMetadaten(MetadatenTyp value)
		{
			this.metadaten = value;
		}
		
		public MetadatenTyp Metadaten
		{
			get
			{ 
				if (metadaten == null)
					throw new XBException("field metadaten not set");
				return(this.metadaten);
			}
		
			set
			{
				this.metadaten = value;
			}
		
		}
		
		/// <summary>
		/// No attributes are declared for this type, so there is nothing to check; decode passes
		/// null for the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns false for every attribute, so unknown attributes on the element are ignored
		/// rather than rejected.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return(false);
		}
		
		/**
		 * Encodes the attributes of the XML element corresponding to an instance of this class.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Returns whether the reader is still on a further element after the children were read;
		/// with decodeAllContent true, any such element throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreEvent;
				String elemName = null;
				String elemURI = null;
                // A self-closing element has no content to move into, so moreEvent starts false
                // and the method goes straight to the occurrences error.
                if (elementEmpty)
                    moreEvent=false;
                else
                    moreEvent = XMLStreamHelper.moveToContentElement(reader);

				if (moreEvent)
				{
					elemName = reader.LocalName; elemURI = reader.NamespaceURI;
					// The element must be edik:Metadaten; any other first child is rejected.
					if (moreEvent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemURI, elemName))
					{
						metadaten = new MetadatenTyp();
						// Handles schema location attributes on the child start tag before the
						// child's own decode walks its attributes.
						xbContext.decodeSchemaLocationAttrs(reader);
						metadaten.decode(reader, xbContext, false, false);
						// Advances past the decoded child to the next element start; false means
						// the parent element has ended.
						moreEvent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// moreEvent is true inside this branch, so the unexpected-element
						// exception is the one thrown.
						if (moreEvent)
							throw new XBUnexpectedElementException(elemURI, elemName);
						throw new XBOccurrencesException(0, "metadaten");
					}
					// Example: for <Versteigerungen><Metadaten/><X/></Versteigerungen>, Metadaten
					// decodes, moreEvent is true on X, and X is reported as unexpected.
					if (decodeAllContent & moreEvent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the element has no child element at all, such as an empty
					// <Versteigerungen></Versteigerungen>.
					throw new XBOccurrencesException(0);
				}
				return(moreEvent);
				}

			catch (XmlException e)
			{
				// Wraps XML parse errors so callers only have to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/**
		 * Encodes the contents of the XML element corresponding to an instance of this class.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires the child; a missing Metadaten fails here before anything is
			// written for it.
			if (metadaten == null)
				throw new XBException("field metadaten not set");
			// The prefix matches NS_PREFIX in _versteigerungsEdikte.
			encoder.encodeStartElement("Metadaten", "http://uvst.at/edikte", "edik");
			// A null declared type means the child's encode never writes xsi:type for it.
			metadaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		/**
		 * Constructs an instance from an XML document.
		 *
		 * @param reader The XML text reader
		 *
		 * @param xbContext The XML-binder context
		 *
		 * @param isNilled Whether the instance element contains xsi:nil="true"
		 *
		 * @param hasDefault Whether a default value is to be used when the document contains no data
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations are read first so later prefix handling in the same element
			// can use them.
			base.decodeNamespaces(reader);
            // Checked while the reader is still on the element node, before the attribute loop
            // moves it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
			{
				String v = reader.Value; 
				String uri = reader.NamespaceURI; 
				String localName = reader.LocalName; 
				String prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped here; namespaces were taken by
				// decodeNamespaces above.
				if ((0 != uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != uri.CompareTo("http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(localName, uri, prefix, v, null, xbContext);
				}
			}

			validateAttrs(null);
			// A nilled element must have no content, so its children are never decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}
		
		/**
		 * Encodes an instance of this class in an XML document.
		 *
		 * @param encoder The XML encoder
		 *
		 * @param xbContext The XML-binder context
		 *
		 * @param elemDeclType The declared element type
		 *
		 * @param ignoreContent If true, element is to have an xsi:nil="true" attribute and no content
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type;
			// the callers in this file pass null, so it is never written there.
			if ((elemDeclType != null) && ! XSD_TYPE.equals(elemDeclType))
			{ 
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil element gets xsi:nil="true" and no child content.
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
	/// Choice wrapper for the root element content; Versteigerungen is its only option.
	/// </summary>
	public class EdiktsDatei_ELEM : XBComplexType
	{
		/// <summary>
		/// None until a setter or decodeContent selects the option.
		/// </summary>
		public enum Choice { None, versteigerungen };
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/edikte", "EdiktsDatei_ELEM");

		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("http://uvst.at/edikte", "Versteigerungen")
		};
		
		/// <summary>
		/// The getters and encodeContent test this selector, not whether versteigerungen is null.
		/// </summary>
		protected Choice _whichField = Choice.None;
		protected bool elementEmpty;
		protected VersteigerungenTyp versteigerungen;
		
		public VersteigerungenTyp getVersteigerungen()
		{
			if (_whichField != Choice.versteigerungen)
				throw new XBException("field versteigerungen not set");
			return(this.versteigerungen);
		}
		
		public bool isSetVersteigerungen()
		{
			return((_whichField == Choice.versteigerungen));
		}
		
		/// <summary>
		/// Storing a value also selects the Versteigerungen option, even when the value is null.
		/// </summary>
		public void setVersteigerungen(VersteigerungenTyp value)
		{
			this.versteigerungen = value;
			_whichField = Choice.versteigerungen;
		}
		
		public VersteigerungenTyp Versteigerungen
		{
			get
			{ 
				if (_whichField != Choice.versteigerungen)
					throw new XBException("field versteigerungen not set");
				return(this.versteigerungen);
			}
		
			set
			{
				this.versteigerungen = value;
				_whichField = Choice.versteigerungen;
			}
		
		}
		
		/// <summary>
		/// Returns Choice.None for a new instance that has not been set or decoded.
		/// </summary>
		public Choice getWhichField()
		{
			return(this._whichField);
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return(false);
		}
		
		/**
		 * Encodes the attributes of the XML element corresponding to an instance of this class.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreEvent;
				String elemName = null;
				String elemURI = null;
                if (elementEmpty)
                    moreEvent=false;
                else
                    moreEvent = XMLStreamHelper.moveToContentElement(reader);

				if (moreEvent)
				{
					elemName = reader.LocalName; elemURI = reader.NamespaceURI;
					// Unlike VersteigerungenTyp, a non-matching first child raises a plain
					// XBException naming the qualified element.
					if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemURI, elemName))
					{
						versteigerungen = new VersteigerungenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						versteigerungen.decode(reader, xbContext, false, false);
						// The selector is set only after the child decoded without throwing.
						_whichField = Choice.versteigerungen;
						moreEvent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemURI, elemName));
					}
					// Any element after Versteigerungen fails when the whole content must be
					// consumed, which decode always requests.
					if (decodeAllContent & moreEvent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return(moreEvent);
				}

			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		/**
		 * Encodes the contents of the XML element corresponding to an instance of this class.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An instance with no option selected cannot be encoded.
			if (_whichField == Choice.None)
				throw new XBException("no field set in choice group");
			if (_whichField == Choice.versteigerungen)
			{
				encoder.encodeStartElement("Versteigerungen", "http://uvst.at/edikte", "edik");
				versteigerungen.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				return;
			}
			// Any Choice value without a branch above ends here.
			throw new XBException("no field set for choice group");
		}
		
		/**
		 * Constructs an instance from an XML document.
		 *
		 * @param reader The XML text reader
		 *
		 * @param xbContext The XML-binder context
		 *
		 * @param isNilled Whether the instance element contains xsi:nil="true"
		 *
		 * @param hasDefault Whether a default value is to be used when the document contains no data
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
			{
				String v = reader.Value; 
				String uri = reader.NamespaceURI; 
				String localName = reader.LocalName; 
				String prefix = reader.Prefix;
				if ((0 != uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != uri.CompareTo("http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(localName, uri, prefix, v, null, xbContext);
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
		
		/**
		 * Encodes an instance of this class in an XML document.
		 *
		 * @param encoder The XML encoder
		 *
		 * @param xbContext The XML-binder context
		 *
		 * @param elemDeclType The declared element type
		 *
		 * @param ignoreContent If true, element is to have an xsi:nil="true" attribute and no content
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if ((elemDeclType != null) && ! XSD_TYPE.equals(elemDeclType))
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
	/// Document-level codec whose root element must be edik:EdiktsDatei.
	/// </summary>
	public class EdiktsDatei_CC : XBDocumentCodec
	{
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("http://uvst.at/edikte", "EdiktsDatei")
		};
		
		/// <summary>
		/// Context used by decodeDocument and encodeDocument; it keeps schema location attributes
		/// between the decode and encode calls on this codec.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected EdiktsDatei_ELEM ediktsDatei;
		
		public EdiktsDatei_ELEM getEdiktsDatei()
		{
			if (ediktsDatei == null)
				throw new XBException("field ediktsDatei not set");
			return(this.ediktsDatei);
		}
		
		public bool isSetEdiktsDatei()
		{
			return(ediktsDatei != null);
		}
		
		public void setEdiktsDatei(EdiktsDatei_ELEM value)
		{
			this.ediktsDatei = value;
		}
		
		public EdiktsDatei_ELEM EdiktsDatei
		{
			get
			{ 
				if (ediktsDatei == null)
					throw new XBException("field ediktsDatei not set");
				return(this.ediktsDatei);
			}
		
			set
			{
				this.ediktsDatei = value;
			}
		
		}
		
		/**
		 * Constructs an instance from an XML document.
		 *
		 * @param reader The XML text reader
		 */
		public void decodeDocument(XmlTextReader reader)
		{
			// decode reads the element name at the current reader position without moving, so the
			// reader must be put on the root element first.
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		
		/**
		 * Encodes an instance of this class in an XML document.
		 *
		 * @param encoder The XML encoder
		 */
		public void encodeDocument(XBXmlEncoder encoder)
		{
			// The document start is written before the root element.
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Discards schema location attributes kept from an earlier decode with the same
			// context.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String elemName = null;
				String elemURI = null;

				elemName = reader.LocalName; elemURI = reader.NamespaceURI;
				// Starts true, so a root element with the wrong name always raises
				// XBUnexpectedElementException and never the occurrences error.
				bool moreEvent = true;
				if (moreEvent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemURI, elemName))
				{
					ediktsDatei = new EdiktsDatei_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					ediktsDatei.decode(reader, xbContext, false, false);
					// After the root element, any further element in the document is rejected
					// below.
					moreEvent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreEvent)
						throw new XBUnexpectedElementException(elemURI, elemName);
					throw new XBOccurrencesException(0, "ediktsDatei");
				}
				if (moreEvent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}

			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (ediktsDatei == null)
				throw new XBException("field ediktsDatei not set");
			encoder.encodeStartElement("EdiktsDatei", "http://uvst.at/edikte", "edik");
			// Schema location attributes kept by decode are written on the root start tag, before
			// the child content is encoded.
			xbContext.encodeSchemaLocationAttrs(encoder);
			ediktsDatei.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	
	/// <summary>
	/// Codec that lets a document whose root is edik:Metadaten be decoded and encoded on its own,
	/// following the same steps as EdiktsDatei_CC.
	/// </summary>
	public class Metadaten_CC : XBDocumentCodec
	{
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("http://uvst.at/edikte", "Metadaten")
		};
		
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected MetadatenTyp metadaten;
		
		public MetadatenTyp getMetadaten()
		{
			if (metadaten == null)
				throw new XBException("field metadaten not set");
			return(this.metadaten);
		}
		
		public bool isSetMetadaten()
		{
			return(metadaten != null);
		}
		
		public void setMetadaten(MetadatenTyp value)
		{
			this.metadaten = value;
		}
		
		public MetadatenTyp Metadaten
		{
			get
			{ 
				if (metadaten == null)
					throw new XBException("field metadaten not set");
				return(this.metadaten);
			}
		
			set
			{
				this.metadaten = value;
			}
		
		}
		
		/**
		 * Constructs an instance from an XML document.
		 *
		 * @param reader The XML text reader
		 */
		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		
		/**
		 * Encodes an instance of this class in an XML document.
		 *
		 * @param encoder The XML encoder
		 */
		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Clears schema location attributes left from a previous decode on this context.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String elemName = null;
				String elemURI = null;

				elemName = reader.LocalName; elemURI = reader.NamespaceURI;
				bool moreEvent = true;
				if (moreEvent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemURI, elemName))
				{
					metadaten = new MetadatenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					metadaten.decode(reader, xbContext, false, false);
					// Any element after the root Metadaten is rejected as unexpected.
					moreEvent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreEvent)
						throw new XBUnexpectedElementException(elemURI, elemName);
					throw new XBOccurrencesException(0, "metadaten");
				}
				if (moreEvent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}

			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (metadaten == null)
				throw new XBException("field metadaten not set");
			encoder.encodeStartElement("Metadaten", "http://uvst.at/edikte", "edik");
			// Attributes kept in the context are written on the root start tag.
			xbContext.encodeSchemaLocationAttrs(encoder);
			metadaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	
	/// <summary>
	/// Codec for a document whose root is edik:Versteigerungen, decoded through VersteigerungenTyp
	/// with the same steps as the other codecs.
	/// </summary>
	public class Versteigerungen_CC : XBDocumentCodec
	{
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("http://uvst.at/edikte", "Versteigerungen")
		};
		
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected VersteigerungenTyp versteigerungen;
		
		public VersteigerungenTyp getVersteigerungen()
		{
			if (versteigerungen == null)
				throw new XBException("field versteigerungen not set");
			return(this.versteigerungen);
		}
		
		public bool isSetVersteigerungen()
		{
			return(versteigerungen != null);
		}
		
		public void setVersteigerungen(VersteigerungenTyp value)
		{
			this.versteigerungen = value;
		}
		
		public VersteigerungenTyp Versteigerungen
		{
			get
			{ 
				if (versteigerungen == null)
					throw new XBException("field versteigerungen not set");
				return(this.versteigerungen);
			}
		
			set
			{
				this.versteigerungen = value;
			}
		
		}
		
		/**
		 * Constructs an instance from an XML document.
		 *
		 * @param reader The XML text reader
		 */
		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		
		/**
		 * Encodes an instance of this class in an XML document.
		 *
		 * @param encoder The XML encoder
		 */
		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Clears schema location attributes left from a previous decode on this context.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String elemName = null;
				String elemURI = null;

				elemName = reader.LocalName; elemURI = reader.NamespaceURI;
				bool moreEvent = true;
				if (moreEvent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemURI, elemName))
				{
					versteigerungen = new VersteigerungenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					versteigerungen.decode(reader, xbContext, false, false);
					// Any element after the root Versteigerungen is rejected as unexpected.
					moreEvent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreEvent)
						throw new XBUnexpectedElementException(elemURI, elemName);
					throw new XBOccurrencesException(0, "versteigerungen");
				}
				if (moreEvent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}

			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (versteigerungen == null)
				throw new XBException("field versteigerungen not set");
			encoder.encodeStartElement("Versteigerungen", "http://uvst.at/edikte", "edik");
			// Attributes kept in the context are written on the root start tag.
			xbContext.encodeSchemaLocationAttrs(encoder);
			versteigerungen.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	/// <summary>
	/// Namespace constants for the edikte schema.
	/// </summary>
	public class _versteigerungsEdikte
	{
		/// <summary>
		/// Binds the empty prefix to the edikte namespace, while the encoders above write the
		/// explicit prefix held in NS_PREFIX.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = 
		{
			new XBXmlNamespace("", "http://uvst.at/edikte")
		};
		public static readonly String NS_URI = "http://uvst.at/edikte";
		public static readonly String NS_PREFIX = "edik";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
