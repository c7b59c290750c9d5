using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/// <summary>
	/// Content sequence: a required KEY, a required FUN_FUNKTIONSDATEN, then any number of
	/// RECHTSTATSACHE entries, including none.
	/// </summary>
	public class FUN_IN_Gruendung_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Gruendung_Typ");

		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;
		/// <summary>
		/// Null means not set. The getter and the property create an empty list when asked, so just
		/// reading them makes isSetRECHTSTATSACHE return true.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		/** <summary>Property: KEY</summary> 
		<remarks>n/a</remarks> 
		<returns>A KEY_FUN_Gruendung_Typ object, exception XBException thrown if field not available</returns>*/
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return this.kEY;
		}

		/** <summary>Check property: KEY</summary> 
		<remarks>n/a</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetKEY()
		{
			return !(kEY == null);
		}

		/** <summary>Set property: KEY</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			this.kEY = value;
		}

		/** <summary>Property: KEY</summary> 
		<remarks>n/a</remarks> 
		<returns>A KEY_FUN_Gruendung_Typ object, exception XBException thrown if field not available</returns>*/
		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return this.kEY;
			}

			set
			{
				this.kEY = value;
			}
		}

		/** <summary>Property: FUN_FUNKTIONSDATEN</summary> 
		<remarks>n/a</remarks> 
		<returns>A FU_DKZ10_IN_Typ object, exception XBException thrown if field not available</returns>*/
		public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return this.fUN_FUNKTIONSDATEN;
		}

		/** <summary>Check property: FUN_FUNKTIONSDATEN</summary> 
		<remarks>n/a</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return !(fUN_FUNKTIONSDATEN == null);
		}

		/** <summary>Set property: FUN_FUNKTIONSDATEN</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IN_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		/** <summary>Property: FUN_FUNKTIONSDATEN</summary> 
		<remarks>n/a</remarks> 
		<returns>A FU_DKZ10_IN_Typ object, exception XBException thrown if field not available</returns>*/
		public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return this.fUN_FUNKTIONSDATEN;
			}

			set
			{
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		/** <summary>Property: RECHTSTATSACHE</summary> 
		<remarks>n/a</remarks> 
		<returns>A RECHTSTATSACHE_Gruendung_Typ list object</returns>*/
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			// Creates the list on first access so callers can Add to it directly; the list
			// returned is the stored one, not a copy.
			if (this.rECHTSTATSACHE == null)
			{
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return this.rECHTSTATSACHE;
		}

		/** <summary>Check property: RECHTSTATSACHE</summary>
		<remarks/>
		<returns>
		Returns true if field available</returns> */
		public bool isSetRECHTSTATSACHE()
		{
			return (this.rECHTSTATSACHE != null);
		}

		/** <summary>Unset property: RECHTSTATSACHE</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		/** <summary>Property: RECHTSTATSACHE</summary> 
		<remarks>n/a</remarks> 
		<returns>A RECHTSTATSACHE_Gruendung_Typ list object</returns>*/
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (this.rECHTSTATSACHE == null)
				{
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}

		/** <summary>Validate mandatory attributes for FUN_IN_Gruendung_Typ</summary> 
		<returns>Nothing, exception thrown if validation fails</returns>*/
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/** <summary>Decode FUN_IN_Gruendung_Typ attribute</summary> 
		<param name='name'>Attribute name</param> 
		<param name='ns'>Namespace URI</param> 
		<param name='prefix'>Namespace prefix</param> 
		<param name='text'>Attribute text</param> 
		<param name='_attrPresenceFlags'>Flags to track the presence of mandatory attributes</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>True or False, based on whether or not attribute is parsed</returns>*/
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/** <summary>Encode attributes for FUN_IN_Gruendung_Typ</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>N/A</returns>*/
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			return;
		}

		/** <summary>Decode FUN_IN_Gruendung_Typ content</summary> 
		<param name='reader'>Input XmlReader</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='decodeAllContent'>True or False</param> 
		<returns>True or False if moveToContentElement</returns>*/
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveErr;
				if (elementEmpty)
				{
					moveErr = false;
				}
				else
				{
					moveErr = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveErr)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					// KEY must come first; a different element, or no content at all, throws
					// before any later part is read.
					if (moveErr && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
					{
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// The nested decode leaves the reader at the child's end, so the reader
						// has to be moved on to the next element before the next name check.
						moveErr = XMLStreamHelper.moveToContentElement(reader);
						if (moveErr)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (moveErr)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}

					if (moveErr && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
					{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						moveErr = XMLStreamHelper.moveToContentElement(reader);
						if (moveErr)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (moveErr)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}
					int ctr = 0;

					// Replaced on every decode, so entries from an earlier decode on the same
					// object are dropped, and after decode the list is set even if it is empty.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (moveErr)
					{
						// There is no upper limit and zero matches is allowed, unlike TXTVERTR in
						// FU_DKZ10_IN_Typ.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], uri, localName))
						{
							RECHTSTATSACHE_Gruendung_Typ __recHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							__recHTSTATSACHE.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(__recHTSTATSACHE);
							ctr++;
							moveErr = XMLStreamHelper.moveToContentElement(reader);
							if (!moveErr)
							{
								break;
							}
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						} // while
					} // end if

					// Anything after the RECHTSTATSACHE run, such as an element with a different
					// name, ends up here as unexpected when the whole content is being decoded.
					if (decodeAllContent & moveErr)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moveErr;
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/** <summary>Encode content of FUN_IN_Gruendung_Typ</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>N/A</returns>*/
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			// KEY and FUN_FUNKTIONSDATEN are encoded in schema order and checked for null one at a
			// time, so a missing second field throws after KEY has already been written.
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null or empty list writes no RECHTSTATSACHE elements, which the schema allows
			// because they are optional.
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ arrayRef in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					arrayRef.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/** <summary>Decode complexType from XmlReader stream</summary> 
		<param name='reader'>Input XmlReader</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='isNilled'>boolean packaged in object</param> 
		<param name='hasDefault'>boolean value</param> 
		<returns>n/a</returns>*/
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs=reader.MoveToFirstAttribute();
			while (moreAttrs)
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				moreAttrs=reader.MoveToNextAttribute();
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

		/** <summary>Encode complexType</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='elemDeclType'>Null for complexType objects</param> 
		<param name='ignoreContent'>N/a</param> 
		<returns>N/a</returns>*/
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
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
}
