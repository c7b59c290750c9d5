/*
 * Maps one XML complex type, named by XSD_TYPE in the FBTypen namespace, to an object and back.
 * The object holds a required KEY, a required FUN_FUNKTIONSDATEN and zero or more RECHTSTATSACHE
 * children. Reading starts in decode, which records whether the element is empty, skips xsi and
 * xmlns attributes and hands over to decodeContent. decodeContent walks the children in the order
 * given by particleInfo and lets each child object decode itself from the same reader. Writing
 * runs the other way: encode emits xsi:type or xsi:nil as needed, then encodeContent writes the
 * three element kinds in the same fixed order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_PR_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PR_Gruendung_Typ");

		/// <summary>
		/// decodeContent reads these by index in element order: 0 is KEY, 1 is FUN_FUNKTIONSDATEN,
		/// 2 is RECHTSTATSACHE. Reordering the entries changes which name each step expects.
		/// </summary>
		protected static object[] particleInfo = new object[]
		{
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
		};

		/// <summary>
		/// decode sets this before it calls decodeContent. When it is true, decodeContent treats
		/// the element as childless and throws an occurrence error, because KEY is required.
		/// </summary>
		protected bool elementEmpty;

		protected KEY_FUN_Gruendung_Typ kEY; /* required */

		protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN; /* required */

		/// <summary>
		/// Null means not set. The getters create an empty list on first use, so merely reading
		/// RECHTSTATSACHE makes isSetRECHTSTATSACHE return true even if nothing is added.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws XBException instead of returning null; check isSetKEY first when the value may be
		/// missing, for example on an instance built in code and not yet filled.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (this.kEY == null)
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			return this.kEY;
		}

		public bool isSetKEY()
		{
			return (this.kEY != null);
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			this.kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (this.kEY == null)
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				return this.kEY;
			}
			set
			{
				this.kEY = value;
			}
		}

		public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN()
		{
			if (this.fUN_FUNKTIONSDATEN == null)
				throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			return this.fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (this.fUN_FUNKTIONSDATEN != null);
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PR_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (this.fUN_FUNKTIONSDATEN == null)
					throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
				return this.fUN_FUNKTIONSDATEN;
			}
			set
			{
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (this.rECHTSTATSACHE == null)
				this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			return this.rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return (this.rECHTSTATSACHE != null);
		}

		/// <summary>
		/// After this, and also with an empty list, encodeContent writes no RECHTSTATSACHE element
		/// at all.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (this.rECHTSTATSACHE == null)
					this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				return this.rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether a further start element follows the parsed children; decode passes
		/// decodeAllContent true, which turns such a leftover element into an error. Example: KEY
		/// followed directly by RECHTSTATSACHE fails the second step and throws
		/// XBUnexpectedElementException naming RECHTSTATSACHE.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool startElementRead;
				if (this.elementEmpty == true)
					startElementRead = false;
				else
					startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (startElementRead == true)
				{
					string local = null;
					string ns = null;
					local = reader.LocalName;
					ns = reader.NamespaceURI;
					if (startElementRead == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, local) == true)
					{
						this.kEY = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kEY.decode(reader, xbContext, false, false);
						// Moves past the decoded child. If no further element is found, the
						// FUN_FUNKTIONSDATEN step below throws XBOccurrencesException for that
						// field.
						startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (startElementRead == true)
						{
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (startElementRead == true)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(0, "kEY");
					}
					if (startElementRead == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, local) == true)
					{
						this.fUN_FUNKTIONSDATEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_PR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (startElementRead == true)
						{
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (startElementRead == true)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, local);
						throw new com.objsys.xbinder.runtime.XBOccurrencesException
								(0, "fUN_FUNKTIONSDATEN");
					}
					int RECHTSTATSACHE_occurrences = 0;
					// Whenever decoding gets this far, the list is replaced, so earlier items are
					// dropped and the list is set afterwards, possibly empty.
					this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if (startElementRead == true)
					{
						// Consumes consecutive RECHTSTATSACHE elements, stopping at the first
						// other name or at the end of content; no upper bound is applied.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, local) == true)
						{
							RECHTSTATSACHE_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							element.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(element);
							RECHTSTATSACHE_occurrences++;
							startElementRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (startElementRead == false)
								break;
							local = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (decodeAllContent == true && startElementRead == true)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException
								(reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException
							(0);
				return startElementRead;
			}
			catch (System.Xml.XmlException e)
			{
				// Parse errors from the reader reach callers as XBException, with the original
				// exception kept as the inner one.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Each required field is checked just before it is written, so a null
			// FUN_FUNKTIONSDATEN is found only after KEY has already gone to the encoder.
			if (kEY == null) throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			encoder.encodeStartElement("KEY", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.getKEY().encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null) throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.getFUN_FUNKTIONSDATEN().encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
			encoder.encodeEndElement();
			if (this.rECHTSTATSACHE != null)
			{
				System.Collections.Generic.IEnumerator<RECHTSTATSACHE_Gruendung_Typ> elemList1 = this.getRECHTSTATSACHE().GetEnumerator();
				while (elemList1.MoveNext())
				{
					RECHTSTATSACHE_Gruendung_Typ curElement = (RECHTSTATSACHE_Gruendung_Typ)elemList1.Current;
					encoder.encodeStartElement("RECHTSTATSACHE", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					curElement.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// elementEmpty is captured before the attribute loop and read later by decodeContent.
		/// Attributes outside the xsi and xmlns namespaces go to decodeAttr, which accepts none
		/// here. A nilled element must be empty and returns without decoding any children.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			bool boolRead = reader.MoveToFirstAttribute();
			while (boolRead == true)
			{
				string tmp = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, ns, prefix, tmp, null, xbContext);
				}
				boolRead = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			if (isNilled == true)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Attributes are written before encodeContent so that they belong to the start tag.
		/// xsi:type is added only when a declared type is given and it differs from XSD_TYPE. With
		/// ignoreContent true the element is marked nil and encodeContent is skipped, so missing
		/// required fields raise no error.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			if (elemDeclType != null && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ.XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ.XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent == true)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
				this.encodeContent(encoder, xbContext);
		}
	}
}
