/*
 * Maps the FBAntrag_Loeschung_Typ schema type: two attributes, FNR and PRUEFSUMME, and up to three
 * optional children, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG, in that order. decode reads
 * namespaces, the empty-element flag and the attributes, then hands the children to decodeContent.
 * decodeContent fills each member it finds by building that member's type and decoding into it.
 * encode writes namespaces, an optional xsi:type and the attributes, then writes either xsi:nil or
 * the children through encodeContent. Attributes record presence with separate bool flags, child
 * elements with null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU
{

	// ________________________________________________________________________________
	//
	// XML Schema type: FBAntrag_Loeschung_Typ
	// ________________________________________________________________________________

	public class FBAntrag_Loeschung_Typ : XBComplexType
    {

		/// <summary>
		/// Compared with the declared element type in encode. xsi:type is written only when a
		/// different type was declared.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "FBAntrag_Loeschung_Typ");

		protected string fNR;
		/// <summary>
		/// Presence flag kept apart from the value, so a null string set through setFNR still
		/// counts as set.
		/// </summary>
		protected bool _set_fNR;
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// Child element names in schema order. decodeContent tests entries 0, 1 and 2 in turn, so
		/// the index order must match the sequence.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "KUMULIERTER_ANTRAG") };
		/// <summary>
		/// Set by decode before the attributes are read. When true, decodeContent skips moving the
		/// reader and reports no content.
		/// </summary>
		protected bool elementEmpty;
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		// Accessors for attribute 'FNR'

		public string getFNR()
		{
			if (!_set_fNR)
				throw new XBException("field fNR not set");
			return fNR;
		}

		public bool isSetFNR()
		{
			return _set_fNR;
		}

		public void setFNR(string value)
		{
			fNR = value;
			_set_fNR = true;
		}

		/// <summary>
		/// Overload without an argument clears only the flag. The old value stays in fNR, but
		/// getFNR and encodeAttrs treat it as absent.
		/// </summary>
		public void setFNR()
		{
			_set_fNR = false;
		}

		public string FNR
		{
			get
			{
				if (!_set_fNR)
					throw new XBException("field fNR not set");
				return fNR;
			}
			set
			{
				fNR = value;
				_set_fNR = true;
			}
		}

		// Accessors for attribute 'PRUEFSUMME'

		public string getPRUEFSUMME()
		{
			if (!_set_pRUEFSUMME)
				throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}

		public bool isSetPRUEFSUMME()
		{
			return _set_pRUEFSUMME;
		}

		public void setPRUEFSUMME(string value)
		{
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}

		public void setPRUEFSUMME()
		{
			_set_pRUEFSUMME = false;
		}

		public string PRUEFSUMME
		{
			get
			{
				if (!_set_pRUEFSUMME)
					throw new XBException("field pRUEFSUMME not set");
				return pRUEFSUMME;
			}
			set
			{
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}


		// Accessors for member 'SACHVERHALT'

		public SACHVERHALT_Typ getSACHVERHALT()
		{
			if (sACHVERHALT == null)
				throw new XBException("field sACHVERHALT not set");
			return sACHVERHALT;
		}

		public bool isSetSACHVERHALT()
		{
			return sACHVERHALT != null;
		}

		/// <summary>
		/// Passing null unsets the member, since every check for this child is a null test.
		/// </summary>
		public void setSACHVERHALT(SACHVERHALT_Typ value)
		{
			sACHVERHALT = value;
		}

		public SACHVERHALT_Typ SACHVERHALT
		{
			get
			{
				if (sACHVERHALT == null)
					throw new XBException("field sACHVERHALT not set");
				return sACHVERHALT;
			}
			set { sACHVERHALT = value; }
		}

		// Accessors for member 'FIRMA'

		public FIRMA_Loeschung_Typ getFIRMA()
		{
			if (fIRMA == null)
				throw new XBException("field fIRMA not set");
			return fIRMA;
		}

		public bool isSetFIRMA()
		{
			return fIRMA != null;
		}

		public void setFIRMA(FIRMA_Loeschung_Typ value)
		{
			fIRMA = value;
		}

		public FIRMA_Loeschung_Typ FIRMA
		{
			get
			{
				if (fIRMA == null)
					throw new XBException("field fIRMA not set");
				return fIRMA;
			}
			set { fIRMA = value; }
		}

		// Accessors for member 'KUMULIERTER_ANTRAG'

		public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
		{
			if (kUMULIERTER_ANTRAG == null)
				throw new XBException("field kUMULIERTER_ANTRAG not set");
			return kUMULIERTER_ANTRAG;
		}

		public bool isSetKUMULIERTER_ANTRAG()
		{
			return kUMULIERTER_ANTRAG != null;
		}

		public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value)
		{
			kUMULIERTER_ANTRAG = value;
		}

		public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
		{
			get
			{
				if (kUMULIERTER_ANTRAG == null)
					throw new XBException("field kUMULIERTER_ANTRAG not set");
				return kUMULIERTER_ANTRAG;
			}
			set { kUMULIERTER_ANTRAG = value; }
		}

		/// <summary>
		/// Empty body, so neither attribute is required and an element without FNR or PRUEFSUMME
		/// decodes with both flags left false.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		} // validateAttrs()

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Both the local name and the namespace must match. An unprefixed FNR attribute, whose
			// namespace is empty, is therefore not taken here.
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU") == 0)
			{
				// FNR is converted through the FBFNR type's decoder, unlike PRUEFSUMME below,
				// which is stored as raw text.
				fNR = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// Unknown attributes return false. decode ignores the result, so they are dropped
			// without an error.
			return false;
		} // decodeAttr()

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Only attributes whose flag is set are written. FNR is turned back into text by
			// FBFNR.encode.
			if (_set_fNR)
			{
				String attrStr = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, attrStr);
			}
			if (_set_pRUEFSUMME)
			{
				String attrStr = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, attrStr);
			}
		} // encodeAttrs()

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool _isContentElement;
				// A self-closing element has no child nodes to move through, so its content is
				// treated as empty without touching the reader.
				if (elementEmpty)
					_isContentElement = false;
				else
					_isContentElement = XMLStreamHelper.moveToContentElement(reader);

				if (_isContentElement)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Each child is optional. If the current element does not match, this block is
					// skipped and the same name is tried against the next particle.
					if (_isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						this.sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.sACHVERHALT.decode(reader, xbContext, false, false);
						// After a child is decoded the reader moves on, and the names are
						// refreshed only if another element follows, so the next test sees that
						// element.
						_isContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (_isContentElement)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					if (_isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						this.fIRMA = new FIRMA_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMA.decode(reader, xbContext, false, false);
						_isContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (_isContentElement)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					if (_isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						this.kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						_isContentElement = XMLStreamHelper.moveToContentElement(reader);
					}

					// Worked case: children FIRMA then SACHVERHALT. FIRMA fails the SACHVERHALT
					// test, matches entry 1 and is decoded. SACHVERHALT then fails the
					// KUMULIERTER_ANTRAG test and is still current, so with decodeAllContent true
					// it raises XBUnexpectedElementException.
					if (decodeAllContent && _isContentElement)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				// True means an element was left unconsumed, which can be returned only when
				// decodeAllContent is false.
				return _isContentElement;
			}
			catch (XmlException xe)
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Children are written in schema order and null members are left out, matching the
			// order decodeContent expects.
			if (sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null)
			{
				encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kUMULIERTER_ANTRAG != null)
			{
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		} // encodeContent()

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations are read first, while the reader is still on the element.
			base.decodeNamespaces(reader);

			/* Check if this element is empty */
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool moreAttribs;
			// Moving onto the attributes takes the reader off the element node, which is why the
			// empty check runs before this loop.
			for (moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute())
			{
				String attrVal = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				/* skip standard 'schema instance' and 'xmlns' attributes */
				if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// Only attributes outside the xsi and xmlns namespaces reach decodeAttr. The
					// presence-flag array is passed as null and decodeAttr does not read it.
					decodeAttr(attrName, attrURI, attrPrefix, attrVal, null, xbContext);
				}
			} // for attributes

			validateAttrs(null);

			// A nilled element must be empty. Otherwise all content is decoded and any extra child
			// is an error.
			if (isNilled)
			{
				/* xsi:nil must be specified- no content allowed. */
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				/* decodeAllContent = true */
				decodeContent(reader, xbContext, true);
			}
		} // decode()

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			// Attributes go out before any child element, while the start tag is still open.
			encodeAttrs(encoder, xbContext);

			// With ignoreContent, xsi:nil="true" replaces all children, and members set on the
			// object are not written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode()

	} // class FBAntrag_Loeschung_Typ
}
