/*
 * Binds elements of the FBTypen namespace to objects: each class reads its element from an
 * XmlTextReader and writes it back through an XBXmlEncoder. RECHTSTATSACHE_Typ holds a KEY element
 * (KEY_RTS_Typ) followed by a choice of RTS or RTS_LOESCHUNG (RECHTSTATSACHE_Typ_2). KEY_RTS_Typ
 * in turn wraps a choice of UNR or UNRneu (KEY_RTS_Typ_1). Decoding runs top down: the outer
 * decode reads namespaces and attributes, then decodeContent matches children in schema order and
 * hands the reader to the nested type, which consumes its element and moves on. Encoding mirrors
 * this and throws XBException when a required field is unset, while DKZ99_Typ only accepts strings
 * of length zero.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Choice group that holds exactly one of UNR or UNRneu, with _whichField recording which one.
	/// It is not a complex type of its own: its decode is called by KEY_RTS_Typ with the reader
	/// already on the chosen child element.
	/// </summary>
	public class KEY_RTS_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_RTS_Typ_1");
		/// <summary>
		/// Index 0 is UNR and index 1 is UNRneu; acceptsElem and decode both index into this array,
		/// so the order must stay in step with them.
		/// </summary>
		protected static object[] particleInfo = new object[]
			{
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","UNR"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","UNRneu")
			};
		/// <summary>
		/// Called by the parent's decodeContent to check whether the current element starts this
		/// group before an instance is created for it.
		/// </summary>
		public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNs,elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNs,elemLocalName))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Starts as None, the enum's default, so a new instance throws in encode until one of the
		/// setters is called.
		/// </summary>
		protected KEY_RTS_Typ_1.Choice _whichField;
		protected bool elementEmpty;
		protected string uNR;
		public string getUNR()
		{
			if (_whichField != KEY_RTS_Typ_1.Choice.uNR)
			throw new XBException("field uNR not set");
			return uNR;
		}
		public bool isSetUNR()
		{
			return _whichField == KEY_RTS_Typ_1.Choice.uNR;
		}
		public void  setUNR(string value)
		{
			// Setting one branch only moves the tag; the other branch's old value stays in its
			// field but its getter now throws.
			uNR = value;
			_whichField = KEY_RTS_Typ_1.Choice.uNR;
		}
		/// <summary>
		/// This overload clears the choice to None instead of setting anything; uNR keeps its
		/// value, but getUNR throws from then on.
		/// </summary>
		public void  setUNR()
		{
			_whichField = KEY_RTS_Typ_1.Choice.None;
		}
		public string UNR
		{
			get
			{
			if (_whichField != KEY_RTS_Typ_1.Choice.uNR)
			throw new XBException("field uNR not set");
			return uNR;
			}
			set
			{
			uNR = value;
			_whichField = KEY_RTS_Typ_1.Choice.uNR;
			}
		}
		protected string uNRneu;
		public string getUNRneu()
		{
			if (_whichField != KEY_RTS_Typ_1.Choice.uNRneu)
			throw new XBException("field uNRneu not set");
			return uNRneu;
		}
		public bool isSetUNRneu()
		{
			return _whichField == KEY_RTS_Typ_1.Choice.uNRneu;
		}
		public void  setUNRneu(string value)
		{
			uNRneu = value;
			_whichField = KEY_RTS_Typ_1.Choice.uNRneu;
		}
		public void  setUNRneu()
		{
			_whichField = KEY_RTS_Typ_1.Choice.None;
		}
		public string UNRneu
		{
			get
			{
			if (_whichField != KEY_RTS_Typ_1.Choice.uNRneu)
			throw new XBException("field uNRneu not set");
			return uNRneu;
			}
			set
			{
			uNRneu = value;
			_whichField = KEY_RTS_Typ_1.Choice.uNRneu;
			}
		}
		public KEY_RTS_Typ_1.Choice getWhichField()
		{
			return _whichField;
		}
		public  enum Choice
		{
			None,
			uNR,
			uNRneu
		}
		/// <summary>
		/// Expects the reader on the start of a UNR or UNRneu element. It reads the text, passes it
		/// through the matching simple-type decoder, and then advances to the next content element
		/// so the parent can keep scanning. XmlException is rethrown as XBException so callers deal
		/// with one exception type.
		/// </summary>
		public  virtual  void  decode(XmlTextReader reader, XBContext xbContext)
		{
			
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String str = (string)reader.ReadString();
					uNR = (string)FBZifferGenau3.decode(str,xbContext);
					// The tag is updated only after the value has been decoded, so if the decoder
					// throws, neither the field nor the tag changes.
					_whichField = KEY_RTS_Typ_1.Choice.uNR;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String str = (string)reader.ReadString();
					uNRneu = (string)FB__A.decode(str,xbContext);
					_whichField = KEY_RTS_Typ_1.Choice.uNRneu;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI,localName));
				}
			}
			catch (XmlException xmlException)
			{
				throw new XBException(xmlException.ToString(), xmlException);
			}
		}
		/// <summary>
		/// Writes exactly one child element, named after the active branch in the _FdbTypen
		/// namespace, with its text passed through the same simple type used on decode. A group
		/// still set to None is rejected before the switch is reached.
		/// </summary>
		public  virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == KEY_RTS_Typ_1.Choice.None)
			throw new XBException("no field set in choice group");
			switch(_whichField)
			{
				case KEY_RTS_Typ_1.Choice.uNR:
				{
					encoder.encodeStartElement("UNR",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
					System.String str = (string)FBZifferGenau3.encode(uNR,xbContext);
					encoder.encodeChars(str);
					encoder.encodeEndElement();
					break;
				}
				case KEY_RTS_Typ_1.Choice.uNRneu:
				{
					encoder.encodeStartElement("UNRneu",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
					System.String str = (string)FB__A.encode(uNRneu,xbContext);
					encoder.encodeChars(str);
					encoder.encodeEndElement();
					break;
				}
				default:
				throw new XBException("no field set for choice group");
			}
		}
	}
	/// <summary>
	/// Complex type whose whole content is the UNR/UNRneu choice and which has no attributes.
	/// particleInfo is empty because the child element names are held by KEY_RTS_Typ_1.
	/// </summary>
	public class KEY_RTS_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_RTS_Typ");
		protected static object[] particleInfo = new object[0];
		/// <summary>
		/// Set by decode before decodeContent reads it. An empty element has no child, so
		/// decodeContent then throws XBOccurrencesException because the choice is required.
		/// </summary>
		protected bool elementEmpty = false;
		protected KEY_RTS_Typ_1 kEY_RTS_Typ_1;
		public KEY_RTS_Typ_1 getKEY_RTS_Typ_1()
		{
			if (kEY_RTS_Typ_1 == null)
			throw new XBException("field kEY_RTS_Typ_1 not set");
			return kEY_RTS_Typ_1;
		}
		public bool isSetKEY_RTS_Typ_1()
		{
			return kEY_RTS_Typ_1 != null;
		}
		public void  setKEY_RTS_Typ_1(KEY_RTS_Typ_1 value)
		{
			kEY_RTS_Typ_1 = value;
		}
		public KEY_RTS_Typ_1 KEY_RTS_Typ_1
		{
			get
			{
			if (kEY_RTS_Typ_1 == null)
			throw new XBException("field kEY_RTS_Typ_1 not set");
			return kEY_RTS_Typ_1;
			}
			set
			{
			kEY_RTS_Typ_1 = value;
			}
		}
		protected virtual  void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so any attributes
		/// outside xsi and xmlns are passed over without error.
		/// </summary>
		protected virtual  bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual  void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		/// <summary>
		/// Moves to the first child and delegates to KEY_RTS_Typ_1 if the child belongs to that
		/// choice, then reports whether more content follows. Example: for
		/// &lt;KEY&gt;&lt;UNR&gt;…&lt;/UNR&gt;&lt;/KEY&gt;, the reader lands on UNR, the child
		/// decode ends on &lt;/KEY&gt;, isEndContent is true, and false is returned. For
		/// &lt;KEY&gt;&lt;UNR/&gt;&lt;UNRneu/&gt;&lt;/KEY&gt;, the reader stops on UNRneu and, with
		/// decodeAllContent true, an XBUnexpectedElementException is thrown for it.
		/// </summary>
		protected virtual  bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool more;
				if (elementEmpty)
					more = false;
				else
					more = XMLStreamHelper.moveToContentElement(reader);
				if (more)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (more && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_RTS_Typ_1.acceptsElem(namespaceURI,localName))
					{
						kEY_RTS_Typ_1 = new KEY_RTS_Typ_1();
						kEY_RTS_Typ_1.decode(reader,xbContext);
						more = !XMLStreamHelper.isEndContent(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(namespaceURI,localName);
						}
						else
						{
							throw new XBOccurrencesException(0,"kEY_RTS_Typ_1");
						}
					}
					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}
				}
				else
				{
					// No child element at all, as with an empty KEY, fails because the choice must
					// occur once.
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch (XmlException xmlException)
			{
				throw new XBException(xmlException.ToString(),xmlException);
			}
		}
		protected virtual  void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY_RTS_Typ_1 == null)
			throw new XBException("field kEY_RTS_Typ_1 not set");
			kEY_RTS_Typ_1.encode(encoder,xbContext);
		}
		/// <summary>
		/// Steps run in this order: namespaces first, then the empty-element check while the reader
		/// is still on the start tag, before the loop moves it onto the attributes. Content is
		/// decoded only when the element is not nilled.
		/// </summary>
		public  virtual  void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String namespaceURI = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Namespace declarations and xsi attributes are not type attributes; namespaces
				// are read by decodeNamespaces and nil arrives through the isNilled parameter.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(localName,namespaceURI,prefix,text,null,xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty, and its content is not decoded, so the choice field
			// stays null and its getter throws.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader,xbContext,true);
		}
		/// <summary>
		/// The caller has already opened the element, as RECHTSTATSACHE_Typ.encodeContent does for
		/// KEY, so this writes only the namespaces, attributes and content. xsi:type is added only
		/// when a declared type is given and differs from XSD_TYPE; a null elemDeclType adds none.
		/// </summary>
		public  virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			// With ignoreContent, xsi:nil="true" is written and content is skipped, so the choice
			// need not be set.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
				return ;
			}
			encodeContent(encoder,xbContext);
		}
	}
	/// <summary>
	/// Static helper for a string simple type whose only allowed length is zero. Both directions
	/// throw XBLengthVioException carrying the actual length, so "X" fails with length 1 and ""
	/// passes unchanged. The private constructor prevents instances.
	/// </summary>
	public class DKZ99_Typ
	{
		private DKZ99_Typ(){}
		public static string encode(string value, XBContext xbContext)
		{
			if (value.Length != 0) {
				throw new XBLengthVioException(value.Length);
			}
			return value;
		}
		public static string decode(string text, XBContext xbContext)
		{
			if (text.Length > 0) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}
	/// <summary>
	/// Choice group built the same way as KEY_RTS_Typ_1. The RTS branch holds a complex
	/// RTS_DKZ50_E_Typ decoded through its own decode, while RTS_LOESCHUNG holds a string that
	/// DKZ99_Typ requires to be empty. Only setRTS_LOESCHUNG() has an overload that clears the
	/// choice back to None.
	/// </summary>
	public class RECHTSTATSACHE_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE_Typ_2");
		protected static object[] particleInfo = new object[]
			{
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RTS"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RTS_LOESCHUNG")
			};
		public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNs,elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNs,elemLocalName))
			{
				return true;
			}
			return false;
		}
		protected RECHTSTATSACHE_Typ_2.Choice _whichField;
		protected bool elementEmpty;
		protected RTS_DKZ50_E_Typ rTS;
		public RTS_DKZ50_E_Typ getRTS()
		{
			if (_whichField != RECHTSTATSACHE_Typ_2.Choice.rTS)
			throw new XBException("field rTS not set");
			return rTS;
		}
		public bool isSetRTS()
		{
			return _whichField == RECHTSTATSACHE_Typ_2.Choice.rTS;
		}
		public void  setRTS(RTS_DKZ50_E_Typ value)
		{
			rTS = value;
			_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS;
		}
		public RTS_DKZ50_E_Typ RTS
		{
			get
			{
			if (_whichField != RECHTSTATSACHE_Typ_2.Choice.rTS)
			throw new XBException("field rTS not set");
			return rTS;
			}
			set
			{
			rTS = value;
			_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS;
			}
		}
		protected string rTS_LOESCHUNG;
		public string getRTS_LOESCHUNG()
		{
			if (_whichField != RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG)
			throw new XBException("field rTS_LOESCHUNG not set");
			return rTS_LOESCHUNG;
		}
		public bool isSetRTS_LOESCHUNG()
		{
			return _whichField == RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG;
		}
		public void  setRTS_LOESCHUNG(string value)
		{
			rTS_LOESCHUNG = value;
			_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG;
		}
		public void  setRTS_LOESCHUNG()
		{
			_whichField = RECHTSTATSACHE_Typ_2.Choice.None;
		}
		public string RTS_LOESCHUNG
		{
			get
			{
			if (_whichField != RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG)
			throw new XBException("field rTS_LOESCHUNG not set");
			return rTS_LOESCHUNG;
			}
			set
			{
			rTS_LOESCHUNG = value;
			_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG;
			}
		}
		public RECHTSTATSACHE_Typ_2.Choice getWhichField()
		{
			return _whichField;
		}
		public  enum Choice
		{
			None,
			rTS,
			rTS_LOESCHUNG
		}
		public  virtual  void  decode(XmlTextReader reader, XBContext xbContext)
		{
			
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName))
				{
					// The object is assigned to rTS before its decode runs, so a failed decode
					// leaves a partly filled rTS while _whichField keeps its earlier value.
					rTS = new RTS_DKZ50_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					// Passes false for isNilled, so RTS content is always decoded here.
					rTS.decode(reader,xbContext,false,false);
					_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// The text must be empty, so <RTS_LOESCHUNG/> yields ""; the element only
					// tells which branch was chosen.
					System.String str = (string)reader.ReadString();
					rTS_LOESCHUNG = (string)DKZ99_Typ.decode(str,xbContext);
					_whichField = RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI,localName));
				}
			}
			catch (XmlException xmlException)
			{
				throw new XBException(xmlException.ToString(), xmlException);
			}
		}
		public  virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == RECHTSTATSACHE_Typ_2.Choice.None)
			throw new XBException("no field set in choice group");
			switch(_whichField)
			{
				case RECHTSTATSACHE_Typ_2.Choice.rTS:
				{
					encoder.encodeStartElement("RTS",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
					// The start and end tags are written here around the complex content; the null
					// declared type means no xsi:type is emitted.
					rTS.encode(encoder,xbContext,null,false);
					encoder.encodeEndElement();
					break;
				}
				case RECHTSTATSACHE_Typ_2.Choice.rTS_LOESCHUNG:
				{
					encoder.encodeStartElement("RTS_LOESCHUNG",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
					System.String str = (string)DKZ99_Typ.encode(rTS_LOESCHUNG,xbContext);
					encoder.encodeChars(str);
					encoder.encodeEndElement();
					break;
				}
				default:
				throw new XBException("no field set for choice group");
			}
		}
	}
	/// <summary>
	/// Sequence of a required KEY followed by a required RTS/RTS_LOESCHUNG choice. Both
	/// decodeContent and encodeContent enforce this order.
	/// </summary>
	public class RECHTSTATSACHE_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE_Typ");
		protected static object[] particleInfo = new object[]
			{
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY")
			};
		protected bool elementEmpty = false;
		protected KEY_RTS_Typ kEY;
		public KEY_RTS_Typ getKEY()
		{
			if (kEY == null)
			throw new XBException("field kEY not set");
			return kEY;
		}
		public bool isSetKEY()
		{
			return kEY != null;
		}
		public void  setKEY(KEY_RTS_Typ value)
		{
			kEY = value;
		}
		public KEY_RTS_Typ KEY
		{
			get
			{
			if (kEY == null)
			throw new XBException("field kEY not set");
			return kEY;
			}
			set
			{
			kEY = value;
			}
		}
		protected RECHTSTATSACHE_Typ_2 rECHTSTATSACHE_Typ_2;
		public RECHTSTATSACHE_Typ_2 getRECHTSTATSACHE_Typ_2()
		{
			if (rECHTSTATSACHE_Typ_2 == null)
			throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
			return rECHTSTATSACHE_Typ_2;
		}
		public bool isSetRECHTSTATSACHE_Typ_2()
		{
			return rECHTSTATSACHE_Typ_2 != null;
		}
		public void  setRECHTSTATSACHE_Typ_2(RECHTSTATSACHE_Typ_2 value)
		{
			rECHTSTATSACHE_Typ_2 = value;
		}
		public RECHTSTATSACHE_Typ_2 RECHTSTATSACHE_Typ_2
		{
			get
			{
			if (rECHTSTATSACHE_Typ_2 == null)
			throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
			return rECHTSTATSACHE_Typ_2;
			}
			set
			{
			rECHTSTATSACHE_Typ_2 = value;
			}
		}
		protected virtual  void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual  bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual  void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		/// <summary>
		/// The first child must be KEY, and the choice must follow it. Example:
		/// &lt;KEY&gt;…&lt;/KEY&gt;&lt;RTS&gt;…&lt;/RTS&gt; decodes both and returns false at the
		/// end tag. If RTS comes first, XBUnexpectedElementException names RTS; if KEY stands
		/// alone, more is false and XBOccurrencesException names the choice.
		/// </summary>
		protected virtual  bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool more;
				if (elementEmpty)
					more = false;
				else
					more = XMLStreamHelper.moveToContentElement(reader);
				if (more)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName))
					{
						kEY = new KEY_RTS_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader,xbContext,false,false);
						// KEY_RTS_Typ.decode stops where KEY's content ends, so the parent
						// advances to the next content element itself. It then refreshes the names
						// used by the choice check below.
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(namespaceURI,localName);
						}
						else
						{
							throw new XBOccurrencesException(0,"kEY");
						}
					}
					if (more && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ_2.acceptsElem(namespaceURI,localName))
					{
						rECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2();
						rECHTSTATSACHE_Typ_2.decode(reader,xbContext);
						// RECHTSTATSACHE_Typ_2.decode has already advanced the reader, so only the
						// end of content is checked here.
						more = !XMLStreamHelper.isEndContent(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(namespaceURI,localName);
						}
						else
						{
							throw new XBOccurrencesException(0,"rECHTSTATSACHE_Typ_2");
						}
					}
					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch (XmlException xmlException)
			{
				throw new XBException(xmlException.ToString(),xmlException);
			}
		}
		/// <summary>
		/// KEY's tags are written here around KEY_RTS_Typ's content, while the choice group writes
		/// its own element tags. The choice is checked only after KEY has been written, so a
		/// missing choice throws with KEY already in the encoder.
		/// </summary>
		protected virtual  void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
			kEY.encode(encoder,xbContext,null,false);
			encoder.encodeEndElement();
			if (rECHTSTATSACHE_Typ_2 == null)
			throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
			rECHTSTATSACHE_Typ_2.encode(encoder,xbContext);
		}
		/// <summary>
		/// Follows the same steps as KEY_RTS_Typ.decode: namespaces, the emptiness check,
		/// attributes skipped, then content unless nilled.
		/// </summary>
		public  virtual  void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String namespaceURI = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(localName,namespaceURI,prefix,text,null,xbContext);
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader,xbContext,true);
		}
		/// <summary>
		/// Follows the same steps as KEY_RTS_Typ.encode, with xsi:type added only when the declared
		/// type differs and xsi:nil written in place of content.
		/// </summary>
		public  virtual  void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
				return ;
			}
			encodeContent(encoder,xbContext);
		}
	}
}
