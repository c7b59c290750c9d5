/*
 * Maps one XML complex type of the FBAntragEU namespace onto a C# object that holds one string
 * attribute and six child-element slots, and reads and writes it with the runtime's reader,
 * encoder and context. decode reads namespaces and attributes, passing each attribute to
 * decodeAttr, then hands off to decodeContent. decodeContent walks the children in a fixed order:
 * SACHVERHALT, FIRMA, FUNKTION, then any number of ZWEIGNIEDERLASSUNG, then one or more PERSON,
 * then KUMULIERTER_ANTRAG, matching each against particleInfo by index. encode mirrors this by
 * writing namespaces, an optional xsi:type, the attribute, and then either encodeContent in the
 * same order or an xsi:nil marker. Single-value getters throw when unset, while the list getters
 * create an empty list the first time they are read.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU
{
	public class FBAntrag_Gruendung_Typ : XBComplexType
	{

		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntrag_Gruendung_Typ");
		/// <summary>
		/// decodeContent reads these entries by index 0 to 5, in the same order it expects the
		/// child elements, so the array order must match that sequence.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FUNKTION"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "ZWEIGNIEDERLASSUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "KUMULIERTER_ANTRAG")};
		protected string pRUEFSUMME;
		/// <summary>
		/// Presence is tracked by this flag rather than by a null check, so assigning null through
		/// the setter still counts as set.
		/// </summary>
		protected bool _set_pRUEFSUMME;
		/// <summary>
		/// decode sets this from the reader before attributes are consumed; when it is true,
		/// decodeContent does not look for children at all.
		/// </summary>
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Gruendung_Typ fIRMA;
		protected FUN_Gruendung_Typ fUNKTION;
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> pERSON;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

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

		/// <summary>
		/// Only clears the flag. The old string stays in the field, but the getters now throw and
		/// encodeAttrs leaves the attribute out.
		/// </summary>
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

		/// <summary>
		/// For the element fields, null means unset, so passing null to the setter unsets the
		/// child.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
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

		public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value)
		{
			sACHVERHALT = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT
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

		public FIRMA_Gruendung_Typ getFIRMA()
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

		public void setFIRMA(FIRMA_Gruendung_Typ value)
		{
			fIRMA = value;
		}

		public FIRMA_Gruendung_Typ FIRMA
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

		public FUN_Gruendung_Typ getFUNKTION()
		{
			if (fUNKTION == null)
			{
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}

		public bool isSetFUNKTION()
		{
			return fUNKTION != null;
		}

		public void setFUNKTION(FUN_Gruendung_Typ value)
		{
			fUNKTION = value;
		}

		public FUN_Gruendung_Typ FUNKTION
		{
			get
			{
				if (fUNKTION == null)
				{
					throw new XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}

			set
			{
				fUNKTION = value;
			}

		}

		/// <summary>
		/// Because the list is created on first read, isSetZWEIGNIEDERLASSUNG returns true after
		/// any call to this getter, even when the list is empty.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG()
		{
			if (zWEIGNIEDERLASSUNG == null)
			{
				zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}

		public bool isSetZWEIGNIEDERLASSUNG()
		{
			return zWEIGNIEDERLASSUNG != null;
		}

		/// <summary>
		/// A null list is skipped by encodeContent. For PERSON, the same unset state makes encoding
		/// throw instead.
		/// </summary>
		public void unsetZWEIGNIEDERLASSUNG()
		{
			zWEIGNIEDERLASSUNG = null;
		}

		/// <summary>
		/// The property has no setter, so callers change entries through the list it returns.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG
		{
			get
			{
				if (zWEIGNIEDERLASSUNG == null)
				{
					zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}

		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> getPERSON()
		{
			if (pERSON == null)
			{
				pERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>();
			}
			return pERSON;
		}

		public bool isSetPERSON()
		{
			return pERSON != null;
		}

		public void unsetPERSON()
		{
			pERSON = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> PERSON
		{
			get
			{
				if (pERSON == null)
				{
					pERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>();
				}
				return pERSON;
			}

		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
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

		public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
		{
			kUMULIERTER_ANTRAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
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
		/// Empty hook; decode calls it once after all attributes are read and passes null for the
		/// flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Returns true only for the one attribute it recognises. decode ignores the false result,
		/// so any other attribute is dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Both the local name and the namespace must match. An unqualified PRUEFSUMME
			// attribute has an empty namespace and is therefore not taken.
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

			if (_set_pRUEFSUMME)
			{

				String xmlValue = pRUEFSUMME;

				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, xmlValue);
			}

		}

		/// <summary>
		/// Returns whether the reader is still positioned on an element afterwards. When
		/// decodeAllContent is true, any such leftover element throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool foundMatch;
				if (elementEmpty)
				{
					foundMatch = false;
				}
				else
				{
					foundMatch = XMLStreamHelper.moveToContentElement(reader);
				}
				if (foundMatch)
				{
					String elemName = null;
					String elemNS = null;
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					// SACHVERHALT is optional. When it does not match, elemName and elemNS are
					// left unchanged, so the same element is tested against FIRMA next.
					if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
					{
						sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						foundMatch = XMLStreamHelper.moveToContentElement(reader);
						if (foundMatch)
						{
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					// FIRMA is required. Any other element raises an unexpected-element error, and
					// reaching the end of content raises an occurrence error with count 0.
					if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
					{
						fIRMA = new FIRMA_Gruendung_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						foundMatch = XMLStreamHelper.moveToContentElement(reader);
						if (foundMatch)
						{
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else if (foundMatch)
					{
						throw new XBUnexpectedElementException(elemNS, elemName);
					}
					else
					{
						throw new XBOccurrencesException(0, "fIRMA");
					}
					if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemName))
					{
						fUNKTION = new FUN_Gruendung_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						foundMatch = XMLStreamHelper.moveToContentElement(reader);
						if (foundMatch)
						{
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else if (foundMatch)
					{
						throw new XBUnexpectedElementException(elemNS, elemName);
					}
					else
					{
						throw new XBOccurrencesException(0, "fUNKTION");
					}
					// count is reset before each list, and only the PERSON count is checked
					// afterwards.
					int count = 0;
					// Each decode replaces the list, which discards earlier entries and leaves
					// isSet true even when no element is found.
					zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>();
					if (foundMatch)
					{
						// The loop stops at the first element that does not match and leaves the
						// reader on it, so the PERSON check sees that element.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ pCompValue = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							pCompValue.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(pCompValue);
							count++;

							foundMatch = XMLStreamHelper.moveToContentElement(reader);
							if (!foundMatch)
							{
								break;
							}
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					count = 0;
					pERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>();
					if (foundMatch)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ pCompValue = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							pCompValue.decode(reader, xbContext, false, false);
							pERSON.Add(pCompValue);
							count++;

							foundMatch = XMLStreamHelper.moveToContentElement(reader);
							if (!foundMatch)
							{
								break;
							}
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					// For example, if content ends right after FUNKTION, count is 0 and foundMatch
					// is false, which gives an occurrence error. If KUMULIERTER_ANTRAG follows
					// with no PERSON, count is 0 and foundMatch is true, which gives an
					// unexpected-element error naming it.
					if (count < 1 && !foundMatch)
					{
						throw new XBOccurrencesException(count, "pERSON");
					}
					else if (count == 0 && foundMatch)
					{
						throw new XBUnexpectedElementException(elemNS, elemName);
					}
					if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemName))
					{
						kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						foundMatch = XMLStreamHelper.moveToContentElement(reader);
					}
					// Anything after the optional last child is out of sequence.
					if (decodeAllContent && foundMatch)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty element or one with no child elements. Because FIRMA is
					// required, no content at all is an error.
					throw new XBOccurrencesException(0);
				}
				return foundMatch;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes children in schema order. A missing FIRMA or FUNKTION throws after SACHVERHALT
		/// may already have been written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (sACHVERHALT != null)
			{
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA == null)
			{
				throw new XBException("field fIRMA not set");
			}
			encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUNKTION == null)
			{
				throw new XBException("field fUNKTION not set");
			}
			encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (zWEIGNIEDERLASSUNG != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ pCompValue in zWEIGNIEDERLASSUNG)
				{
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					pCompValue.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// PERSON needs at least one entry. A null or empty list throws with count 0.
			if (pERSON == null || pERSON.Count < 1)
			{
				throw new XBOccurrencesException(pERSON == null ? 0 : pERSON.Count);
			}
			// After the check above this is always true; the null test is kept alongside the loop.
			if (pERSON != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ pCompValue in pERSON)
				{
					encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					pCompValue.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (kUMULIERTER_ANTRAG != null)
			{
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

		}

		/// <summary>
		/// Attributes are read before content, so the reader's attribute cursor is used up before
		/// decodeContent moves on to the child elements.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{

			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped, since the
				// namespace and context calls handle them.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content. Fields keep whatever values they held before.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{

			base.encodeNamespaces(encoder);
			// A null elemDeclType, which encodeContent passes for every child, never produces an
			// xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil after the attributes and skips content, including the required-field
			// checks in encodeContent.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}
