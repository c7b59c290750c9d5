/*
 * Maps four XML schema types from one namespace onto objects and back. Two are records of string
 * fields: LAND_Typ with seven and ORT_Typ with two. The other two are wrappers that each hold a
 * list of one of those records. Reading starts in decode, which takes namespaces, notes whether
 * the element is empty, walks the attributes and then calls decodeContent. Writing starts in
 * encode, which may add xsi:type or xsi:nil before encodeContent. A wrapper's decodeContent builds
 * a new record for each matching child and calls that record's decode, and its encodeContent calls
 * each record's encode. Records and wrappers therefore share one reader or encoder and one
 * context, nested in document order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
{

	#region LAND_Typ (Complex Type)
	/// <summary>
	/// Record with seven required string children, read and written in the fixed order set by
	/// particleInfo below.
	/// </summary>
	public class LAND_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode while the reader is on this element's start tag. When true, decodeContent
		/// reads nothing and throws an occurrence error, so an empty LAND_Typ element is rejected.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Holds the raw text of the first child. It stays null until decode or a setter assigns
		/// it, and it is never parsed or checked here.
		/// </summary>
		protected System.String sTAAT_KURZ;

		/// <summary>
		/// The getX/setX pair and the property of the same name read and write one field, so both
		/// styles see the same value. The same holds for every field in these records, and none of
		/// these accessors checks its input.
		/// </summary>
		public System.String getSTAAT_KURZ()
		{
			return sTAAT_KURZ;
		}

		public void setSTAAT_KURZ(System.String value)
		{
			this.sTAAT_KURZ = value;
		}

		public System.String STAAT_KURZ
		{
			get
			{
				return sTAAT_KURZ;
			}
			set
			{
				this.sTAAT_KURZ = value;
			}
		}

		protected System.String sTAAT_TEXT;

		public System.String getSTAAT_TEXT()
		{
			return sTAAT_TEXT;
		}

		public void setSTAAT_TEXT(System.String value)
		{
			this.sTAAT_TEXT = value;
		}

		public System.String STAAT_TEXT
		{
			get
			{
				return sTAAT_TEXT;
			}
			set
			{
				this.sTAAT_TEXT = value;
			}
		}

		/// <summary>
		/// Text of the third child, kept exactly as ReadString returned it.
		/// </summary>
		protected System.String eWR;

		public System.String getEWR()
		{
			return eWR;
		}

		public void setEWR(System.String value)
		{
			this.eWR = value;
		}

		public System.String EWR
		{
			get
			{
				return eWR;
			}
			set
			{
				this.eWR = value;
			}
		}

		protected System.String sTATUT;

		public System.String getSTATUT()
		{
			return sTATUT;
		}

		public void setSTATUT(System.String value)
		{
			this.sTATUT = value;
		}

		public System.String STATUT
		{
			get
			{
				return sTATUT;
			}
			set
			{
				this.sTATUT = value;
			}
		}

		protected System.String sTATUT_TEXT;

		public System.String getSTATUT_TEXT()
		{
			return sTATUT_TEXT;
		}

		public void setSTATUT_TEXT(System.String value)
		{
			this.sTATUT_TEXT = value;
		}

		public System.String STATUT_TEXT
		{
			get
			{
				return sTATUT_TEXT;
			}
			set
			{
				this.sTATUT_TEXT = value;
			}
		}

		/// <summary>
		/// Text of the sixth child, kept as plain text. No format is enforced on read or write.
		/// </summary>
		protected System.String vON;

		public System.String getVON()
		{
			return vON;
		}

		public void setVON(System.String value)
		{
			this.vON = value;
		}

		public System.String VON
		{
			get
			{
				return vON;
			}
			set
			{
				this.vON = value;
			}
		}

		/// <summary>
		/// Text of the seventh and last child. A missing BIS element makes decodeContent throw an
		/// occurrence error that names "bIS".
		/// </summary>
		protected System.String bIS;

		public System.String getBIS()
		{
			return bIS;
		}

		public void setBIS(System.String value)
		{
			this.bIS = value;
		}

		public System.String BIS
		{
			get
			{
				return bIS;
			}
			set
			{
				this.bIS = value;
			}
		}

		/// <summary>
		/// Has an empty body. decode passes null for the flags, so any override must accept a null
		/// array.
		/// </summary>
		protected virtual void validateAttrs(
		    bool[] _attrPresenceFlags
		)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so decode's attribute loop quietly drops any
		/// attribute outside the xsi and xmlns namespaces.
		/// </summary>
		protected virtual bool decodeAttr(
		    System.String name,
		    System.String ns,
		    System.String prefix,
		    System.String text,
		    bool[] _attrPresenceFlags,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing. encode calls it after the optional xsi:type and before xsi:nil or the
		/// content, which is where any attribute of this type would be written.
		/// </summary>
		protected virtual void encodeAttrs(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
		}

		/// <summary>
		/// Checks each child in turn against the matching particleInfo entry and copies its text
		/// into the field, so every child must appear exactly once and in order. For example,
		/// STAAT_KURZ, STAAT_TEXT and then BIS fails at the third check with an unexpected-element
		/// error for BIS. A document that ends after STAAT_TEXT fails with an occurrence error
		/// naming "eWR". Returns whether the reader was left on a further element.
		/// </summary>
		protected virtual bool decodeContent(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool decodeAllContent
		)
		{
			try
			{
				bool more;
				// An empty element skips the reader entirely and goes to the occurrence error in
				// the final else branch.
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					// A true result is treated as the reader standing on a child element, and its
					// LocalName and NamespaceURI are read next.
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					System.String elemName = null;
					System.String elemNS = null;
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					// Compares the current child's namespace and local name against entry 0. Both
					// must match, so a STAAT_KURZ element in another namespace counts as
					// unexpected.
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)0], elemNS, elemName))
					{
						// Must run before ReadString, because ReadString moves the reader off the
						// child's start tag and its xsi:schemaLocation attributes could no longer
						// be read.
						xbContext.decodeSchemaLocationAttrs(reader);
						// For an empty child such as <STAAT_KURZ/>, ReadString returns an empty
						// string, so the field becomes "" rather than null.
						System.String tmpVal = reader.ReadString();
						sTAAT_KURZ = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						// If more is still true, the wrong element is present and the exception
						// reports its name. If the input has run out, the required child is
						// missing and the occurrence exception reports the field name instead.
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "sTAAT_KURZ");
					}
					// Each later step only tests elemName and elemNS, which the previous step
					// refreshed after it advanced the reader.
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)1], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						sTAAT_TEXT = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "sTAAT_TEXT");
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)2], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						eWR = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "eWR");
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)3], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						sTATUT = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "sTATUT");
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)4], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						sTATUT_TEXT = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "sTATUT_TEXT");
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)5], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						vON = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "vON");
					}
					// After the last child, elemName and elemNS are not refreshed, because only
					// more is tested next and the final check reads the names directly from the
					// reader.
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)6], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						bIS = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "bIS");
					}
					// decode always passes true, so an eighth child element after BIS throws here.
					// When a caller passes false, the method instead returns true and leaves the
					// reader on that extra element.
					if (decodeAllContent && more)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						                                                                 reader.NamespaceURI,
						                                                                 reader.LocalName);
				}
				else
				{
					// Reached when the element is empty or has no child element at all. It reports
					// a count of zero without naming a field.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(
					                                                            (int)0);
				}
				// decode in this type ignores this value, and only a caller that passes
				// decodeAllContent false needs it.
				return more;
			}
			catch (System.Xml.XmlException e)
			{
				// Wraps every XmlException raised during reading into the runtime's exception
				// type. The original's full ToString text becomes the message and the original is
				// kept as the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(
				                                                 e.ToString(), e);
			}
		}

		/// <summary>
		/// Qualified name of this schema type. encode compares it with the declared type of the
		/// element to decide whether xsi:type must be written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName
		    XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
		                                                              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
		                                                              "LAND_Typ");

		/// <summary>
		/// Expected child names in reading order. decodeContent uses indices 0 to 6 in step with
		/// the field sequence, so reordering entries here changes which element fills which field.
		/// encodeContent does not read this table.
		/// </summary>
		protected static System.Object[] particleInfo =
		    {
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "STAAT_KURZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "STAAT_TEXT"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "EWR"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "STATUT"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "STATUT_TEXT"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "VON"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "BIS")
			};

		/// <summary>
		/// Always writes all seven children in the same order that decodeContent expects, whatever
		/// the field values are. Each child is a start tag in the namespace from
		/// _FdbWertetabellen_v1, the field's text, and an end tag, so output from this method reads
		/// back through decodeContent.
		/// </summary>
		protected virtual void encodeContent(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			encoder.encodeStartElement("STAAT_KURZ",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			System.String tmpVal = sTAAT_KURZ;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STAAT_TEXT",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = sTAAT_TEXT;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("EWR",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = eWR;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STATUT",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = sTATUT;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STATUT_TEXT",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = sTATUT_TEXT;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("VON",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = vON;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIS",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = bIS;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Works through four steps in order: namespace declarations, the empty-element flag,
		/// attributes, then either a nil check or the full content. The caller is expected to have
		/// the reader on this element's start tag.
		/// </summary>
		public virtual void decode(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool isNilled,
		    bool hasDefault
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).decodeNamespaces(
			                                                                  reader);
			// Recorded while the reader still sits on the element itself, before the attribute
			// loop below moves the reader onto attribute nodes.
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(
			                                                                                 reader);
			{
				bool more;
				// Visits each attribute once, in document order, and leaves the reader on the last
				// attribute, or on the element if it has none.
				for (more = reader.MoveToFirstAttribute(); more;
				     more = reader.MoveToNextAttribute())
				{
					System.String value1 = reader.Value;
					System.String ns = reader.NamespaceURI;
					System.String name = reader.LocalName;
					System.String prefix = reader.Prefix;
					// Attributes in the XML Schema instance namespace and namespace declarations
					// are skipped here, because the context and decodeNamespaces handle them.
					if (!(ns.CompareTo(
					                   "http://www.w3.org/2001/XMLSchema-instance") ==
					      0) && !(ns.CompareTo(
					                           "http://www.w3.org/2000/xmlns/") == 0))
					{
						decodeAttr(name, ns, prefix, value1, null, xbContext);
					}
				}
			}
			// Runs after every attribute has been offered to decodeAttr. The flags argument is
			// null because decodeAttr receives null as well.
			validateAttrs(null);
			// A nilled element must be empty. The fields are not read and keep whatever values
			// they had before.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
				                                                              reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes this record's namespaces, attributes and content, but not its own start or end
		/// tag. The wrapper types show the expected pattern: start the element, call encode, end
		/// the element.
		/// </summary>
		public virtual void encode(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		    bool ignoreContent
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).encodeNamespaces(
			                                                                  encoder);
			// Writes xsi:type only when a declared type is given and differs. The wrappers pass
			// null, for example, so their entries never get xsi:type. A caller that declares a
			// base type gets xsi:type naming LAND_Typ.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, the element is marked xsi:nil="true" and no child elements
			// are written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public LAND_Typ():base()
		{
		}
	}
	#endregion

	#region FBLAND_ELEM (Complex Type)
	/// <summary>
	/// Wrapper that holds zero or more LAND_Typ records, each read from and written as a
	/// LANDElement child.
	/// </summary>
	public class FBLAND_ELEM : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		/// <summary>
		/// Stays null until it is first accessed or filled by decodeContent. isSetLANDElement
		/// reports exactly that null check.
		/// </summary>
		protected System.Collections.Generic.IList<LAND_Typ> lANDElement;

		/// <summary>
		/// Creates an empty list on first call, so afterwards isSetLANDElement returns true even
		/// though no entry was added.
		/// </summary>
		public System.Collections.Generic.IList<LAND_Typ> getLANDElement()
		{
			if (lANDElement == null)
			{
				lANDElement = new System.Collections.Generic.List<LAND_Typ>();
			}
			return lANDElement;
		}

		public bool isSetLANDElement()
		{
			return lANDElement != null;
		}

		/// <summary>
		/// Returns the list to null. encodeContent then writes no LANDElement children.
		/// </summary>
		public void unsetLANDElement()
		{
			lANDElement = null;
		}

		/// <summary>
		/// Has a getter only. Callers can add or remove entries but cannot replace the list, and
		/// reading it creates the list just as getLANDElement does.
		/// </summary>
		public System.Collections.Generic.IList<LAND_Typ> LANDElement
		{
			get
			{
				if (lANDElement == null)
				{
					lANDElement = new System.Collections.Generic.List<LAND_Typ>();
				}
				return lANDElement;
			}
		}
		protected virtual void validateAttrs(
		    bool[] _attrPresenceFlags
		)
		{
		}

		/// <summary>
		/// Always returns false, so attributes on the wrapper are dropped during decode.
		/// </summary>
		protected virtual bool decodeAttr(
		    System.String name,
		    System.String ns,
		    System.String prefix,
		    System.String text,
		    bool[] _attrPresenceFlags,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			return false;
		}

		protected virtual void encodeAttrs(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
		}

		/// <summary>
		/// Reads LANDElement children one after another into a new list, passing each one to
		/// LAND_Typ.decode. For example, three LANDElement children followed by the end of the
		/// element give three entries and a return of false. A fourth child with another name ends
		/// the loop with more true, and that throws, because decode passes true for
		/// decodeAllContent.
		/// </summary>
		protected virtual bool decodeContent(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool decodeAllContent
		)
		{
			try
			{
				bool more;
				// Unlike the records, an empty wrapper is accepted. more becomes false, nothing is
				// thrown, and the list field is left as it was, which is null on a new instance.
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					System.String elemName = null;
					System.String elemNS = null;
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					int elemCount = 0;
					// Replaces any earlier list, so decoding into a reused instance never appends
					// to old entries.
					lANDElement = new System.Collections.Generic.List<LAND_Typ>();
					if (more)
					{
						// Loops while the current element matches LANDElement in the schema
						// namespace. If the first child does not match, the list stays empty and
						// the check below throws for that child.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						                                                             (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)0],
						                                                             elemNS,
						                                                             elemName))
						{
							LAND_Typ new_LAND_Typ = new LAND_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							// The child record reads its own attributes and content. isNilled is
							// false, so an xsi:nil entry is read as a normal record and fails if
							// it is empty.
							new_LAND_Typ.decode(reader, xbContext, false, false);
							lANDElement.Add(new_LAND_Typ);
							elemCount++;
							(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Leaves the loop with more false once no further element follows, so
							// the trailing-content check below passes.
							if (!more) break;
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					// Reached with more true only when a non-LANDElement element follows the
					// entries. Because decode passes true, that element is always reported.
					if (decodeAllContent && more)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						                                                                 reader.NamespaceURI,
						                                                                 reader.LocalName);
				}
				return more;
			}
			catch (System.Xml.XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(
				                                                 e.ToString(), e);
			}
		}

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName
		    XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
		                                                              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
		                                                              "FBLAND_ELEM");

		/// <summary>
		/// Single entry: the name that every list item must carry when read.
		/// </summary>
		protected static System.Object[] particleInfo =
		    {
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "LANDElement")
			};

		protected virtual void encodeContent(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			// A null list and an empty list both produce no child elements. Either one reads back
			// as an empty list, because decodeContent creates the list before its loop runs.
			if (lANDElement != null)
			{
				System.Collections.Generic.IEnumerator<LAND_Typ> iterator = lANDElement.GetEnumerator();
				while (iterator.MoveNext())
				{
					LAND_Typ tmpValue = (LAND_Typ)iterator.Current;
					// The wrapper writes each entry's start and end tag itself and the record
					// fills the inside. Every entry must be non-null, because encode is called on
					// it directly.
					encoder.encodeStartElement("LANDElement",
					                           _FdbWertetabellen_v1.NS_URI,
					                           _FdbWertetabellen_v1.NS_PREFIX);
					// A null declared type means no xsi:type is written for any entry.
					tmpValue.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Follows the same steps as LAND_Typ.decode. The entries are decoded from inside
		/// decodeContent, one nested decode call per LANDElement.
		/// </summary>
		public virtual void decode(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool isNilled,
		    bool hasDefault
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).decodeNamespaces(
			                                                                  reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(
			                                                                                 reader);
			{
				bool more;
				for (more = reader.MoveToFirstAttribute(); more;
				     more = reader.MoveToNextAttribute())
				{
					System.String value1 = reader.Value;
					System.String ns = reader.NamespaceURI;
					System.String name = reader.LocalName;
					System.String prefix = reader.Prefix;
					if (!(ns.CompareTo(
					                   "http://www.w3.org/2001/XMLSchema-instance") ==
					      0) && !(ns.CompareTo(
					                           "http://www.w3.org/2000/xmlns/") == 0))
					{
						decodeAttr(name, ns, prefix, value1, null, xbContext);
					}
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
				                                                              reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		    bool ignoreContent
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).encodeNamespaces(
			                                                                  encoder);
			// Writes xsi:type FBLAND_ELEM only when a different declared type is passed in.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil wrapper gets xsi:nil="true" and none of its list entries are written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public FBLAND_ELEM():base()
		{
		}
	}
	#endregion

	#region ORT_Typ (Complex Type)
	/// <summary>
	/// Record with two required string children, ORTNR then ORT. It follows the same read and write
	/// rules as LAND_Typ.
	/// </summary>
	public class ORT_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// When decode finds an empty element, this flag makes decodeContent throw an occurrence
		/// error, so an empty ORT_Typ element is rejected.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Text of the first child. It is never parsed here, so any content is stored as a string.
		/// </summary>
		protected System.String oRTNR;

		public System.String getORTNR()
		{
			return oRTNR;
		}

		public void setORTNR(System.String value)
		{
			this.oRTNR = value;
		}

		public System.String ORTNR
		{
			get
			{
				return oRTNR;
			}
			set
			{
				this.oRTNR = value;
			}
		}

		protected System.String oRT;

		public System.String getORT()
		{
			return oRT;
		}

		public void setORT(System.String value)
		{
			this.oRT = value;
		}

		public System.String ORT
		{
			get
			{
				return oRT;
			}
			set
			{
				this.oRT = value;
			}
		}

		protected virtual void validateAttrs(
		    bool[] _attrPresenceFlags
		)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so decode ignores them.
		/// </summary>
		protected virtual bool decodeAttr(
		    System.String name,
		    System.String ns,
		    System.String prefix,
		    System.String text,
		    bool[] _attrPresenceFlags,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			return false;
		}

		protected virtual void encodeAttrs(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
		}

		/// <summary>
		/// Requires ORTNR and then ORT, each exactly once. For example, ORT alone fails at the
		/// first check with an unexpected-element error for ORT, and ORTNR alone fails with an
		/// occurrence error naming "oRT". Returns whether the reader ended on another element.
		/// </summary>
		protected virtual bool decodeContent(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool decodeAllContent
		)
		{
			try
			{
				bool more;
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					System.String elemName = null;
					System.String elemNS = null;
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)0], elemNS, elemName))
					{
						// Runs before ReadString for the same reason as in LAND_Typ: afterwards
						// the reader is no longer on the child's start tag.
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						// An empty <ORTNR/> child stores an empty string here, not null.
						oRTNR = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					else
					{
						// A wrong element name reports that element, and the end of input reports
						// the missing field.
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "oRTNR");
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
					        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)1], elemNS, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpVal = reader.ReadString();
						// This is the last child, so elemName and elemNS are not refreshed. The
						// check below reads the names straight from the reader.
						oRT = tmpVal;
						(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							                                                                 elemNS,
							                                                                 elemName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
							                                                            (int)0,
							                                                            "oRT");
					}
					// A third child element after ORT throws here, because decode always passes
					// true.
					if (decodeAllContent && more)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						                                                                 reader.NamespaceURI,
						                                                                 reader.LocalName);
				}
				else
				{
					// Covers an empty ORT_Typ element or one with no child elements at all.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(
					                                                            (int)0);
				}
				return more;
			}
			catch (System.Xml.XmlException e)
			{
				// Wraps XmlException into the runtime's exception type and keeps the original as
				// the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(
				                                                 e.ToString(), e);
			}
		}

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName
		    XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
		                                                              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
		                                                              "ORT_Typ");

		/// <summary>
		/// Expected child names for indices 0 and 1 in decodeContent. Their order must match the
		/// order of the field assignments there.
		/// </summary>
		protected static System.Object[] particleInfo =
		    {
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "ORTNR"),
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "ORT")
			};

		/// <summary>
		/// Writes both children in schema order, whatever the field values are, so the output
		/// always contains ORTNR and ORT.
		/// </summary>
		protected virtual void encodeContent(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			encoder.encodeStartElement("ORTNR",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			System.String tmpVal = oRTNR;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ORT",
			                           _FdbWertetabellen_v1.NS_URI,
			                           _FdbWertetabellen_v1.NS_PREFIX);
			(tmpVal) = oRT;
			encoder.encodeChars(tmpVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Same sequence as in the other types: namespaces, empty flag, attributes, then the nil
		/// check or the content.
		/// </summary>
		public virtual void decode(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool isNilled,
		    bool hasDefault
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).decodeNamespaces(
			                                                                  reader);
			// Captured before the attribute loop moves the reader onto attribute nodes.
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(
			                                                                                 reader);
			{
				bool more;
				for (more = reader.MoveToFirstAttribute(); more;
				     more = reader.MoveToNextAttribute())
				{
					System.String value1 = reader.Value;
					System.String ns = reader.NamespaceURI;
					System.String name = reader.LocalName;
					System.String prefix = reader.Prefix;
					// Skips schema-instance attributes and namespace declarations, and offers the
					// rest to decodeAttr, which ignores them.
					if (!(ns.CompareTo(
					                   "http://www.w3.org/2001/XMLSchema-instance") ==
					      0) && !(ns.CompareTo(
					                           "http://www.w3.org/2000/xmlns/") == 0))
					{
						decodeAttr(name, ns, prefix, value1, null, xbContext);
					}
				}
			}
			validateAttrs(null);
			// For a nilled element, both fields keep their previous values and the element must be
			// empty.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
				                                                              reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		    bool ignoreContent
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).encodeNamespaces(
			                                                                  encoder);
			// Adds xsi:type ORT_Typ only when the caller declares some other type. FBORT_ELEM
			// passes null, so its entries never carry xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ORT_Typ():base()
		{
		}
	}
	#endregion

	#region FBORT_ELEM (Complex Type)
	/// <summary>
	/// Wrapper that holds zero or more ORT_Typ records as ORTElement children. It behaves in the
	/// same way as FBLAND_ELEM.
	/// </summary>
	public class FBORT_ELEM : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		/// <summary>
		/// Null until first accessed or decoded. isSetORTElement reports whether it has been
		/// created.
		/// </summary>
		protected System.Collections.Generic.IList<ORT_Typ> oRTElement;

		/// <summary>
		/// Creating the list on first call means that any read through this method or the property
		/// marks the list as set.
		/// </summary>
		public System.Collections.Generic.IList<ORT_Typ> getORTElement()
		{
			if (oRTElement == null)
			{
				oRTElement = new System.Collections.Generic.List<ORT_Typ>();
			}
			return oRTElement;
		}

		public bool isSetORTElement()
		{
			return oRTElement != null;
		}

		/// <summary>
		/// Resetting to null makes encodeContent write no ORTElement children.
		/// </summary>
		public void unsetORTElement()
		{
			oRTElement = null;
		}

		public System.Collections.Generic.IList<ORT_Typ> ORTElement
		{
			get
			{
				if (oRTElement == null)
				{
					oRTElement = new System.Collections.Generic.List<ORT_Typ>();
				}
				return oRTElement;
			}
		}
		protected virtual void validateAttrs(
		    bool[] _attrPresenceFlags
		)
		{
		}

		protected virtual bool decodeAttr(
		    System.String name,
		    System.String ns,
		    System.String prefix,
		    System.String text,
		    bool[] _attrPresenceFlags,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			return false;
		}

		protected virtual void encodeAttrs(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
		}

		/// <summary>
		/// Collects ORTElement children into a new list. An empty wrapper returns false without
		/// touching the list, and a non-matching child throws, because decode passes true.
		/// </summary>
		protected virtual bool decodeContent(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool decodeAllContent
		)
		{
			try
			{
				bool more;
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					System.String elemName = null;
					System.String elemNS = null;
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					int elemCount = 0;
					// Replaces any earlier list, so repeated decodes into the same object never
					// mix entries.
					oRTElement = new System.Collections.Generic.List<ORT_Typ>();
					if (more)
					{
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						                                                             (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[(int)0],
						                                                             elemNS,
						                                                             elemName))
						{
							ORT_Typ new_ORT_Typ = new ORT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each entry reads its own attributes and its ORTNR and ORT children
							// from the shared reader before the loop moves on.
							new_ORT_Typ.decode(reader, xbContext, false, false);
							oRTElement.Add(new_ORT_Typ);
							elemCount++;
							(more) = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Ends the loop when no element follows the entry just read.
							if (!more) break;
							(elemName) = reader.LocalName;
							(elemNS) = reader.NamespaceURI;
						}
					}
					// Reports the first element after the entries that is not an ORTElement.
					if (decodeAllContent && more)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						                                                                 reader.NamespaceURI,
						                                                                 reader.LocalName);
				}
				return more;
			}
			catch (System.Xml.XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(
				                                                 e.ToString(), e);
			}
		}

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName
		    XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
		                                                              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
		                                                              "FBORT_ELEM");

		/// <summary>
		/// Single name that every list item must carry, in the schema namespace.
		/// </summary>
		protected static System.Object[] particleInfo =
		    {
			new com.objsys.xbinder.runtime.XBQualifiedName(
			                                               "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			                                               "ORTElement")
			};

		protected virtual void encodeContent(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext
		)
		{
			// Writes nothing for a null or empty list. Entries are written in list order.
			if (oRTElement != null)
			{
				System.Collections.Generic.IEnumerator<ORT_Typ> iterator = oRTElement.GetEnumerator();
				while (iterator.MoveNext())
				{
					ORT_Typ tmpValue = (ORT_Typ)iterator.Current;
					encoder.encodeStartElement("ORTElement",
					                           _FdbWertetabellen_v1.NS_URI,
					                           _FdbWertetabellen_v1.NS_PREFIX);
					// The entry fills in its content between the wrapper's start and end tags, and
					// a null entry cannot be encoded.
					tmpValue.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(
		    System.Xml.XmlTextReader reader,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    bool isNilled,
		    bool hasDefault
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).decodeNamespaces(
			                                                                  reader);
			// Taken while the reader is still on the wrapper element, before the attribute loop
			// runs.
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(
			                                                                                 reader);
			{
				bool more;
				for (more = reader.MoveToFirstAttribute(); more;
				     more = reader.MoveToNextAttribute())
				{
					System.String value1 = reader.Value;
					System.String ns = reader.NamespaceURI;
					System.String name = reader.LocalName;
					System.String prefix = reader.Prefix;
					if (!(ns.CompareTo(
					                   "http://www.w3.org/2001/XMLSchema-instance") ==
					      0) && !(ns.CompareTo(
					                           "http://www.w3.org/2000/xmlns/") == 0))
					{
						decodeAttr(name, ns, prefix, value1, null, xbContext);
					}
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
				                                                              reader);
			}
			else
			{
				// Non-nil content goes through decodeContent with decodeAllContent true, so extra
				// trailing elements are rejected.
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(
		    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext,
		    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		    bool ignoreContent
		)
		{
			((com.objsys.xbinder.runtime.XBComplexType)this).encodeNamespaces(
			                                                                  encoder);
			// Adds xsi:type FBORT_ELEM only for a differing declared type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, only xsi:nil="true" is written and the entries are skipped.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public FBORT_ELEM():base()
		{
		}
	}
	#endregion
}
