/*
 * Maps an XML element whose content is one required choice to and from objects. The choice is
 * either a run of one or more ZEILE strings or a single container element.
 * KUMULIERTER_ANTRAG_Typ_1 holds that choice, using _whichField to record which branch is active.
 * KUMULIERTER_ANTRAG_Typ wraps it as the element's only content. On read, the outer decode handles
 * namespaces and attributes, and its decodeContent uses acceptsElem to check the first child
 * before handing the reader to the group's decode. On write, encode emits namespaces, an optional
 * xsi:type and either xsi:nil or the group's elements.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class KUMULIERTER_ANTRAG_Typ_1
	{
		/// <summary>
		/// None means no branch is selected; encode refuses to write anything in that state.
		/// </summary>
		public enum Choice {
			None, zEILE, container
		};
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_FdbTypen.NS_URI, "KUMULIERTER_ANTRAG_Typ_1");
		
		/// <summary>
		/// Index 0 is ZEILE and index 1 is container; acceptsElem and decode match by these
		/// indexes, so their order matters.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
		{
			new XBQualifiedName(_FdbTypen.NS_URI, "ZEILE"),
			new XBQualifiedName(_FdbTypen.NS_URI, "container")
		};
		
		/// <summary>
		/// Decides which branch is active; the field of the inactive branch may still hold data,
		/// but getters and encode ignore it.
		/// </summary>
		protected KUMULIERTER_ANTRAG_Typ_1.Choice _whichField;
		
		protected bool elementEmpty;
		
		protected IList<String> zEILE;
		
		protected Container_ELEM container;
		
		/// <summary>
		/// Lets the enclosing type test the current element before building a group: it returns
		/// true for ZEILE or container in the schema namespace, and false for anything else.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Makes ZEILE the active branch as a side effect; if another branch or none was active, it
		/// starts a fresh empty list, otherwise it returns the existing one for the caller to fill.
		/// </summary>
		public IList<String> getZEILE()
		{
			if (_whichField != KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE)
			{
				zEILE = new List<String>();
			}
			_whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE;
			return this.zEILE;
		}
		
		public bool isSetZEILE()
		{
			return this._whichField == KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE;
		}
		
		/// <summary>
		/// Clears the lines and leaves the group with no branch selected, so encode throws until a
		/// branch is chosen again.
		/// </summary>
		public void unsetZEILE()
		{
			zEILE = null;
			this._whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.None;
		}
		
		/// <summary>
		/// Unlike getZEILE, this getter never switches branches; it throws unless ZEILE is already
		/// the active branch.
		/// </summary>
		public IList<String> ZEILE
		{
			get
			{
				if (_whichField != KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE)
				{
					throw new XBException("field zEILE not set");
				}
				
				if (_whichField != KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE)
				{
					zEILE = new List<String>();
				}
				_whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE;
				return this.zEILE;
			}
		}
		
		/// <summary>
		/// Throws when container is not the active branch; returns null if setContainer was given
		/// null.
		/// </summary>
		public Container_ELEM getContainer()
		{
			if (this._whichField != KUMULIERTER_ANTRAG_Typ_1.Choice.container)
			{
				throw new XBException("field container not set");
			}
			
			return this.container;
		}
		
		public bool isSetContainer()
		{
			return this._whichField == KUMULIERTER_ANTRAG_Typ_1.Choice.container;
		}
		
		/// <summary>
		/// Switches the active branch to container; an earlier ZEILE list is left in place but no
		/// longer encoded.
		/// </summary>
		public void setContainer(Container_ELEM value)
		{
			this.container = value;
			this._whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.container;
		}
		
		public Container_ELEM Container
		{
			get
			{
				if (this._whichField != KUMULIERTER_ANTRAG_Typ_1.Choice.container)
				{
					throw new XBException("field container not set");
				}
				
				return this.container;
			}
			
			set
			{
				this.container = value;
				this._whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.container;
			}
		}
		
		public KUMULIERTER_ANTRAG_Typ_1.Choice getWhichField()
		{
			return _whichField;
		}
		
		/// <summary>
		/// Expects the reader on the group's first element and leaves it on the next content
		/// element after the group, or where no further element exists.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				String localName = null;
				String namespaceUri = null;
				localName = reader.LocalName;
				namespaceUri = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName))
				{
					int n_zeile = 0;
					zEILE = new List<string>();
					// Consumes consecutive ZEILE elements. For example, three ZEILE elements
					// followed by a container give a list of 3, and the reader stops on the
					// container for the caller to handle.
					do
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// Reads the element's text and converts it with FBString80FB.decode before
						// storing it.
						String s = FBString80FB.decode(reader.ReadString(), xbContext);
						zEILE.Add(s);
						_whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE;
						n_zeile++;
						// A false result means no further element exists at this level, which ends
						// the run.
						if (!(XMLStreamHelper.moveToContentElement(reader)))
						{
							break;
						}
						localName = reader.LocalName;
						namespaceUri = reader.NamespaceURI;
					}
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName));
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceUri, localName))
				{
					// The container branch consumes exactly one element.
					container = new Container_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					container.decode(reader, xbContext, false, false);
					_whichField = KUMULIERTER_ANTRAG_Typ_1.Choice.container;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Reached when the first element is neither ZEILE nor container; acceptsElem
					// lets callers check for this beforehand.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceUri, localName));
				}
			}
			catch (XmlException ex)
			{
				// Wraps parser errors so callers only see XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes only the active branch, as sibling elements inside whatever element the caller
		/// has opened.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == KUMULIERTER_ANTRAG_Typ_1.Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			
			switch (_whichField)
			{
				case KUMULIERTER_ANTRAG_Typ_1.Choice.zEILE:
					// At least one line is required; for example, calling getZEILE without adding
					// anything throws XBOccurrencesException with count 0.
					if (zEILE == null || zEILE.Count < 1)
					{
						throw new XBOccurrencesException((zEILE == null ? 0 : zEILE.Count));
					}
					{
						if (zEILE != null)
						{
							System.Collections.IEnumerator eiter = zEILE.GetEnumerator();
							while (eiter.MoveNext())
							{
								// Each list entry becomes its own ZEILE element, with its text
								// converted by FBString80FB.encode.
								encoder.encodeStartElement("ZEILE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
								String encStr = FBString80FB.encode((String)eiter.Current, xbContext);
								encoder.encodeChars(encStr);
								encoder.encodeEndElement();
							}
						}
					}
					break;
				case KUMULIERTER_ANTRAG_Typ_1.Choice.container:
					encoder.encodeStartElement("container", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					container.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			}
		}
	}
	
	/// <summary>
	/// Complex type whose whole content is one KUMULIERTER_ANTRAG_Typ_1 group and which carries no
	/// attributes.
	/// </summary>
	public class KUMULIERTER_ANTRAG_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_FdbTypen.NS_URI, "KUMULIERTER_ANTRAG_Typ");
		
		protected static Object[] particleInfo = new Object[]
		{
		};
		
		protected bool elementEmpty;
		
		/// <summary>
		/// Null until it is set or decoded; encodeContent and the getters throw while it is null.
		/// </summary>
		protected KUMULIERTER_ANTRAG_Typ_1 kUMULIERTER_ANTRAG_Typ_1;
		
		public KUMULIERTER_ANTRAG_Typ_1 getKUMULIERTER_ANTRAG_Typ_1()
		{
			if (kUMULIERTER_ANTRAG_Typ_1 == null)
			{
				throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
			}
			
			return this.kUMULIERTER_ANTRAG_Typ_1;
		}
		
		public bool isSetKUMULIERTER_ANTRAG_Typ_1()
		{
			return this.kUMULIERTER_ANTRAG_Typ_1 != null;
		}
		
		public void setKUMULIERTER_ANTRAG_Typ_1(KUMULIERTER_ANTRAG_Typ_1 value)
		{
			this.kUMULIERTER_ANTRAG_Typ_1 = value;
		}
		
		public KUMULIERTER_ANTRAG_Typ_1 KUMULIERTER_ANTRAG_Typ_1
		{
			get
			{
				if (kUMULIERTER_ANTRAG_Typ_1 == null)
				{
					throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
				}
				
				return this.kUMULIERTER_ANTRAG_Typ_1;
			}
			
			set
			{
				this.kUMULIERTER_ANTRAG_Typ_1 = value;
			}
		}
		
		/// <summary>
		/// No attributes are declared: validateAttrs does nothing, decodeAttr returns false for
		/// every attribute, and encodeAttrs writes nothing.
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
		/// Returns whether an element remains after the group; because the group is required, an
		/// element with no child elements throws XBOccurrencesException(0).
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool isNext;
				if (elementEmpty)
				{
					isNext = false;
				}
				else
				{
					isNext = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (isNext)
				{
					String localName = null;
					String namespaceUri = null;
					
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					if (isNext && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ_1.acceptsElem(namespaceUri, localName))
					{
						{
							// Each decode builds a new group, replacing any earlier one.
							kUMULIERTER_ANTRAG_Typ_1 = new KUMULIERTER_ANTRAG_Typ_1();
							kUMULIERTER_ANTRAG_Typ_1.decode(reader, xbContext);
							// Checks whether the group's decode stopped at the end of this
							// element's content rather than on another element.
							isNext = !XMLStreamHelper.isEndContent(reader);
						}
					}
					else if (isNext)
					{
						throw new XBUnexpectedElementException(namespaceUri, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "kUMULIERTER_ANTRAG_Typ_1");
					}
					
					// With decodeAllContent set, any element left over after the group is
					// rejected.
					if (decodeAllContent && isNext)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				
				return isNext;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kUMULIERTER_ANTRAG_Typ_1 == null)
			{
				throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
			}
			
			kUMULIERTER_ANTRAG_Typ_1.encode(encoder, xbContext);
		}
		
		/// <summary>
		/// Records whether the element is empty, then passes attributes outside the xsi and xmlns
		/// namespaces to decodeAttr; xsi:nil reaches this method through isNilled.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttr = reader.MoveToFirstAttribute();
			     hasAttr; hasAttr = reader.MoveToNextAttribute())
			{
				String val = reader.Value;
				String attrUri = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrUri.CompareTo(XBConstants.XSI_URI) != 0 && attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrUri, attrPrefix, val, null, xbContext);
				}
			}
			
			validateAttrs(null);
			
			// A nilled element must be empty; content is not decoded, so the group field stays
			// null.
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
			// xsi:type is written only when a declared type is given and differs from this type; a
			// null declared type writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" in place of the content.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", XBConstants.XSI_URI, XBConstants.XSI_PREFIX, "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
