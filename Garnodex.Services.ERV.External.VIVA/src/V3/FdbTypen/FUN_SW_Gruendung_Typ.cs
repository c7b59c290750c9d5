/*
 * Maps one XML complex type to an object and back: a required KEY child, a required
 * FUN_FUNKTIONSDATEN child and zero or more RECHTSTATSACHE children, in that order. Reading starts
 * in decode, which records whether the element is empty and scans its attributes, then hands over
 * to decodeContent. decodeContent walks the children in schema order and passes each to its own
 * type's decode. Writing starts in encode, which adds namespaces and an optional xsi:type, then
 * encodeContent emits the children in the same order. The getters throw when a required child is
 * unset, so callers test with the isSet methods first.
 */
using System;

using System.Collections.Generic;


using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_SW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// encode compares the caller's declared element type with this name to decide whether an
		/// xsi:type attribute must be written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SW_Gruendung_Typ");
		
		/// <summary>
		/// Expected child names in schema order, indexed by decodeContent: 0 is KEY, 1 is
		/// FUN_FUNKTIONSDATEN, 2 is RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo = new Object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		/// <summary>
		/// Set by decode before any child is read. When it is true, decodeContent finds no children
		/// and throws, because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// A null value means unset, which makes the getter, the KEY property and encodeContent
		/// throw.
		/// </summary>
		protected KEY_FUN_Gruendung_Typ kEY;

		public KEY_FUN_Gruendung_Typ getKEY() 
		{
			if (kEY == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY() 
		{
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value) 
		{
			kEY = value;
		}

		/// <summary>
		/// The setter accepts null, which puts KEY back to unset.
		/// </summary>
		public KEY_FUN_Gruendung_Typ KEY 
		{
			get 
			{
				if (kEY == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				}
				return kEY;
			}
			set 
			{
				kEY = value;
			}
		}
		
		/// <summary>
		/// This is a required second child, handled like KEY: null means unset.
		/// </summary>
		protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;

		public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN() 
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() 
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value) 
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN 
		{
			get 
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set 
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}
		
		/// <summary>
		/// A null list and an empty list both encode to no RECHTSTATSACHE elements, but
		/// isSetRECHTSTATSACHE tells them apart.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Creates an empty list on first call, so isSetRECHTSTATSACHE is true after any call.
		/// Items are added through the returned list.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() 
		{
			if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> (); }
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() 
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// After this call, encodeContent writes no RECHTSTATSACHE elements and the next get
		/// creates a fresh list.
		/// </summary>
		public void unsetRECHTSTATSACHE() 
		{
			rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE 
		{
			get 
			{
				if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> (); }
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}



		/// <summary>
		/// Returns false for every attribute, so decode ignores any attribute outside the xsi and
		/// xmlns namespaces.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, 
		                                  System.String ns, 
		                                  System.String prefix, 
		                                  System.String text, 
		                                  bool[] _attrPresenceFlags, 
		                                  com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}



		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                                   com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}



		/// <summary>
		/// Returns whether content remains after the known children. Example: KEY,
		/// FUN_FUNKTIONSDATEN and two RECHTSTATSACHE elements give a list of two. An XmlException
		/// from the reader is rethrown wrapped in XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, 
		                                     com.objsys.xbinder.runtime.XBContext xbContext, 
		                                     bool decodeAllContent)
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
					string name = null;
					string ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// KEY must be the first child. Any other name stops decoding with
					// XBUnexpectedElementException.
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name))
					{
						this.kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
						}
					}
					// FUN_FUNKTIONSDATEN must follow KEY directly. If nothing follows KEY, the
					// occurrences exception names the missing field.
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name))
					{
						this.fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}
					int rECHTSTATSACHECount = 0;
					// A fresh list replaces any earlier one, so a reused object keeps no old
					// items. The field is also non-null even when no item is read.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (more)
					{
						// Consumes consecutive RECHTSTATSACHE elements. The update part re-reads
						// name and ns, and the break at end of content skips that update.
						for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name); name = reader.LocalName, ns = reader.NamespaceURI)
						{
							RECHTSTATSACHE_Gruendung_Typ item0 = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item0.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item0);
							rECHTSTATSACHECount++;
							more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (more == false)
							{
								break;
							}
						}
					}
					// decode passes decodeAllContent as true, so any element left after the
					// RECHTSTATSACHE run is rejected.
					if (decodeAllContent & more)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element, or one without child elements, fails here because KEY is
					// required.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return more;
			}
			catch (XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}



		/// <summary>
		/// A missing KEY throws before anything is written. A missing FUN_FUNKTIONSDATEN throws
		/// after KEY has already gone to the encoder.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                                     com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			
			encoder.encodeStartElement("KEY", 
			                           _FdbTypen.NS_URI, 
			                           _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			}
			
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", 
			                           _FdbTypen.NS_URI, 
			                           _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// Each item is wrapped in its own RECHTSTATSACHE element, in list order.
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ sRECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", 
					                           _FdbTypen.NS_URI, 
					                           _FdbTypen.NS_PREFIX);
					sRECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}



		/// <summary>
		/// Emptiness is checked while the reader is still on the element node. Then every attribute
		/// not in the xsi or xmlns namespaces goes to decodeAttr. If isNilled is true, the element
		/// must be empty; otherwise all content is decoded. hasDefault is not used.
		/// </summary>
		public virtual void decode(XmlTextReader reader, 
		                           com.objsys.xbinder.runtime.XBContext xbContext, 
		                           bool isNilled, 
		                           bool hasDefault)
		{
			decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			
			/* assign values from element attributes to struct fields */
			bool more = reader.MoveToFirstAttribute();
			while (more)
			{
				string value1 = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, ns, prefix, value1, null, xbContext);
				}
				more = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}



		/// <summary>
		/// When ignoreContent is true, xsi:nil="true" is written and no children. A null
		/// elemDeclType writes no xsi:type.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                           com.objsys.xbinder.runtime.XBContext xbContext, 
		                           com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
		                           bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			/* write xsi:type attribute if applicable */
			if (elemDeclType != null && false == XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			/* write attributes */
			this.encodeAttrs(encoder, xbContext);
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", 
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi",
				                   "true");
			}
			else 
			{
				this.encodeContent(encoder, xbContext);
			}
		}

	}
	
}
