/*
 * Binds one XML schema complex type and a derived type to objects, reading them from an
 * XmlTextReader and writing them through an XBXmlEncoder. Decoding runs decode, which reads
 * namespaces, passes each ordinary attribute to the virtual decodeAttr, runs validateAttrs, and
 * then either checks that a nilled element is empty or calls decodeContent for the child elements
 * in fixed schema order. Encoding mirrors this: encode writes namespaces and an optional xsi:type,
 * then encodeAttrs, then either xsi:nil or encodeContent. String and bool fields record presence
 * in separate _set_ flags, while object fields count as absent when null. createObject picks which
 * class to build from a qualified type name.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

#pragma warning disable 108, 1591
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// Holds up to four optional child elements: two text values and two CODE_TEXT_Typ objects.
	/// decodeContent reads them only in the order given by particleInfo.
	/// </summary>
	public class DKZ09_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// A null name or this type's own name gives a base instance, and the derived type's name
		/// gives FI_DKZ09_A_Typ. Any other name throws XBValidationException. For example, a name
		/// equal to FI_DKZ09_A_Typ.XSD_TYPE yields the subclass, so its attributes can be decoded.
		/// </summary>
		public static VIVA.V1.auszugResponse_v1.DKZ09_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
			{
				return(new VIVA.V1.auszugResponse_v1.DKZ09_A_Typ());
			}
			else if (type.equals(VIVA.V1.auszugResponse_v1.FI_DKZ09_A_Typ.XSD_TYPE))
			{
				return(new VIVA.V1.auszugResponse_v1.FI_DKZ09_A_Typ());
			}
			else
			{
				throw(new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type));
			}
		}

		/// <summary>
		/// Presence comes from _set_hRAHRB, not from a null check. A value stored by
		/// setHRAHRB(null) therefore counts as set, and a cleared field throws here even though its
		/// old string is still held.
		/// </summary>
		public String getHRAHRB()
		{
			if (!_set_hRAHRB)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field hRAHRB not set"));
			}
			return(hRAHRB);
		}

		public bool isSetHRAHRB()
		{
			return(_set_hRAHRB);
		}

		public void setHRAHRB(String value)
		{
			hRAHRB = value;
			_set_hRAHRB = true;
		}

		/// <summary>
		/// This overload only clears the presence flag and leaves the old string in the field.
		/// Getters and encodeContent both test the flag, so the old string is neither returned nor
		/// written.
		/// </summary>
		public void setHRAHRB()
		{
			_set_hRAHRB = false;
		}

		/// <summary>
		/// Behaves the same as getHRAHRB and setHRAHRB(String): reading an unset value throws, and
		/// assigning marks it present.
		/// </summary>
		public string HRAHRB
		{
			get { if (!_set_hRAHRB) { throw new com.objsys.xbinder.runtime.XBException("field hRAHRB not set"); } return hRAHRB; }
			set { hRAHRB = value; _set_hRAHRB = true; }
		}

		/// <summary>
		/// Object-typed children have no flag, so null means absent. Passing null to setHGALT
		/// clears the field, and the getter then throws.
		/// </summary>
		public VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ getHGALT()
		{
			if (hGALT == null)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field hGALT not set"));
			}
			return(hGALT);
		}

		public bool isSetHGALT()
		{
			return(hGALT != null);
		}

		public void setHGALT(VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ value)
		{
			hGALT = value;
		}

		public VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ HGALT
		{
			get { if (hGALT == null) { throw new com.objsys.xbinder.runtime.XBException("field hGALT not set"); } return hGALT; }
			set { hGALT = value; }
		}

		public VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ getBGALT()
		{
			if (bGALT == null)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field bGALT not set"));
			}
			return(bGALT);
		}

		public bool isSetBGALT()
		{
			return(bGALT != null);
		}

		public void setBGALT(VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ value)
		{
			bGALT = value;
		}

		public VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ BGALT
		{
			get { if (bGALT == null) { throw new com.objsys.xbinder.runtime.XBException("field bGALT not set"); } return bGALT; }
			set { bGALT = value; }
		}

		public String getDATERST()
		{
			if (!_set_dATERST)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field dATERST not set"));
			}
			return(dATERST);
		}

		public bool isSetDATERST()
		{
			return(_set_dATERST);
		}

		public void setDATERST(String value)
		{
			dATERST = value;
			_set_dATERST = true;
		}

		public void setDATERST()
		{
			_set_dATERST = false;
		}

		public string DATERST
		{
			get { if (!_set_dATERST) { throw new com.objsys.xbinder.runtime.XBException("field dATERST not set"); } return dATERST; }
			set { dATERST = value; _set_dATERST = true; }
		}

		/// <summary>
		/// The base type has no attributes to check. FI_DKZ09_A_Typ overrides this hook and calls
		/// back into it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false to mean the attribute is not recognised. decode ignores the result, so
		/// unknown attributes are skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return(false);
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Tries each particle in turn against the current element. Each one is optional but must
		/// appear in order. The return value is true when the reader still sits on an element that
		/// no particle matched. Example: for children HGALT then HRAHRB, HGALT matches index 1, and
		/// HRAHRB then fails indexes 2 and 3, so it is left unread. With decodeAllContent true this
		/// throws XBUnexpectedElementException; with false the leftover element is returned for a
		/// subclass to handle.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool decoded;
				// elementEmpty was recorded by decode; a self-closing element has no children to
				// look for.
				if (elementEmpty)
				{
					decoded = false;
				}
				else
				{
					decoded = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (decoded)
				{
					String elemName = null;
					String elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					if (decoded && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0]), elemNs, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// Reads the element's text content as the field value. No whitespace
						// handling is applied here, unlike the boolean attribute in the subclass.
						String decValue = reader.ReadString();
						hRAHRB = decValue;
						_set_hRAHRB = true;
						// After each consumed child, the reader moves on and the name and
						// namespace are refreshed, so the next particle test compares against the
						// following element.
						decoded = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (decoded)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					if (decoded && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1]), elemNs, elemName))
					{
						// A new object is created for each decode, replacing any value already
						// held before the nested decode fills it.
						hGALT = new VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						hGALT.decode(reader, xbContext, false, false);
						decoded = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (decoded)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					if (decoded && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2]), elemNs, elemName))
					{
						bGALT = new VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						bGALT.decode(reader, xbContext, false, false);
						decoded = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (decoded)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					if (decoded && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3]), elemNs, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String decValue = reader.ReadString();
						dATERST = decValue;
						_set_dATERST = true;
						// The name is not refreshed after the last particle, because only the
						// unexpected-element check follows, and it reads the reader directly.
						decoded = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					// Any element still current after all four particles is extra content.
					if (decodeAllContent && decoded)
					{
						throw(new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName));
					}
				}
				return(decoded);
			}
			catch (System.Xml.XmlException e)
			{
				// XML parse errors are rethrown as XBException with the original kept as the inner
				// exception.
				throw(new com.objsys.xbinder.runtime.XBException(e.ToString(), e));
			}
		}

		/// <summary>
		/// Writes the children in the same order decodeContent expects, and only those that are
		/// present, so a decoded object encodes back to an equivalent sequence.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_hRAHRB)
			{
				encoder.encodeStartElement("HRAHRB", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
				String encValue = hRAHRB;
				encoder.encodeChars(encValue);
				encoder.encodeEndElement();
			}
			if (hGALT != null)
			{
				encoder.encodeStartElement("HGALT", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
				hGALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (bGALT != null)
			{
				encoder.encodeStartElement("BGALT", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
				bGALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (_set_dATERST)
			{
				encoder.encodeStartElement("DATERST", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
				String encValue = dATERST;
				encoder.encodeChars(encValue);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Must run in this order: namespaces first, then emptiness, recorded before the attribute
		/// loop moves the reader onto attribute nodes, then attributes, then content.
		/// </summary>
		public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrNamespace = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// not passed to decodeAttr.
				if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// A virtual call, so a subclass instance decodes its own attributes here. No
					// presence-flag array is passed.
					this.decodeAttr(attrName, attrNamespace, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element must have no content; assertEmptyElement checks this instead of
			// reading children.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passes true so that any child left over after the last particle raises an error.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// ignoreContent makes the element nil, with attributes but no children.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is supplied and differs from this
			// class's XSD_TYPE. If no declared type is given, none is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// Writes xsi:nil="true" in place of the child elements.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/**
		 * A <code>XBQualifiedName</code> object that describes the XSD 
		 * type for the element node that this class represents.
		 */
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ09_A_Typ");

		/// <summary>
		/// The array indexes 0 to 3 are the positions decodeContent tests in turn. Changing this
		/// order changes which child sequences decode.
		/// </summary>
		protected static Object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HRAHRB"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HGALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BGALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATERST")};

		/**
		 * Default constructor.
		 */
		public DKZ09_A_Typ() : base()
		{
		}

		/// <summary>
		/// Set on every decode and read by decodeContent to skip child parsing.
		/// </summary>
		protected bool elementEmpty;
		protected String hRAHRB;
		/// <summary>
		/// Presence flag for hRAHRB, kept apart from the value so that a null string can still
		/// count as present.
		/// </summary>
		protected bool _set_hRAHRB;
		protected VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ hGALT;
		protected VIVA.V1.auszugResponse_v1.CODE_TEXT_Typ bGALT;
		protected String dATERST;
		protected bool _set_dATERST;
	}
	/// <summary>
	/// Adds four attributes on top of the base type's child elements and accepts no children beyond
	/// those four.
	/// </summary>
	public class FI_DKZ09_A_Typ : VIVA.V1.auszugResponse_v1.DKZ09_A_Typ
	{
		public String getVNR()
		{
			if (!_set_vNR)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field vNR not set"));
			}
			return(vNR);
		}

		public bool isSetVNR()
		{
			return(_set_vNR);
		}

		public void setVNR(String value)
		{
			vNR = value;
			_set_vNR = true;
		}

		public void setVNR()
		{
			_set_vNR = false;
		}

		public string VNR
		{
			get { if (!_set_vNR) { throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); } return vNR; }
			set { vNR = value; _set_vNR = true; }
		}

		/// <summary>
		/// The flag tells an absent attribute apart from a false value. The getter throws if the
		/// attribute is unset, rather than returning false.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"));
			}
			return(aUFRECHT);
		}

		public bool isSetAUFRECHT()
		{
			return(_set_aUFRECHT);
		}

		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// Clears only the flag; the stored bool stays but is not returned by the getter or encoded
		/// by encodeAttrs.
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
			get { if (!_set_aUFRECHT) { throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); } return aUFRECHT; }
			set { aUFRECHT = value; _set_aUFRECHT = true; }
		}

		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"));
			}
			return(mIT_FIRMA_GELOESCHT_DURCH_VNR);
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR);
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); } return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
			set { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
		}

		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw(new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"));
			}
			return(mIT_ZWL_GELOESCHT_DURCH_VNR);
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return(_set_mIT_ZWL_GELOESCHT_DURCH_VNR);
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); } return mIT_ZWL_GELOESCHT_DURCH_VNR; }
			set { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
		}

		/// <summary>
		/// Adds no checks of its own, so missing attributes are accepted.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// An attribute is matched on both local name and namespace. An attribute with the right
		/// name but an empty namespace matches none of these tests and falls through to the base,
		/// which returns false, so it is ignored.
		/// </summary>
		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				vNR = text;
				_set_vNR = true;
				return(true);
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				// The text is collapsed before parsing, so surrounding whitespace such as " true "
				// still parses as a boolean.
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return(true);
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return(true);
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return(true);
			}
			// Names this class does not know are offered to the base type.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return(true);
			}
			return(false);
		}

		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Base attributes are written first, then this type's attributes in fixed order, each
			// only when its flag is set.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				String encValue = vNR;
				encoder.encodeAttr("VNR", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, encValue);
			}
			if (_set_aUFRECHT)
			{
				// bool.ToString gives "True" or "False", so it is lower-cased to the schema
				// boolean literals "true" and "false".
				String encValue = "" + aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, encValue);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String encValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, encValue);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String encValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_URI, VIVA.V1.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, encValue);
			}
		}

		/// <summary>
		/// Calls the base with false so the base does not throw, then applies the leftover check
		/// itself. Because it adds no particles, any element the base did not consume is an error
		/// here.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			bool decoded = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && decoded)
			{
				throw(new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName));
			}
			return(decoded);
		}

		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Adds no child elements, so it writes exactly what the base writes.
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Repeats the base steps. The attribute loop uses the overridden decodeAttr, so the four
		/// attributes of this type are recognised.
		/// </summary>
		public override void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrNamespace = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNamespace, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// XSD_TYPE here is this class's own field, which hides the base field of the same
			// name. A declared type of DKZ09_A_Typ therefore produces xsi:type FI_DKZ09_A_Typ.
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

		/**
		 * A <code>XBQualifiedName</code> object that describes the XSD 
		 * type for the element node that this class represents.
		 */
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ09_A_Typ");

		/**
		 * Default constructor.
		 */
		public FI_DKZ09_A_Typ() : base()
		{
		}

		/// <summary>
		/// Each attribute value has its own presence flag, and the set, clear, get and encode paths
		/// all test that flag rather than the value.
		/// </summary>
		protected String vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}
}
#pragma warning restore 108, 1591
