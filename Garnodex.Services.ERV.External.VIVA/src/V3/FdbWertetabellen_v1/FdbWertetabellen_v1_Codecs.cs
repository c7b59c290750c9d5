/*
 * Nine XBinder document codecs each turn an XML document whose root is one particular element of
 * the FBWertetabellen namespace into a typed _ELEM object, and write such an object back out. All
 * nine classes have the same shape. decodeDocument prepares an XmlTextReader and calls decode.
 * decode checks the current element's qualified name against the single entry in particleInfo,
 * hands the element to the _ELEM type's own decode, and then requires that no further element
 * follows. encodeDocument writes the document start and calls encode, which puts the stored
 * _ELEM's content between a start and an end tag; both paths use the instance's _xbContext for
 * schema-location attributes.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{
	/// <summary>
	/// Document codec whose whole document is one FBPLZ element; the value it decodes or encodes
	/// lives in fBPLZ, and the class only moves that one value between XML and the object.
	/// </summary>
	public  class FBPLZ_CC : XBDocumentCodec
	{
		/// <summary>
		/// Per-instance context used by decodeDocument and encodeDocument; it is public, so a
		/// caller can inspect or replace it, and decode and encode on the same instance go through
		/// this one object.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		/// <summary>
		/// Static, so it is shared by all instances; its one entry is the qualified name decode
		/// accepts for the root, and a match needs both the namespace URI and the local name to
		/// agree.
		/// </summary>
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ") };
		/// <summary>
		/// Null until it is set by setFBPLZ, the FBPLZ property or a decode that reaches the child
		/// decode; the getter, the property and encode throw while it is null.
		/// </summary>
		protected FBPLZ_ELEM fBPLZ;
		/// <summary>
		/// Throws XBException instead of returning null, so callers that may meet an unset codec
		/// should test isSetFBPLZ first.
		/// </summary>
		public  FBPLZ_ELEM getFBPLZ()
		{
			if ((null == fBPLZ))
				{
					throw new XBException("field fBPLZ not set");
					}
			return (fBPLZ);
		}
		/// <summary>
		/// The only way to test for a value without risking an exception.
		/// </summary>
		public  bool isSetFBPLZ()
		{
			{
				return (fBPLZ != null);
			}
		}
		/// <summary>
		/// Accepts null, which returns the codec to the unset state, so a later getFBPLZ or encode
		/// throws.
		/// </summary>
		public  void setFBPLZ(FBPLZ_ELEM value)
		{
			fBPLZ = value;
		}
		/// <summary>
		/// fBPLZ element.
		/// </summary>
		public  FBPLZ_ELEM FBPLZ
		{
			// Same check as getFBPLZ; the property and the get/set methods read and write the same
			// field.
			get
			{
				if ((null == fBPLZ))
					{
						throw new XBException("field fBPLZ not set");
					}
				return (fBPLZ);
			}
			set
			{
				fBPLZ = value;
			}
		}

		public FBPLZ_CC()			: base()
		{
		}

		/// <summary>
		/// beginDocumentDecode runs first because decode reads the current node's name at once and
		/// would otherwise test whatever node the reader happens to be on.
		/// </summary>
		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			// Decodes with the instance context, not one supplied by the caller.
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			// The document start goes out before the root tag; calling encode directly writes only
			// the element, which suits placing it inside a larger stream.
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		/// <summary>
		/// Accepts only a root named FBPLZ in the particleInfo namespace. On a match it builds a
		/// new FBPLZ_ELEM and lets it read the element, then fails if another element follows. Any
		/// other root, for example FBORT, throws XBUnexpectedElementException with that root's
		/// namespace and local name, and fBPLZ keeps its previous value.
		/// </summary>
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			// Cleared first so schema-location attributes left by an earlier decode with the same
			// context do not carry into this one.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBPLZ = new FBPLZ_ELEM();
					// Read from the root element before the child decode moves the reader past it.
					xbContext.decodeSchemaLocationAttrs(reader);
					// The two false arguments are passed through unchanged; the call marks the
					// first as isAbstract.
					fBPLZ.decode(reader, xbContext, false /*isAbstract*/, false);
					// True means the reader found another element after FBPLZ, which the next
					// check rejects; false means the content has ended, the one outcome that lets
					// decode return normally.
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBPLZ");
				// Rejects trailing elements, such as a second FBPLZ root, by reporting the element
				// the reader is now on.
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				// Reader parse errors are rethrown as XBException, with the full exception text as
				// the message and the original as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Checks the field before any encoder call, so an unset fBPLZ throws without leaving a
		/// half-open tag in the output.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBPLZ))
			{
				throw new XBException("field fBPLZ not set");
			}
			// The element name is a literal, while the namespace URI and prefix come from the
			// _FdbWertetabellen_v1 constants.
			encoder.encodeStartElement("FBPLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			// Has to come after the start tag and before the child content, because the attributes
			// belong to the element just opened.
			xbContext.encodeSchemaLocationAttrs(encoder);
			// The surrounding tags are written by this method, so the child call sits between
			// them; the null and false arguments are passed as given.
			fBPLZ.encode(encoder, xbContext, null, false);
			// Closes the element opened above; if the child encode throws, this line is not
			// reached.
			encoder.encodeEndElement();
		}
	} // FBPLZ_CC

	/// <summary>
	/// Same codec pattern as FBPLZ_CC, for a document whose root is FBORT and whose content is held
	/// in fBORT.
	/// </summary>
	public  class FBORT_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		/// <summary>
		/// Compared with the root in decode; a root with the local name FBORT but another namespace
		/// does not match.
		/// </summary>
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT") };
		protected FBORT_ELEM fBORT;
		/// <summary>
		/// Throws while fBORT is null, as on a fresh instance before any decode or set.
		/// </summary>
		public  FBORT_ELEM getFBORT()
		{
			if ((null == fBORT))
				{
					throw new XBException("field fBORT not set");
					}
			return (fBORT);
		}
		public  bool isSetFBORT()
		{
			{
				return (fBORT != null);
			}
		}
		public  void setFBORT(FBORT_ELEM value)
		{
			fBORT = value;
		}
		/// <summary>
		/// fBORT element.
		/// </summary>
		public  FBORT_ELEM FBORT
		{
			get
			{
				if ((null == fBORT))
					{
						throw new XBException("field fBORT not set");
					}
				return (fBORT);
			}
			set
			{
				fBORT = value;
			}
		}

		public FBORT_CC()			: base()
		{
		}

		/// <summary>
		/// Decodes into this instance's fBORT using _xbContext; the reader must be positioned at
		/// the start of the XML, because beginDocumentDecode prepares it from there.
		/// </summary>
		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		/// <summary>
		/// Trace for a root FBORT with content and nothing after it: the names match, fBORT gets a
		/// new element, the child decode consumes the element, moveToContentElement returns false,
		/// and the method returns normally.
		/// </summary>
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBORT = new FBORT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBORT.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBORT");
				// A second check after a match: an extra sibling element after FBORT fails here
				// even though FBORT itself decoded.
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Requires fBORT, then writes the FBORT start tag, the context's schema-location
		/// attributes, the child content and the end tag, in that order.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBORT))
			{
				throw new XBException("field fBORT not set");
			}
			encoder.encodeStartElement("FBORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBORT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBORT_CC

	/// <summary>
	/// Codec for documents with the root FBLAND, built like the two classes above.
	/// </summary>
	public  class FBLAND_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND") };
		/// <summary>
		/// Each matching decode replaces this with a new FBLAND_ELEM; an earlier value is never
		/// merged in.
		/// </summary>
		protected FBLAND_ELEM fBLAND;
		public  FBLAND_ELEM getFBLAND()
		{
			if ((null == fBLAND))
				{
					throw new XBException("field fBLAND not set");
					}
			return (fBLAND);
		}
		/// <summary>
		/// Lets callers avoid the exception from getFBLAND and the FBLAND getter.
		/// </summary>
		public  bool isSetFBLAND()
		{
			{
				return (fBLAND != null);
			}
		}
		public  void setFBLAND(FBLAND_ELEM value)
		{
			fBLAND = value;
		}
		/// <summary>
		/// fBLAND element.
		/// </summary>
		public  FBLAND_ELEM FBLAND
		{
			get
			{
				if ((null == fBLAND))
					{
						throw new XBException("field fBLAND not set");
					}
				return (fBLAND);
			}
			set
			{
				fBLAND = value;
			}
		}

		public FBLAND_CC()			: base()
		{
		}

		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		/// <summary>
		/// Reads only the current node's name before deciding, so the reader must already be on the
		/// root element; decodeDocument arranges that.
		/// </summary>
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					// Assigned before the child decode, so if that decode throws, fBLAND holds a
					// partly read element and isSetFBLAND returns true.
					fBLAND = new FBLAND_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBLAND.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBLAND");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes nothing at all while fBLAND is null, because the check comes before the start
		/// tag.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBLAND))
			{
				throw new XBException("field fBLAND not set");
			}
			encoder.encodeStartElement("FBLAND", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBLAND.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBLAND_CC

	/// <summary>
	/// Codec for documents with the root FBFORM; decode and encode follow the same steps as the
	/// classes above.
	/// </summary>
	public  class FBFORM_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM") };
		protected FBFORM_ELEM fBFORM;
		/// <summary>
		/// Never returns null: it either returns the stored element or throws XBException.
		/// </summary>
		public  FBFORM_ELEM getFBFORM()
		{
			if ((null == fBFORM))
				{
					throw new XBException("field fBFORM not set");
					}
			return (fBFORM);
		}
		public  bool isSetFBFORM()
		{
			{
				return (fBFORM != null);
			}
		}
		public  void setFBFORM(FBFORM_ELEM value)
		{
			fBFORM = value;
		}
		/// <summary>
		/// fBFORM element.
		/// </summary>
		public  FBFORM_ELEM FBFORM
		{
			get
			{
				if ((null == fBFORM))
					{
						throw new XBException("field fBFORM not set");
					}
				return (fBFORM);
			}
			set
			{
				fBFORM = value;
			}
		}

		public FBFORM_CC()			: base()
		{
		}

		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		/// <summary>
		/// Calls encode with _xbContext, so whatever schema-location attributes that context holds
		/// are written on the root tag.
		/// </summary>
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				// There is one particle, so there is no choice between alternatives: either the
				// root matches or decoding fails.
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBFORM = new FBFORM_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBFORM.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBFORM");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBFORM))
			{
				throw new XBException("field fBFORM not set");
			}
			// Same namespace constants as every other codec here, so only the local name tells the
			// documents apart.
			encoder.encodeStartElement("FBFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBFORM.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBFORM_CC

	/// <summary>
	/// Codec for documents with the root FBURKT, with the same single-root rule as the others.
	/// </summary>
	public  class FBURKT_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBURKT") };
		/// <summary>
		/// Holds the decoded or assigned FBURKT_ELEM; null means unset.
		/// </summary>
		protected FBURKT_ELEM fBURKT;
		public  FBURKT_ELEM getFBURKT()
		{
			if ((null == fBURKT))
				{
					throw new XBException("field fBURKT not set");
					}
			return (fBURKT);
		}
		public  bool isSetFBURKT()
		{
			{
				return (fBURKT != null);
			}
		}
		/// <summary>
		/// A value set here replaces any decoded one, and encode writes the most recent.
		/// </summary>
		public  void setFBURKT(FBURKT_ELEM value)
		{
			fBURKT = value;
		}
		/// <summary>
		/// fBURKT element.
		/// </summary>
		public  FBURKT_ELEM FBURKT
		{
			get
			{
				if ((null == fBURKT))
					{
						throw new XBException("field fBURKT not set");
					}
				return (fBURKT);
			}
			set
			{
				fBURKT = value;
			}
		}

		public FBURKT_CC()			: base()
		{
		}

		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		/// <summary>
		/// Fails with XBUnexpectedElementException either before the child decode, on a wrong root,
		/// or after it, on a trailing element.
		/// </summary>
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBURKT = new FBURKT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBURKT.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBURKT");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				// The wrapped exception keeps the original XmlException as its inner exception, so
				// details of the reader error stay available.
				throw new XBException(e.ToString(), e);
			}
		}
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBURKT))
			{
				throw new XBException("field fBURKT not set");
			}
			// The element is opened only after the null check above has passed.
			encoder.encodeStartElement("FBURKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBURKT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBURKT_CC

	/// <summary>
	/// Codec for documents with the root FBTTXT, following the same pattern.
	/// </summary>
	public  class FBTTXT_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBTTXT") };
		protected FBTTXT_ELEM fBTTXT;
		public  FBTTXT_ELEM getFBTTXT()
		{
			if ((null == fBTTXT))
				{
					throw new XBException("field fBTTXT not set");
					}
			return (fBTTXT);
		}
		public  bool isSetFBTTXT()
		{
			{
				return (fBTTXT != null);
			}
		}
		public  void setFBTTXT(FBTTXT_ELEM value)
		{
			fBTTXT = value;
		}
		/// <summary>
		/// fBTTXT element.
		/// </summary>
		public  FBTTXT_ELEM FBTTXT
		{
			get
			{
				if ((null == fBTTXT))
					{
						throw new XBException("field fBTTXT not set");
					}
				return (fBTTXT);
			}
			set
			{
				fBTTXT = value;
			}
		}

		public FBTTXT_CC()			: base()
		{
		}

		/// <summary>
		/// Works only on a reader that has not yet been advanced past the root; decode does not
		/// search forward for a matching element.
		/// </summary>
		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBTTXT = new FBTTXT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBTTXT.decode(reader, xbContext, false /*isAbstract*/, false);
					// Advances to the next content element; finding one makes the document invalid
					// for this codec.
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBTTXT");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// The child encode writes inside the FBTTXT element, whose tags come from this method.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBTTXT))
			{
				throw new XBException("field fBTTXT not set");
			}
			encoder.encodeStartElement("FBTTXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBTTXT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBTTXT_CC

	/// <summary>
	/// Codec for documents with the root FBDOKT, following the same pattern.
	/// </summary>
	public  class FBDOKT_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		/// <summary>
		/// Matching is by namespace and local name, and a prefix on the root does not affect it.
		/// </summary>
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT") };
		protected FBDOKT_ELEM fBDOKT;
		public  FBDOKT_ELEM getFBDOKT()
		{
			if ((null == fBDOKT))
				{
					throw new XBException("field fBDOKT not set");
					}
			return (fBDOKT);
		}
		public  bool isSetFBDOKT()
		{
			{
				return (fBDOKT != null);
			}
		}
		public  void setFBDOKT(FBDOKT_ELEM value)
		{
			fBDOKT = value;
		}
		/// <summary>
		/// fBDOKT element.
		/// </summary>
		public  FBDOKT_ELEM FBDOKT
		{
			get
			{
				if ((null == fBDOKT))
					{
						throw new XBException("field fBDOKT not set");
					}
				return (fBDOKT);
			}
			set
			{
				fBDOKT = value;
			}
		}

		public FBDOKT_CC()			: base()
		{
		}

		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		/// <summary>
		/// On success, fBDOKT is a fresh element holding exactly what the document contained.
		/// </summary>
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBDOKT = new FBDOKT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBDOKT.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBDOKT");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBDOKT))
			{
				throw new XBException("field fBDOKT not set");
			}
			// The prefix from _FdbWertetabellen_v1 is used for the root tag written here.
			encoder.encodeStartElement("FBDOKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBDOKT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBDOKT_CC

	/// <summary>
	/// Codec for documents with the root FBGELD, following the same pattern.
	/// </summary>
	public  class FBGELD_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD") };
		protected FBGELD_ELEM fBGELD;
		/// <summary>
		/// Unset access fails with an XBException whose message names the field fBGELD.
		/// </summary>
		public  FBGELD_ELEM getFBGELD()
		{
			if ((null == fBGELD))
				{
					throw new XBException("field fBGELD not set");
					}
			return (fBGELD);
		}
		public  bool isSetFBGELD()
		{
			{
				return (fBGELD != null);
			}
		}
		public  void setFBGELD(FBGELD_ELEM value)
		{
			fBGELD = value;
		}
		/// <summary>
		/// fBGELD element.
		/// </summary>
		public  FBGELD_ELEM FBGELD
		{
			get
			{
				if ((null == fBGELD))
					{
						throw new XBException("field fBGELD not set");
					}
				return (fBGELD);
			}
			set
			{
				fBGELD = value;
			}
		}

		public FBGELD_CC()			: base()
		{
		}

		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			// Runs outside the try block, before any read from the reader.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBGELD = new FBGELD_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBGELD.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBGELD");
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBGELD))
			{
				throw new XBException("field fBGELD not set");
			}
			// Writes the FBGELD start tag with the namespace constants; the schema-location
			// attributes and the child content follow.
			encoder.encodeStartElement("FBGELD", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBGELD.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBGELD_CC

	/// <summary>
	/// Codec for documents with the root FBHG, the last of the nine and identical in structure.
	/// </summary>
	public  class FBHG_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected  bool elementEmpty;
		/// <summary>
		/// Holds the one qualified name decode accepts for this codec's root.
		/// </summary>
		protected static object [] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG") };
		protected FBHG_ELEM fBHG;
		public  FBHG_ELEM getFBHG()
		{
			if ((null == fBHG))
				{
					throw new XBException("field fBHG not set");
					}
			return (fBHG);
		}
		public  bool isSetFBHG()
		{
			{
				return (fBHG != null);
			}
		}
		public  void setFBHG(FBHG_ELEM value)
		{
			fBHG = value;
		}
		/// <summary>
		/// fBHG element.
		/// </summary>
		public  FBHG_ELEM FBHG
		{
			get
			{
				if ((null == fBHG))
					{
						throw new XBException("field fBHG not set");
					}
				return (fBHG);
			}
			set
			{
				fBHG = value;
			}
		}

		public FBHG_CC()			: base()
		{
		}

		/// <summary>
		/// After it returns, fBHG holds the decoded element; on failure an exception propagates to
		/// the caller.
		/// </summary>
		public  void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public  void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode (encoder, _xbContext);
		}
		public  virtual void decode(XmlTextReader reader,
		XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String  nsUri = null, nsLocal = null;
				nsLocal = reader.LocalName;
				nsUri = reader.NamespaceURI;
				bool didRead = true;
				// A mismatch here means the document's root is not FBHG, for example the root of
				// one of the other eight codecs.
				if (didRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, nsLocal))
				{
					fBHG = new FBHG_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBHG.decode(reader, xbContext, false /*isAbstract*/, false);
					didRead = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (didRead)
				{
					throw new XBUnexpectedElementException(nsUri, nsLocal);
				}
				else throw new XBOccurrencesException(0, "fBHG");
				// Success requires that nothing but the end of content follows the FBHG element.
				if (didRead)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Needs fBHG set by decode, setFBHG or the FBHG property; otherwise it throws before
		/// writing anything.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((null == fBHG))
			{
				throw new XBException("field fBHG not set");
			}
			encoder.encodeStartElement("FBHG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBHG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	} // FBHG_CC
} // Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
