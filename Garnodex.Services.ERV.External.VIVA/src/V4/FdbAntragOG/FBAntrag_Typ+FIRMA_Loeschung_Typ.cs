/*
 * Maps two XML schema types from the FBAntragOG namespace to objects and back, using the XBinder
 * runtime. FBAntrag_Typ holds two attributes plus a fixed sequence of optional child elements and
 * repeatable child lists. FIRMA_Loeschung_Typ holds a list of RECHTSTATSACHE entries that must
 * have at least one element. In both classes, decode reads the namespaces, records whether the
 * element is empty, sends each ordinary attribute to decodeAttr, runs validateAttrs and then
 * decodeContent, which walks the child elements in the order held in particleInfo. encode mirrors
 * this: namespaces, an optional xsi:type, attributes, and then either the content or xsi:nil.
 */
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG
{
	/// <summary>
	/// Binds the FBAntrag_Typ complex type. Scalar attributes carry separate set flags, object
	/// children use null to mean "absent", and lists are created lazily. Decoding replaces the
	/// children that it reads.
	/// </summary>
	public class FBAntrag_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FBAntrag_Typ");
		/// <summary>
		/// Holds the FNR attribute value. It is only meaningful while _set_fNR is true, because the
		/// flag, not the value, decides whether getters return it and whether encodeAttrs writes
		/// it.
		/// </summary>
		protected System.String fNR;
		protected bool _set_fNR;
		protected System.String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Set by decode before decodeContent runs. When it is true, decodeContent treats the
		/// element as having no children and skips all child parsing.
		/// </summary>
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Typ fIRMA;
		protected FUN_Typ fUNKTION;
		/// <summary>
		/// Stays null until a getter, the property or decodeContent creates it.
		/// isSetZWEIGNIEDERLASSUNG reports only whether the list exists, not whether it has
		/// entries.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> pERSON;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		/// <summary>
		/// Throws instead of returning null while the flag is clear. After setFNR(null), the flag
		/// is set, so this returns null without throwing.
		/// </summary>
		public System.String getFNR()
		{
			if (!_set_fNR)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
			}
			return fNR;
		}

		public bool isSetFNR()
		{
			return _set_fNR;
		}

		public void  setFNR(System.String value)
		{
			fNR = value;
			_set_fNR = true;
		}

		/// <summary>
		/// The parameterless overload only clears the flag. The old string stays in the field, but
		/// getFNR then throws and encodeAttrs no longer writes FNR.
		/// </summary>
		public void  setFNR()
		{
			_set_fNR = false;
		}

		/// <summary>
		/// Same rules as getFNR and setFNR(value): reading an unset value throws, and assigning any
		/// value, null included, marks it as set.
		/// </summary>
		public System.String FNR
		{
			get
			{
				if (!_set_fNR)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
				}
				return fNR;
			}
			
			set
			{
				fNR = value;
				_set_fNR = true;
			}
			
		}

		/// <summary>
		/// Follows the same flag rules as FNR. The decoded text is stored raw, without the FBFNR
		/// conversion that FNR goes through.
		/// </summary>
		public System.String getPRUEFSUMME()
		{
			if (!_set_pRUEFSUMME)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}

		public bool isSetPRUEFSUMME()
		{
			return _set_pRUEFSUMME;
		}

		public void  setPRUEFSUMME(System.String value)
		{
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}

		public void  setPRUEFSUMME()
		{
			_set_pRUEFSUMME = false;
		}

		public System.String PRUEFSUMME
		{
			get
			{
				if (!_set_pRUEFSUMME)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			
			set
			{
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
			
		}

		/// <summary>
		/// Object children have no separate flag. Passing null to the setter makes the field unset
		/// again, and the getter then throws.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
		{
			if (sACHVERHALT == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}

		public bool isSetSACHVERHALT()
		{
			return sACHVERHALT != null;
		}

		public void  setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value)
		{
			sACHVERHALT = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT
		{
			get
			{
				if (sACHVERHALT == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			
			set
			{
				sACHVERHALT = value;
			}
			
		}

		public FIRMA_Typ getFIRMA()
		{
			if (fIRMA == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
			}
			return fIRMA;
		}

		public bool isSetFIRMA()
		{
			return fIRMA != null;
		}

		public void  setFIRMA(FIRMA_Typ value)
		{
			fIRMA = value;
		}

		public FIRMA_Typ FIRMA
		{
			get
			{
				if (fIRMA == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			
			set
			{
				fIRMA = value;
			}
			
		}

		public FUN_Typ getFUNKTION()
		{
			if (fUNKTION == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}

		public bool isSetFUNKTION()
		{
			return fUNKTION != null;
		}

		public void  setFUNKTION(FUN_Typ value)
		{
			fUNKTION = value;
		}

		public FUN_Typ FUNKTION
		{
			get
			{
				if (fUNKTION == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}
			
			set
			{
				fUNKTION = value;
			}
			
		}

		/// <summary>
		/// Creates an empty list on first access. Merely reading it makes isSetZWEIGNIEDERLASSUNG
		/// return true, but encodeContent writes nothing for an empty list.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG()
		{
			if (zWEIGNIEDERLASSUNG == null)
			{
				zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}

		public bool isSetZWEIGNIEDERLASSUNG()
		{
			return zWEIGNIEDERLASSUNG != null;
		}

		/// <summary>
		/// After this call, the next getter call creates a new empty list, so references to the old
		/// list no longer affect this object.
		/// </summary>
		public void  unsetZWEIGNIEDERLASSUNG()
		{
			zWEIGNIEDERLASSUNG = null;
		}

		/// <summary>
		/// There is no setter, so callers fill the list through the returned reference.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG
		{
			get
			{
				if (zWEIGNIEDERLASSUNG == null)
				{
					zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}
			
		}

		/// <summary>
		/// Same lazy creation as ZWEIGNIEDERLASSUNG: the first read makes isSetPERSON true even
		/// though the list is empty.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> getPERSON()
		{
			if (pERSON == null)
			{
				pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
			}
			return pERSON;
		}

		public bool isSetPERSON()
		{
			return pERSON != null;
		}

		public void  unsetPERSON()
		{
			pERSON = null;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> PERSON
		{
			get
			{
				if (pERSON == null)
				{
					pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
				}
				return pERSON;
			}
			
		}

		/// <summary>
		/// Optional last child. Like the other object fields, it throws on read while null.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
		{
			if (kUMULIERTER_ANTRAG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
			}
			return kUMULIERTER_ANTRAG;
		}

		public bool isSetKUMULIERTER_ANTRAG()
		{
			return kUMULIERTER_ANTRAG != null;
		}

		public void  setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
		{
			kUMULIERTER_ANTRAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
		{
			get
			{
				if (kUMULIERTER_ANTRAG == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
				}
				return kUMULIERTER_ANTRAG;
			}
			
			set
			{
				kUMULIERTER_ANTRAG = value;
			}
			
		}
		/// <summary>
		/// Qualified child names in schema order. decodeContent addresses them by index 0 to 5, so
		/// the order must stay in step with the checks there and with encodeContent.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SACHVERHALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMA"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FUNKTION"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ZWEIGNIEDERLASSUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PERSON"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KUMULIERTER_ANTRAG")};
		
		/// <summary>
		/// Nothing is checked here. decode passes null for the presence flags, so an override must
		/// tolerate a null array.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Matches local name and namespace exactly with ordinal string comparison. FNR is
		/// converted by FBFNR.decode, and PRUEFSUMME is kept as given. It returns false for any
		/// other attribute, and decode ignores that result, so unknown attributes are dropped
		/// silently.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") == 0)
			{
				fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Writes only the attributes whose flag is set. Example: after setFNR(x) then setFNR(),
		/// nothing is written for FNR even though fNR still holds x.
		/// </summary>
		protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_fNR)
			{
				System.String _FNR_text_ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX, _FNR_text_);
			}
			if (_set_pRUEFSUMME)
			{
				System.String _PRUEFSUMME_text_ = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX, _PRUEFSUMME_text_);
			}
		}
		
		/// <summary>
		/// Walks the children as a strict sequence. Each single child is checked once at its
		/// position, and each list consumes a run of equal names. An element in the wrong order is
		/// not matched at its own position and stays current. It is then reported at the end when
		/// decodeAllContent is true. The method returns true if an unconsumed element remains.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// For an empty element, the reader is not moved at all, and every child field
				// keeps its previous value.
				bool bContent = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (bContent)
				{
					System.String curElemName = reader.LocalName;
					System.String curElemNamespace = reader.NamespaceURI;
					// After consuming a child, the reader moves to the next element and the
					// current name is refreshed, so the next check compares against the right
					// element.
					if (bContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], curElemNamespace, curElemName))
					{
						sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (bContent)
						{
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					if (bContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], curElemNamespace, curElemName))
					{
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (bContent)
						{
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					if (bContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], curElemNamespace, curElemName))
					{
						fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (bContent)
						{
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					int occurs = 0;
					// The list is replaced by a new one whenever the element has child content, so
					// entries from an earlier decode or from callers are discarded even if no
					// ZWEIGNIEDERLASSUNG follows.
					zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
					if (bContent)
					{
						// Consumes consecutive matching elements. Example: ZWEIGNIEDERLASSUNG,
						// ZWEIGNIEDERLASSUNG, PERSON gives two list entries and leaves PERSON
						// current for the next loop.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], curElemNamespace, curElemName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							obj.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(obj);
							occurs++;
							bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// At the end of the content, the loop stops with bContent false, so
							// later checks and the final unexpected-element test are skipped.
							if (!bContent)
								break;
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					occurs = 0;
					// PERSON is reset the same way, even when the run of ZWEIGNIEDERLASSUNG
					// elements ended the content.
					pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
					if (bContent)
					{
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], curElemNamespace, curElemName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							obj.decode(reader, xbContext, false, false);
							pERSON.Add(obj);
							occurs++;
							bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!bContent)
								break;
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					// Once this optional last child is read, there is nothing left to match, so
					// any further element is caught by the check below.
					if (bContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], curElemNamespace, curElemName))
					{
						kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					// Example: FIRMA, SACHVERHALT. SACHVERHALT does not match at index 0, FIRMA is
					// consumed at index 1, and SACHVERHALT is still current here, so the exception
					// names it. The non-short-circuit & evaluates both operands, with the same
					// boolean result.
					if (decodeAllContent & bContent)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return bContent;
			}
			catch (System.Xml.XmlException ex)
			{
				// Wraps reader errors so callers only need to handle the runtime's own exception
				// type. The original exception is kept as the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes children in the same order that decodeContent expects, so the output decodes back
		/// to the same fields. Null fields and empty lists produce no elements.
		/// </summary>
		protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null)
			{
				encoder.encodeStartElement("FIRMA", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fUNKTION != null)
			{
				encoder.encodeStartElement("FUNKTION", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
				fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (zWEIGNIEDERLASSUNG != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ _i_zWEIGNIEDERLASSUNG in zWEIGNIEDERLASSUNG)
				{
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
					_i_zWEIGNIEDERLASSUNG.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (pERSON != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ _i_pERSON in pERSON)
				{
					encoder.encodeStartElement("PERSON", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
					_i_pERSON.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (kUMULIERTER_ANTRAG != null)
			{
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		
		/// <summary>
		/// The empty-element test is recorded before the attribute loop, and decodeContent later
		/// reads it. Attributes in the XML Schema instance and xmlns namespaces are skipped, so
		/// xsi:type, xsi:nil and namespace declarations never reach decodeAttr.
		/// </summary>
		public virtual  void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			
			base.decodeNamespaces(reader);
			// Test for empty element
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool status = reader.MoveToFirstAttribute(); status; status = reader.MoveToNextAttribute())
			{
				System.String _value_ = reader.Value;
				System.String _namespaceURI_ = reader.NamespaceURI;
				System.String _localName_ = reader.LocalName;
				System.String _prefix_ = reader.Prefix;
				if (_namespaceURI_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _namespaceURI_.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(_localName_, _namespaceURI_, _prefix_, _value_, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nil element must have no content. In that case decodeContent is skipped, and the
			// child fields keep whatever values they already had.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Namespaces come first, then the optional xsi:type, then the attributes, because all of
		/// these belong to the element's start tag before any child is written.
		/// </summary>
		public virtual  void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			
			base.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs. Example: with
			// elemDeclType null, or equal to XSD_TYPE, no xsi:type is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// The attributes are already written at this point, so a nil element still carries FNR
			// and PRUEFSUMME if they are set. Only the children are left out.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG
{
	/// <summary>
	/// Binds FIRMA_Loeschung_Typ. Its only content is a list of RECHTSTATSACHE entries, and both
	/// decoding and encoding reject the case with no entries.
	/// </summary>
	public class FIRMA_Loeschung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMA_Loeschung_Typ");
		protected bool elementEmpty;
		/// <summary>
		/// Null until it is read, decoded or explicitly unset. encodeContent treats null the same
		/// as an empty list.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Lazy creation means a freshly read, still-empty list passes isSetRECHTSTATSACHE, yet
		/// encoding it fails the at-least-one check.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		public void  unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
				}
				return rECHTSTATSACHE;
			}
			
		}
		protected static System.Object[] particleInfo = new System.Object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "RECHTSTATSACHE")};
		
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// This type has no attributes, so every attribute is reported as unknown and is ignored by
		/// decode.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Three outcomes reject the content: no child at all, a first child that is not
		/// RECHTSTATSACHE, or anything left after the run of RECHTSTATSACHE elements. Otherwise the
		/// list ends up holding each consecutive RECHTSTATSACHE in document order.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool bContent = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (bContent)
				{
					System.String curElemName = reader.LocalName;
					System.String curElemNamespace = reader.NamespaceURI;
					int occurs = 0;
					// The list is always replaced when children are present, so earlier entries
					// are lost even if decoding then throws.
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
					if (bContent)
					{
						// Example: RECHTSTATSACHE, RECHTSTATSACHE, X gives occurs 2 and leaves X
						// current with bContent true.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], curElemNamespace, curElemName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							obj.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(obj);
							occurs++;
							bContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!bContent)
								break;
							curElemName = reader.LocalName;
							curElemNamespace = reader.NamespaceURI;
						}
					}
					if (occurs < 1 && !bContent)
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(occurs, "rECHTSTATSACHE");
					}
					// The loop never ran, so the current element is the first child. Its name is
					// reported as unexpected.
					if (occurs == 0 & bContent)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNamespace, curElemName);
					}
					// With the earlier example, X remains after two entries, so decode, which
					// passes true, throws here naming X.
					if (decodeAllContent & bContent)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for a self-closing or child-free element. This reports zero
					// occurrences of the required list.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return bContent;
			}
			catch (System.Xml.XmlException ex)
			{
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Rejects a null or empty list before any child element is written. Example: a new object
		/// whose list has just been read has Count 0, so this throws with 0.
		/// </summary>
		protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1)
			{
				throw new com.objsys.xbinder.runtime.XBOccurrencesException((rECHTSTATSACHE == null) ? 0 : rECHTSTATSACHE.Count);
			}
			if (rECHTSTATSACHE != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ _i_rECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
					_i_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Same sequence as FBAntrag_Typ.decode. Because the list requires at least one entry, a
		/// non-nil empty element fails inside decodeContent.
		/// </summary>
		public virtual  void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			
			base.decodeNamespaces(reader);
			// Test for empty element
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool status = reader.MoveToFirstAttribute(); status; status = reader.MoveToNextAttribute())
			{
				System.String _value_ = reader.Value;
				System.String _namespaceURI_ = reader.NamespaceURI;
				System.String _localName_ = reader.LocalName;
				System.String _prefix_ = reader.Prefix;
				if (_namespaceURI_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _namespaceURI_.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(_localName_, _namespaceURI_, _prefix_, _value_, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nil element, decodeContent is skipped, so the at-least-one rule is not applied
			// and the list keeps its previous value.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// With ignoreContent set, encodeContent is never called, so an empty or null list can
		/// still be written as a nil element.
		/// </summary>
		public virtual  void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
