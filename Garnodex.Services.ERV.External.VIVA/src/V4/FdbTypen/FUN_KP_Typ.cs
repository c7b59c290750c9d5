/*
 * Binds a complex type made of a required KEY child, an optional choice group held in
 * FUN_KP_Typ_2, and a repeating RECHTSTATSACHE list, in that order. decode reads namespaces, the
 * empty-element flag and attributes before decodeContent reads the children in sequence and
 * rejects extras. encode adds xsi:type when needed, then writes either xsi:nil or the children in
 * the same order. decode must set elementEmpty before decodeContent runs.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_KP_Typ : XBComplexType
	{
		/// <summary>
		/// decode fills this from checkEmptyElement. When true, decodeContent reports KEY as
		/// missing.
		/// </summary>
		protected bool elementEmpty;
	
		/// <summary>
		/// Throws when KEY is unset. Use isSetKEY to test first.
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
		/// Passing null makes isSetKEY false and makes encodeContent throw.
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

	
		public FUN_KP_Typ_2 getFUN_KP_Typ_2()
		{
			if(this.fUN_KP_Typ_2 == null)
			{
				throw new XBException("field fUN_KP_Typ_2 not set");
			}
			return fUN_KP_Typ_2;
		}

		public bool isSetFUN_KP_Typ_2()
		{
			return this.fUN_KP_Typ_2 != null;
		}

		public void setFUN_KP_Typ_2(FUN_KP_Typ_2 value)
		{
			this.fUN_KP_Typ_2 = value;
		}
		public FUN_KP_Typ_2 FUN_KP_Typ_2 
		{
			get
			{
				if(this.fUN_KP_Typ_2 == null)
				{
					throw new XBException("field fUN_KP_Typ_2 not set");
				}
				return fUN_KP_Typ_2;
			}
			set
			{
			this.fUN_KP_Typ_2 = value;
			}
		}

		protected FUN_KP_Typ_2 fUN_KP_Typ_2;

	
		/// <summary>
		/// The lazy creation means isSetRECHTSTATSACHE turns true after this call even with zero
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
		/// Null and an empty list encode the same way, with no elements written.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		/// <summary>
		/// Read-only. Callers change the contents through the returned list.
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
			("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_KP_Typ");

		/// <summary>
		/// Holds KEY at index 0 and RECHTSTATSACHE at index 1. Names in the choice group are
		/// checked by FUN_KP_Typ_2.acceptsElem.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
			
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
		};

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so any non-xsi attribute is ignored.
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
					// Anything other than KEY as the first child throws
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
					// The choice group is optional. After its decode, only isEndContent is
					// checked, so the reader is not advanced a second time.
					if(moreElements && FUN_KP_Typ_2.acceptsElem(ns, localName))
					{
						this.fUN_KP_Typ_2 = new FUN_KP_Typ_2();
						this.fUN_KP_Typ_2.decode(reader, xbContext);
						moreElements = XMLStreamHelper.isEndContent(reader) == false;
						if(moreElements)
						{
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					int k0 = 0;
					// A fresh list is always assigned, replacing earlier entries, even when no
					// RECHTSTATSACHE follows.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if(moreElements)
					{
						// Repeats while the current element is RECHTSTATSACHE. It leaves the first
						// non-matching element for the check below.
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
					// Any element left after the list throws when decodeAllContent is true, which
					// is what decode passes.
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
				return moreElements;
		    }
		    catch (XmlException e)
		    {
		        // Converts XmlException into XBException, keeping the original as the inner
		        // exception.
		        throw new XBException(e.ToString(), e);
		    }
        }

		protected virtual void encodeContent(XBXmlEncoder encoder,
				XBContext xbContext)
		{
		    // KEY must be set before encoding content.
		    if(this.kEY == null)
		    {
			    throw new XBException("field kEY not set");
		    }
		    encoder.encodeStartElement
				("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    this.kEY.encode(encoder, xbContext, null, false);
		    encoder.encodeEndElement();
		    if(this.fUN_KP_Typ_2 != null)
		    {
			    this.fUN_KP_Typ_2.encode(encoder, xbContext);
		    }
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
		    // Taken before the loop below moves the reader onto attribute nodes.
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    for (bool _attrHasMore = reader.MoveToFirstAttribute();
				 _attrHasMore; _attrHasMore = reader.MoveToNextAttribute())
		    {
			    String _attrText = reader.Value;
			    String _attrNS = reader.NamespaceURI;
			    String _attrLN = reader.LocalName;
			    String _attrPrefix = reader.Prefix;
			    // Skips xsi and xmlns attributes. All remaining attributes reach decodeAttr.
			    if(_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				&& _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    {
				    decodeAttr(_attrLN, _attrNS, _attrPrefix, _attrText, null, xbContext);
			    }
		    }
		    validateAttrs(null);
		    
		    // When isNilled is true, only emptiness is asserted, and all fields stay unset.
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
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
			if(elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// In the nil path, content is skipped, so an unset KEY does not throw.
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
