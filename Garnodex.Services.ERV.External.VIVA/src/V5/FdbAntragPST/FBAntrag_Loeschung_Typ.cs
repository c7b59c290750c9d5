/*
 * Holds the content of an FBAntrag_Loeschung_Typ element: two optional attributes, FNR and
 * PRUEFSUMME, and three optional child elements, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG, in
 * that order. decode reads namespaces and notes whether the element is empty. It then hands each
 * attribute outside the xsi and xmlns namespaces to decodeAttr, and finally either asserts
 * emptiness for a nilled element or calls decodeContent. encode mirrors this: namespaces, an
 * optional xsi:type, attributes, then either xsi:nil or the children via encodeContent. The string
 * attributes track presence with separate _set flags, while child elements count as present when
 * non-null.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	public class FBAntrag_Loeschung_Typ : XBComplexType
	{
		protected string fNR;

		/// <summary>
		/// Presence flag for fNR. getFNR, isSetFNR and encodeAttrs consult this flag rather than
		/// fNR itself, so an assigned value counts as set even when it is null.
		/// </summary>
		protected bool _set_fNR;

		protected string pRUEFSUMME;

		protected bool _set_pRUEFSUMME;

		protected bool elementEmpty;

		protected SACHVERHALT_Typ sACHVERHALT;

		protected FIRMA_Loeschung_Typ fIRMA;

		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FBAntrag_Loeschung_Typ");

		/// <summary>
		/// Child element names in the order decodeContent expects them; indices 0, 1 and 2 are
		/// tested one after another.
		/// </summary>
		protected static object[] particleInfo = new object[3]
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "SACHVERHALT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMA"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KUMULIERTER_ANTRAG")
		};

		public string getFNR()
		{
			if (!_set_fNR)
			{
				throw new XBException("field fNR not set");
			}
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
		/// This overload takes no value and only clears the flag; the old string stays in fNR.
		/// Example: after setFNR("x") then setFNR(), isSetFNR() is false, getFNR throws, and
		/// encodeAttrs omits the FNR attribute.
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
				{
					throw new XBException("field fNR not set");
				}
				return fNR;
			}
			set
			{
				fNR = value;
				_set_fNR = true;
			}
		}

		public string getPRUEFSUMME()
		{
			if (!_set_pRUEFSUMME)
			{
				throw new XBException("field pRUEFSUMME not set");
			}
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
				{
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			set
			{
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}

		public SACHVERHALT_Typ getSACHVERHALT()
		{
			if (sACHVERHALT == null)
			{
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}

		public bool isSetSACHVERHALT()
		{
			return sACHVERHALT != null;
		}

		public void setSACHVERHALT(SACHVERHALT_Typ value)
		{
			sACHVERHALT = value;
		}

		public SACHVERHALT_Typ SACHVERHALT
		{
			get
			{
				if (sACHVERHALT == null)
				{
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set
			{
				sACHVERHALT = value;
			}
		}

		public FIRMA_Loeschung_Typ getFIRMA()
		{
			if (fIRMA == null)
			{
				throw new XBException("field fIRMA not set");
			}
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
				{
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set
			{
				fIRMA = value;
			}
		}

		public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
		{
			if (kUMULIERTER_ANTRAG == null)
			{
				throw new XBException("field kUMULIERTER_ANTRAG not set");
			}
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
				{
					throw new XBException("field kUMULIERTER_ANTRAG not set");
				}
				return kUMULIERTER_ANTRAG;
			}
			set
			{
				kUMULIERTER_ANTRAG = value;
			}
		}

		/// <summary>
		/// Performs no check here, so neither attribute is enforced as required when decoding.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// A match needs the FBAntragPST namespace as well as the name; an unprefixed FNR
			// attribute has an empty namespace and falls through to false.
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST") == 0)
			{
				// FNR text is converted by FBFNR.decode, while PRUEFSUMME is stored as the raw
				// attribute text.
				fNR = FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// Unknown attributes return false; decode ignores the result, so they are skipped
			// without error.
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_fNR)
			{
				string text = FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb", text);
			}
			if (_set_pRUEFSUMME)
			{
				string text2 = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb", text2);
			}
		}

		/// <summary>
		/// Reads the three optional children in schema order, each only if the current element
		/// matches its name, so any of them may be absent. After each decoded child the reader
		/// moves to the next element and the names are refreshed for the next test. Example:
		/// children FIRMA then SACHVERHALT decode FIRMA; SACHVERHALT then matches no remaining slot
		/// and, with decodeAllContent true, raises XBUnexpectedElementException. Returns true when
		/// an unconsumed element remains.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool flag;
				// An element written as <X/> has no children, so the reader is not advanced into
				// whatever follows it.
				if (elementEmpty)
				{
					flag = false;
				}
				else
				{
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (flag)
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, isNilled: false, hasDefault: false);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						fIRMA = new FIRMA_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, isNilled: false, hasDefault: false);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, isNilled: false, hasDefault: false);
						flag = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent false, the leftover element is reported through the
					// return value instead of an exception.
					if (decodeAllContent & flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return flag;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Null children are omitted, and the write order matches the order decodeContent
			// accepts, so the encoded output decodes back.
			if (sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
				sACHVERHALT.encode(encoder, xbContext, null, ignoreContent: false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null)
			{
				encoder.encodeStartElement("FIRMA", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
				fIRMA.encode(encoder, xbContext, null, ignoreContent: false);
				encoder.encodeEndElement();
			}
			if (kUMULIERTER_ANTRAG != null)
			{
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, ignoreContent: false);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured while the reader is still on the element start, before the attribute loop
			// moves it onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool flag = reader.MoveToFirstAttribute();
			while (flag)
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// Namespace declarations and xsi attributes such as xsi:type or xsi:nil are not
				// treated as data attributes.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
				flag = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content, and its children are not decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, decodeAllContent: true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// No xsi:type is written when elemDeclType is null, as the document-level codecs pass,
			// or when it equals XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are written before this branch, so a nilled element still carries FNR and
			// PRUEFSUMME when they are set; only its children are left out.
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
