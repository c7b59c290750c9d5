/*
 * Binds one XML complex type with a required KEY child, an optional choice group held in
 * FUN_KO_Typ_2, and a repeating RECHTSTATSACHE list, in that order. decode handles namespaces, the
 * empty-element flag and attributes, then hands the children to decodeContent. decodeContent walks
 * the children in schema order and rejects anything left over. encode writes an optional xsi:type
 * and then either xsi:nil or the children in the same order. elementEmpty is written by decode and
 * read by decodeContent, so decode must run first.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_KO_Typ : XBComplexType
	{
		/// <summary>
		/// Set in decode before decodeContent reads it. When true, decodeContent scans no children
		/// and fails because KEY is required.
		/// </summary>
		protected bool elementEmpty;
	
		/// <summary>
		/// Throws instead of returning null, so call isSetKEY to test without an exception.
		/// </summary>
		public KEY_FUN_Typ getKEY()
		{
			if(this.kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return this.kEY != null;
		}

		/// <summary>
		/// Accepts null, which leaves isSetKEY false and makes encodeContent throw.
		/// </summary>
		public void setKEY(KEY_FUN_Typ value)
		{
			this.kEY = value;
		}
		public KEY_FUN_Typ KEY 
		{
			get
			{
				if(this.kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set
			{
			this.kEY = value;
			}
		}

		protected KEY_FUN_Typ kEY;

	
		public FUN_KO_Typ_2 getFUN_KO_Typ_2()
		{
			if(this.fUN_KO_Typ_2 == null)
			{
				throw new XBException("field fUN_KO_Typ_2 not set");
			}
			return fUN_KO_Typ_2;
		}

		public bool isSetFUN_KO_Typ_2()
		{
			return this.fUN_KO_Typ_2 != null;
		}

		public void setFUN_KO_Typ_2(FUN_KO_Typ_2 value)
		{
			this.fUN_KO_Typ_2 = value;
		}
		public FUN_KO_Typ_2 FUN_KO_Typ_2 
		{
			get
			{
				if(this.fUN_KO_Typ_2 == null)
				{
					throw new XBException("field fUN_KO_Typ_2 not set");
				}
				return fUN_KO_Typ_2;
			}
			set
			{
			this.fUN_KO_Typ_2 = value;
			}
		}

		protected FUN_KO_Typ_2 fUN_KO_Typ_2;

	
		/// <summary>
		/// Creating the list here makes isSetRECHTSTATSACHE true even while the list has no
		/// entries.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if(this.rECHTSTATSACHE == null)
			{
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Returns to null. Encoding then writes no RECHTSTATSACHE elements, exactly as an empty
		/// list does.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		/// <summary>
		/// There is no setter. Callers add to or remove from the returned list.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE 
		{
			get
			{
				if(this.rECHTSTATSACHE == null)
				{
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;



		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
			("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_KO_Typ");

		/// <summary>
		/// Index 0 matches KEY and index 1 matches RECHTSTATSACHE. Names in the choice group are
		/// tested through FUN_KO_Typ_2.acceptsElem instead.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
			
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
		};

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// No attributes are declared. Every attribute that decode passes here returns false and is
		/// dropped.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns,
				String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
				XBContext xbContext)
		{
		}

	    protected virtual bool decodeContent(XmlTextReader reader,
				XBContext xbContext, bool decodeAllContent)
        {
		    try
		    {

			    bool moreElements;
                if(elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if(moreElements)
				{
					String localName = null;
					String ns = null;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
					// The first child must be KEY. Any other element throws
					// XBUnexpectedElementException.
					if(moreElements && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[0], ns, localName))
					{
						this.kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kEY.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if(moreElements)
						{
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if(moreElements)
						{
							throw new XBUnexpectedElementException(ns, localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					// FUN_KO_Typ_2.decode already moves to the next content element when it
					// finishes, so only isEndContent is checked here. Another move would step past
					// the following sibling.
					if(moreElements && FUN_KO_Typ_2.acceptsElem(ns, localName))
					{
						this.fUN_KO_Typ_2 = new FUN_KO_Typ_2();
						this.fUN_KO_Typ_2.decode(reader, xbContext);
						moreElements = XMLStreamHelper.isEndContent(reader) == false;
						if(moreElements)
						{
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					int k0 = 0;
					// The list is always replaced, even when no entries follow. After decode,
					// isSetRECHTSTATSACHE is true and any earlier entries are gone.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if(moreElements)
					{
						// Consumes consecutive RECHTSTATSACHE elements. It stops at the first
						// other name with moreElements still true.
						while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, localName))
						{
							RECHTSTATSACHE_Typ valueRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							valueRECHTSTATSACHE.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(valueRECHTSTATSACHE);
							k0++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if(moreElements == false)
							{
								break;
							}
							else
							{
							    localName = reader.LocalName;
							    ns = reader.NamespaceURI;
							}
						}
					}
					// decode passes true here. For KEY, RECHTSTATSACHE, KEY, the loop stops at the
					// second KEY, and this line throws for it.
					if(decodeAllContent & moreElements)
					{
						throw new XBUnexpectedElementException(
								reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				// Reports whether the reader stopped on another element. decode ignores the value.
				return moreElements;
		    }
		    catch (XmlException e)
		    {
		        // Wraps reader errors so callers only need to catch XBException.
		        throw new XBException(e.ToString(), e);
		    }
        }

		protected virtual void encodeContent(XBXmlEncoder encoder,
				XBContext xbContext)
		{
		    if(this.kEY == null)
		    {
			    throw new XBException("field kEY not set");
		    }
		    encoder.encodeStartElement
				("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    this.kEY.encode(encoder, xbContext, null, false);
		    encoder.encodeEndElement();
		    if(this.fUN_KO_Typ_2 != null)
		    {
			    this.fUN_KO_Typ_2.encode(encoder, xbContext);
		    }
		    // A null list and an empty list both produce no elements.
		    if(this.rECHTSTATSACHE != null)
		    {
			    foreach(RECHTSTATSACHE_Typ valueRECHTSTATSACHE in rECHTSTATSACHE)
			    {
					encoder.encodeStartElement
							("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					valueRECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
				
		    }
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	    {
            decodeNamespaces(reader);
		    // Read while the reader is still on the element node, before the loop below moves it
		    // onto attributes.
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    for (bool _attrHasMore = reader.MoveToFirstAttribute();
				 _attrHasMore; _attrHasMore = reader.MoveToNextAttribute())
		    {
			    String _attrText = reader.Value;
			    String _attrNS = reader.NamespaceURI;
			    String _attrLN = reader.LocalName;
			    String _attrPrefix = reader.Prefix;
			    // xsi and xmlns attributes are skipped. All others go to decodeAttr with no
			    // presence flags.
			    if(_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				&& _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    {
				    decodeAttr(_attrLN, _attrNS, _attrPrefix, _attrText, null, xbContext);
			    }
		    }
		    validateAttrs(null);
		    
		    // A nilled element must be empty. Its content is not decoded, so KEY stays unset.
		    if(isNilled)
		    {
			    XMLStreamHelper.assertEmptyElement(reader);
		    }
		    else
		    {
		        decodeContent(reader, xbContext, true);
		    }
	    }

		public virtual void encode(XBXmlEncoder encoder,
				XBContext xbContext, XBQualifiedName elemDeclType,
				bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type.
			if(elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" after the attributes and returns. KEY is therefore not
			// required in this path.
			if(ignoreContent)
			{
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
			        "xsi", "true");
			    return;
			}
			this.encodeContent(encoder, xbContext);
		}

	}
}
