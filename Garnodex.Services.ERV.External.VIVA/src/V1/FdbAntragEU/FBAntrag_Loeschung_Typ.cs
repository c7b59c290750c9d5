using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	/// <summary>
	/// Binds the deletion application: FNR and PRUEFSUMME are XML attributes, SACHVERHALT and FIRMA
	/// are optional child elements that are decoded and encoded in that order.
	/// </summary>
	public class FBAntrag_Loeschung_Typ : XBComplexType
	{
		/* elements */
		protected System.String fNR;
		/// <summary>
		/// Strings carry a separate set flag, so a field explicitly set to null still counts as set
		/// and is encoded; only the flag decides presence.
		/// </summary>
		protected bool _set_fNR;
		protected System.String pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Records whether the start tag was self-closing, so decodeContent does not read past the
		/// end of an empty element.
		/// </summary>
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		/* static */
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Loeschung_Typ");
		/// <summary>
		/// Lookup order matters: index 0 is SACHVERHALT and index 1 is FIRMA, matching the sequence
		/// decodeContent expects.
		/// </summary>
		protected static new System.Object[] particleInfo = new System.Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA") };

		/**
		* Gets value of field 'fNR'.
		* 
		* @return the value of fNR.
		*/
		public System.String getFNR()
		{
			if (!_set_fNR)
			{
				throw new XBException("field fNR not set");
			}
			return fNR;
		} // getFNR

		/**
		* Is field 'fNR' set?
		* 
		* @return whether fNR is set true/false
		*/
		public bool isSetFNR()
		{
			return _set_fNR;
		} // isSetFNR

		/**
		* Sets value of field 'fNR'.
		* 
		* @param value
		*            the value of fNR.
		*/
		public void setFNR(System.String value)
		{
			fNR = value;
			_set_fNR = true;
		} // setFNR

		/**
		* Unsets value of field 'fNR'.
		*/
		public void setFNR()
		{
			// Clears only the flag and leaves the stored string in place; the getter throws and
			// encodeAttrs skips FNR until it is set again.
			_set_fNR = false;
		} // setFNR

		/**
		* Gets or sets value of field 'fNR'.
		*/
		public System.String FNR
		{
			get
			{
				if (!_set_fNR)
				{
					throw new XBException("field fNR not set");
				}
				return fNR;
			} // FNR.get

			set
			{
				fNR = value;
				_set_fNR = true;
			} // FNR.set
		} // FNR

		/**
		* Gets value of field 'pRUEFSUMME'.
		* 
		* @return the value of pRUEFSUMME.
		*/
		public System.String getPRUEFSUMME()
		{
			if (!_set_pRUEFSUMME)
			{
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		} // getPRUEFSUMME

		/**
		* Is field 'pRUEFSUMME' set?
		* 
		* @return whether pRUEFSUMME is set true/false
		*/
		public bool isSetPRUEFSUMME()
		{
			return _set_pRUEFSUMME;
		} // isSetPRUEFSUMME

		/**
		* Sets value of field 'pRUEFSUMME'.
		* 
		* @param value
		*            the value of pRUEFSUMME.
		*/
		public void setPRUEFSUMME(System.String value)
		{
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		} // setPRUEFSUMME

		/**
		* Unsets value of field 'pRUEFSUMME'.
		*/
		public void setPRUEFSUMME()
		{
			// Like the FNR overload, this only clears the flag, so PRUEFSUMME is dropped from
			// encoding without the value being erased.
			_set_pRUEFSUMME = false;
		} // setPRUEFSUMME

		/**
		* Gets or sets value of field 'pRUEFSUMME'.
		*/
		public System.String PRUEFSUMME
		{
			get
			{
				if (!_set_pRUEFSUMME)
				{
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			} // PRUEFSUMME.get

			set
			{
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			} // PRUEFSUMME.set
		} // PRUEFSUMME

		/**
		* Gets value of field 'sACHVERHALT'.
		* 
		* @return the value of sACHVERHALT.
		*/
		public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
		{
			// Object fields use null as "not set", so assigning null through the setter also
			// unsets them.
			if (sACHVERHALT == null)
			{
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		} // getSACHVERHALT

		/**
		* Is field 'sACHVERHALT' set?
		* 
		* @return whether sACHVERHALT is set true/false
		*/
		public bool isSetSACHVERHALT()
		{
			return sACHVERHALT != null;
		} // isSetSACHVERHALT

		/**
		* Sets value of field 'sACHVERHALT'.
		* 
		* @param value
		*            the value of sACHVERHALT.
		*/
		public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ value)
		{
			this.sACHVERHALT = value;
		} // setSACHVERHALT

		/**
		* Gets or sets value of field 'sACHVERHALT'.
		*/
		public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ SACHVERHALT
		{
			get
			{
				if (sACHVERHALT == null)
				{
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			} // SACHVERHALT.get

			set
			{
				this.sACHVERHALT = value;
			} // SACHVERHALT.set
		} // SACHVERHALT

		/**
		* Gets value of field 'fIRMA'.
		* 
		* @return the value of fIRMA.
		*/
		public FIRMA_Loeschung_Typ getFIRMA()
		{
			if (fIRMA == null)
			{
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		} // getFIRMA

		/**
		* Is field 'fIRMA' set?
		* 
		* @return whether fIRMA is set true/false
		*/
		public bool isSetFIRMA()
		{
			return fIRMA != null;
		} // isSetFIRMA

		/**
		* Sets value of field 'fIRMA'.
		* 
		* @param value
		*            the value of fIRMA.
		*/
		public void setFIRMA(FIRMA_Loeschung_Typ value)
		{
			this.fIRMA = value;
		} // setFIRMA

		/**
		* Gets or sets value of field 'fIRMA'.
		*/
		public FIRMA_Loeschung_Typ FIRMA
		{
			get
			{
				if (fIRMA == null)
				{
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			} // FIRMA.get

			set
			{
				this.fIRMA = value;
			} // FIRMA.set
		} // FIRMA

		/* ************************************** */
		/*  Encoding and Decoding of Attributes   */
		/* ************************************** */
		protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
		{
		} // validateAttrs

		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			// Attributes match only with the FBAntragEU namespace; an unqualified FNR or
			// PRUEFSUMME is not recognised and is silently ignored.
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				// FNR passes through the FBFNR codec on decode and on encode, while PRUEFSUMME is
				// stored as raw text.
				this.fNR = FdbTypen.FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			else if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				this.pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// Unknown attributes return false and decode ignores the result, so they are dropped
			// rather than rejected.
			return false;
		} // decodeAttr

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_fNR)
			{
				System.String val = FdbTypen.FBFNR.encode(this.fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, val);
			}
			if (_set_pRUEFSUMME)
			{
				System.String val = this.pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, val);
			}
		} // encodeAttrs

		/* ************************************** */
		/*    Encoding and Decoding of Element    */
		/* ************************************** */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasMoreElements;
				// An empty element has no children, so the reader must not be advanced into the
				// parent's content.
				if (this.elementEmpty)
				{
					hasMoreElements = false;
				}
				else
				{
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Both children are optional: if SACHVERHALT is absent, matching goes straight
					// on to FIRMA with the same name.
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBAntrag_Loeschung_Typ.particleInfo[0], namespaceURI, localName))
					{
						this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.sACHVERHALT.decode(reader, xbContext, false, false);
						// Advances past the decoded child and refreshes the name, so the FIRMA
						// check sees the next element.
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBAntrag_Loeschung_Typ.particleInfo[1], namespaceURI, localName))
					{
						this.fIRMA = new FIRMA_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMA.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent set, any element left after FIRMA (including a second
					// SACHVERHALT, or SACHVERHALT after FIRMA) is rejected.
					if (decodeAllContent && hasMoreElements)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return hasMoreElements;
			}
			catch (XmlException e)
			{
				// Reader errors are rewrapped so callers only have to catch XBException.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Absent children are omitted, so an encoded element may be empty apart from its
			// attributes.
			if (this.sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fIRMA != null)
			{
				encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		} // encodeContent

		/* ************************************** */
		/*    XBRT Wrapper API                    */
		/* ************************************** */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String value = reader.Value;
				System.String uri = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Skip namespace declaration attributes
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, uri, prefix, value, null, xbContext);
				}
			}

			validateAttrs(null);
			// A nilled element must be empty; attributes are still decoded before that check.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		} // decode

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element gets xsi:nil and no children, but attributes are
			// still written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode

	} // class FBAntrag_Loeschung_Typ

} // namespace FdbAntragEU
