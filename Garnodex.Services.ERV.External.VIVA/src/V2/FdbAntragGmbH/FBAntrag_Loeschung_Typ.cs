/*
 * Holds one Loeschung application: the FNR and PRUEFSUMME attributes and an optional SACHVERHALT
 * child followed by an optional FIRMA child. decode reads namespaces, records whether the element
 * is empty, passes each non-xsi, non-xmlns attribute to decodeAttr, then lets decodeContent walk
 * the children in schema order. encode mirrors this: namespaces, an optional xsi:type, the
 * attributes whose flags are set, then either xsi:nil or the children. String attributes are
 * tracked with separate _set flags, while the child elements count as present when not null.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	
	
	public  class FBAntrag_Loeschung_Typ:XBComplexType
	{
	
		/// <summary>
		/// Schema type name. encode compares it with the declared type it is given to decide
		/// whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Loeschung_Typ");
		
		
		/// <summary>
		/// Child names in sequence order: entry 0 is SACHVERHALT and entry 1 is FIRMA.
		/// decodeContent relies on this order.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA") };
		
		protected System.String fNR;
		/// <summary>
		/// Presence is kept apart from the value, so a null string can still count as set and be
		/// encoded.
		/// </summary>
		protected bool _set_fNR = false;
		protected System.String pRUEFSUMME;
		protected bool _set_pRUEFSUMME = false;
		/// <summary>
		/// Set by decode before any children are read. When true, decodeContent reads no child
		/// elements.
		/// </summary>
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		/// <summary>
		/// Throws while the flag is false, even if the field still holds an older value.
		/// </summary>
		public System.String getFNR ()
		{
			if (!_set_fNR)
			{
				throw new XBException ("field fNR not set");
			}
			return fNR;
		}
		
		public bool isSetFNR ()
		{
			return _set_fNR;
		}
		
		public void  setFNR (System.String value)
		{
			this.fNR = value;
			_set_fNR = true;
		}
		
		/// <summary>
		/// This overload only clears the presence flag. The old value stays in the field but is no
		/// longer returned or encoded.
		/// </summary>
		public void  setFNR ()
		{
			_set_fNR = false;
		}
		
		/// <summary> getter and setter for element fNR.</summary>
		public System.String FNR
		{
			get
			{
				if (!_set_fNR)
				{
					throw new XBException ("field fNR not set");
				}
				return fNR;
			}
			
			set
			{
				this.fNR = value;
				_set_fNR = true;
			}
			
		}
		public System.String getPRUEFSUMME ()
		{
			if (!_set_pRUEFSUMME)
			{
				throw new XBException ("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		
		public bool isSetPRUEFSUMME ()
		{
			return _set_pRUEFSUMME;
		}
		
		public void  setPRUEFSUMME (System.String value)
		{
			this.pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		
		/// <summary>
		/// Like the FNR overload, this unsets PRUEFSUMME without erasing the stored string.
		/// </summary>
		public void  setPRUEFSUMME ()
		{
			_set_pRUEFSUMME = false;
		}
		
		/// <summary> getter and setter for element pRUEFSUMME.</summary>
		public System.String PRUEFSUMME
		{
			get
			{
				if (!_set_pRUEFSUMME)
				{
					throw new XBException ("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			
			set
			{
				this.pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
			
		}
		/// <summary>
		/// Unlike the attributes, SACHVERHALT is present exactly when the field is not null.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ getSACHVERHALT ()
		{
			if (sACHVERHALT == null)
			{
				throw new XBException ("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		
		public bool isSetSACHVERHALT ()
		{
			return (sACHVERHALT != null);
		}
		
		public void  setSACHVERHALT (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ value)
		{
			this.sACHVERHALT = value;
		}
		
		/// <summary> getter and setter for element sACHVERHALT.</summary>
		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ SACHVERHALT
		{
			get
			{
				if (sACHVERHALT == null)
				{
					throw new XBException ("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			
			set
			{
				this.sACHVERHALT = value;
			}
			
		}
		public FIRMA_Loeschung_Typ getFIRMA ()
		{
			if (fIRMA == null)
			{
				throw new XBException ("field fIRMA not set");
			}
			return fIRMA;
		}
		
		public bool isSetFIRMA ()
		{
			return (fIRMA != null);
		}
		
		/// <summary>
		/// Passing null removes FIRMA, so encodeContent no longer writes it.
		/// </summary>
		public void  setFIRMA (FIRMA_Loeschung_Typ value)
		{
			this.fIRMA = value;
		}
		
		/// <summary> getter and setter for element fIRMA.</summary>
		public FIRMA_Loeschung_Typ FIRMA
		{
			get
			{
				if (fIRMA == null)
				{
					throw new XBException ("field fIRMA not set");
				}
				return fIRMA;
			}
			
			set
			{
				this.fIRMA = value;
			}
			
		}
		/// <summary>
		/// Does nothing, so decode accepts elements that lack either attribute.
		/// </summary>
		protected virtual void  validateAttrs (bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Matches by exact, ordinal string comparison of local name and namespace. Unqualified
		/// attributes with an empty namespace do not match. FNR goes through FBFNR.decode, while
		/// PRUEFSUMME is stored as given. Returns false for any other attribute; decode ignores
		/// that result, so unknown attributes are skipped.
		/// </summary>
		protected virtual bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo ("FNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0)
			{
				fNR = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.decode (text,xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo ("PRUEFSUMME") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Writes only flagged attributes, FNR first after conversion by FBFNR.encode, both with
		/// the fb prefix and the namespace URI from _FdbAntragGmbH.
		/// </summary>
		protected virtual void  encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_fNR)
			{
				System.String val_Renamed = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.encode (fNR, xbContext);
				encoder.encodeAttr ("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, val_Renamed);
			}
			if (_set_pRUEFSUMME)
			{
				System.String val_Renamed = pRUEFSUMME;
				encoder.encodeAttr ("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, val_Renamed);
			}
		}
		
		/// <summary>
		/// Returns true when an element is left unconsumed, which decode forbids by passing
		/// decodeAllContent as true. Example: children FIRMA then SACHVERHALT. The first check
		/// fails and FIRMA is decoded, but SACHVERHALT remains, so XBUnexpectedElementException is
		/// thrown. With SACHVERHALT then FIRMA, both are read and the result is false.
		/// </summary>
		protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool isElement;
				if (elementEmpty)
				{
					isElement = false;
				}
				else
				{
					isElement = XMLStreamHelper.moveToContentElement (reader);
				}
				if (isElement)
				{
					System.String name = null;
					System.String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					if (isElement && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name))
					{
						sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ ();
						xbContext.decodeSchemaLocationAttrs (reader);
						sACHVERHALT.decode (reader, xbContext, false, false);
						isElement = XMLStreamHelper.moveToContentElement (reader);
						// Refreshes name and namespace only when another element follows, so the
						// FIRMA check below tests the element after SACHVERHALT. When SACHVERHALT
						// is absent, the FIRMA check tests the first child.
						if (isElement)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (isElement && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, name))
					{
						fIRMA = new FIRMA_Loeschung_Typ ();
						xbContext.decodeSchemaLocationAttrs (reader);
						fIRMA.decode (reader, xbContext, false, false);
						isElement = XMLStreamHelper.moveToContentElement (reader);
					}
					// An unknown element, or one out of order, is only an error when the caller
					// wants the whole content read; otherwise it is left for the caller.
					if (decodeAllContent && isElement)
					{
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				return isElement;
			}
			catch (System.Xml.XmlException e)
			{
				throw new XBException (e.ToString (), e);
			}
		}
		
		/// <summary>
		/// Writes SACHVERHALT before FIRMA, the same order decodeContent expects. Either child is
		/// skipped when null, so an object with neither child yields an empty element.
		/// </summary>
		protected virtual void  encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (sACHVERHALT != null)
			{
				encoder.encodeStartElement ("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				sACHVERHALT.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement ();
			}
			if (fIRMA != null)
			{
				encoder.encodeStartElement ("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				fIRMA.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement ();
			}
		}
		/// <summary>
		/// Namespaces and the empty flag are taken before the attribute loop moves the reader onto
		/// the attributes. Attributes in the XSI and XMLNS namespaces are skipped. A nilled element
		/// must be empty, and its children are not decoded.
		/// </summary>
		public virtual void  decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ())
			{
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String pref = reader.Prefix;
				if (ns.CompareTo (XSI_NS) == 0 || ns.CompareTo (XMLNS_NS) == 0)
					continue;
				decodeAttr (name, ns, pref, text, null, xbContext);
			}
			validateAttrs (null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement (reader);
				return ;
			}
			decodeContent (reader, xbContext, true);
		}
		
		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. Attributes
		/// come before content. With ignoreContent, xsi:nil="true" is written and the children are
		/// left out.
		/// </summary>
		public virtual void  encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
			{
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr ("nil", XSI_NS, "xsi", "true");
				return ;
			}
			encodeContent (encoder, xbContext);
		}
	}
}
