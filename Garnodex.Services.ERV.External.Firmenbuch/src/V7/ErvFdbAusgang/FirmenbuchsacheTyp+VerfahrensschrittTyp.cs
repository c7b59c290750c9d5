/*
 * Maps two XML schema complex types onto objects that are read from an XmlTextReader and written
 * through an XBXmlEncoder. For each type, decode reads namespaces, notes whether the element is
 * empty, and skips xsi and xmlns attributes. It then either accepts a nilled element or lets
 * decodeContent walk the child elements in schema order, matching each against particleInfo by
 * index. encode writes xsi:type only when needed, then either xsi:nil or the children.
 * FirmenbuchsacheTyp treats all four children as optional, while VerfahrensschrittTyp requires
 * both string children and checks their length and pattern on both read and write.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
	/// <summary>
	/// Holds up to four optional child elements, each kept in its own field. A null field means the
	/// child is absent: it is skipped on encode and left null on decode.
	/// </summary>
	public class FirmenbuchsacheTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Compared in encode against the declared element type to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
		/// <summary>
		/// The index order must match the order of the checks in decodeContent, where index 0 is
		/// Firmenwortlaut through index 3 for Rechtsform.
		/// </summary>
		protected static object[] particleInfo;

		/// <summary>
		/// Set by decode and read by decodeContent, so decodeContent relies on decode having run
		/// first for the same element.
		/// </summary>
		protected bool elementEmpty;
		protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
		protected AnschriftTyp anschrift;
		protected FirmenbuchsacheTyp_Sitz sitz;
		protected FirmenbuchsacheTyp_Rechtsform rechtsform;

		static FirmenbuchsacheTyp()
		{
			XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FirmenbuchsacheTyp");
			particleInfo = new object[] 
			{
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenwortlaut"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Anschrift"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Sitz"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Rechtsform")
			};
		}

		/// <summary>
		/// Throws XBException instead of returning null when the child is absent, so callers should
		/// test isSetFirmenwortlaut first.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
		{
			if (firmenwortlaut == null) 
			{
				throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
			}
			return firmenwortlaut;
		}

		public bool isSetFirmenwortlaut()
		{
			return firmenwortlaut != null;
		}

		public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value)
		{
			firmenwortlaut = value;
		}

		/// <summary>
		/// Has the same throwing getter as getFirmenwortlaut. Assigning null unsets the child, so
		/// it is then omitted on encode.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
		{
			get
			{
				if (firmenwortlaut == null) 
				{
					throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
				}
				return firmenwortlaut;
			}
			set   
			{
				this.firmenwortlaut = value;
			}
		}

		public AnschriftTyp getAnschrift()
		{
			if (anschrift == null) 
			{
				throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
			}
			return anschrift;
		}

		public bool isSetAnschrift()
		{
			return anschrift != null;
		}

		public void setAnschrift(AnschriftTyp value)
		{
			anschrift = value;
		}

		/// <summary>
		/// This property, like Sitz and Rechtsform, mirrors its get/isSet/set methods, and its
		/// getter throws when the child is unset.
		/// </summary>
		public AnschriftTyp Anschrift
		{
			get
			{
				if (anschrift == null) 
				{
					throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
				}
				return anschrift;
			}
			set   
			{
				this.anschrift = value;
			}
		}

		public FirmenbuchsacheTyp_Sitz getSitz()
		{
			if (sitz == null) 
			{
				throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
			}
			return sitz;
		}

		public bool isSetSitz()
		{
			return sitz != null;
		}

		public void setSitz(FirmenbuchsacheTyp_Sitz value)
		{
			sitz = value;
		}

		public FirmenbuchsacheTyp_Sitz Sitz
		{
			get
			{
				if (sitz == null) 
				{
					throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
				}
				return sitz;
			}
			set   
			{
				this.sitz = value;
			}
		}

		public FirmenbuchsacheTyp_Rechtsform getRechtsform()
		{
			if (rechtsform == null) 
			{
				throw new com.objsys.xbinder.runtime.XBException("field rechtsform not set");
			}
			return rechtsform;
		}

		public bool isSetRechtsform()
		{
			return rechtsform != null;
		}

		public void setRechtsform(FirmenbuchsacheTyp_Rechtsform value)
		{
			rechtsform = value;
		}

		public FirmenbuchsacheTyp_Rechtsform Rechtsform
		{
			get
			{
				if (rechtsform == null) 
				{
					throw new com.objsys.xbinder.runtime.XBException("field rechtsform not set");
				}
				return rechtsform;
			}
			set   
			{
				this.rechtsform = value;
			}
		}

		/// <summary>
		/// The type declares no attributes, so there is nothing to check. decode passes null for
		/// the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so none is stored, and decode ignores the result.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Each optional child is tried once, in schema order; a child that does not match is
		/// simply skipped. For example, content "Sitz, Anschrift" matches Sitz at index 2, leaves
		/// Anschrift unmatched at index 3, and then throws XBUnexpectedElementException when
		/// decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool sawContent;
				// A self-closing element has no children to move into, so the reader is not
				// advanced.
				if (elementEmpty)
				{
					sawContent = false;
				}
				else
				{
					// The result tells whether a child element is available to match; the cached
					// names are only read when it is true.
					sawContent =XMLStreamHelper.moveToContentElement(reader);
				}
				if(sawContent)
				{
					String curLocalName = null;
					String curNsURI = null;
					curLocalName = reader.LocalName;
					curNsURI = reader.NamespaceURI;
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNsURI, curLocalName))
					{
						// A fresh object is created for each decode, so a second decode replaces
						// the earlier child rather than merging into it.
						this.firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.firmenwortlaut.decode(reader, xbContext, false, false);
						// Advances past the decoded child to the next sibling. The names are
						// refreshed only if one exists; otherwise sawContent stops the later
						// checks.
						sawContent = XMLStreamHelper.moveToContentElement(reader);
						if (sawContent) 
						{
							curLocalName = reader.LocalName;
							curNsURI = reader.NamespaceURI;
						}
			
					}
		
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNsURI, curLocalName))
					{
						this.anschrift = new AnschriftTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.anschrift.decode(reader, xbContext, false, false);
						sawContent = XMLStreamHelper.moveToContentElement(reader);
						if (sawContent) 
						{
							curLocalName = reader.LocalName;
							curNsURI = reader.NamespaceURI;
						}
			
					}
		
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], curNsURI, curLocalName))
					{
						this.sitz = new FirmenbuchsacheTyp_Sitz();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.sitz.decode(reader, xbContext, false, false);
						sawContent = XMLStreamHelper.moveToContentElement(reader);
						if (sawContent) 
						{
							curLocalName = reader.LocalName;
							curNsURI = reader.NamespaceURI;
						}
			
					}
		
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], curNsURI, curLocalName))
					{
						this.rechtsform = new FirmenbuchsacheTyp_Rechtsform();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.rechtsform.decode(reader, xbContext, false, false);
						sawContent = XMLStreamHelper.moveToContentElement(reader);
					}
		
					// Leftover elements are an error only for a full decode. Otherwise the true
					// result tells the caller that content remains.
					if(decodeAllContent && sawContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return sawContent;
			}
			catch (XmlException e)
			{
				// Wraps reader-level XML errors as XBException, so callers handle a single
				// exception type. XB exceptions raised inside pass through unchanged.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes set children in schema order regardless of the order they were set. If all four
		/// are null, the element is written with no children. Passing null as the declared type
		/// keeps children free of xsi:type.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (firmenwortlaut != null)
			{
				encoder.encodeStartElement("Firmenwortlaut", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				firmenwortlaut.encode(encoder, xbContext,null,false);
				encoder.encodeEndElement();
			}
		
			if (anschrift != null)
			{
				encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				anschrift.encode(encoder, xbContext,null,false);
				encoder.encodeEndElement();
			}
		
			if (sitz != null)
			{
				encoder.encodeStartElement("Sitz", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				sitz.encode(encoder, xbContext,null,false);
				encoder.encodeEndElement();
			}
		
			if (rechtsform != null)
			{
				encoder.encodeStartElement("Rechtsform", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				rechtsform.encode(encoder, xbContext,null,false);
				encoder.encodeEndElement();
			}
		
		}

		/// <summary>
		/// Emptiness is recorded before the attribute loop moves the reader onto attribute nodes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String curNsURI = reader.NamespaceURI;
				String curLocalName = reader.LocalName;
				String curPrefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped and never reach
				// decodeAttr.
				if(curNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || curNsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				decodeAttr(curLocalName, curNsURI, curPrefix, value, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content, and the fields keep whatever values they
			// already held.
			if (isNilled != false)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any element left after the four children an error.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// The caller has already written the start tag, so this adds namespaces, attributes and
		/// content inside it. The caller closes the element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// For example, when called from encodeContent with null, no xsi:type is written.
			if(elemDeclType != null &&
			   XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element becomes xsi:nil="true" and no children are written.
			if (ignoreContent != false)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}


	/// <summary>
	/// Requires a code and a description element, both plain strings, in this order.
	/// </summary>
	public class VerfahrensschrittTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
		protected static object[] particleInfo;
		/// <summary>
		/// Built once in the static constructor and shared by all instances for both decode and
		/// encode.
		/// </summary>
		private static com.objsys.xbinder.runtime.XBPatternValidator vSCode_patval;

		protected bool elementEmpty;
		/// <summary>
		/// The setters apply no checks; the 1–3 length and pattern rules apply only during
		/// decodeContent and encodeContent.
		/// </summary>
		protected string vSCode;
		protected string vSBezeichnung;

		static VerfahrensschrittTyp()
		{
			XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "VerfahrensschrittTyp");
			particleInfo = new object[] 
			{
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "VSCode"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "VSBezeichnung")
			};
			vSCode_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
			vSCode_patval.addPattern("[A-Z]*");
		}

		/// <summary>
		/// Unlike the FirmenbuchsacheTyp getters, this returns null when the code was never set.
		/// </summary>
		public string getVSCode()
		{
			return this.vSCode;
		}

		public void setVSCode(string value)
		{
			this.vSCode = value;
		}

		public string VSCode
		{
			get   
			{
				return this.vSCode;
			}
			set   
			{
				this.vSCode = value;
			}
		}

		public string getVSBezeichnung()
		{
			return this.vSBezeichnung;
		}

		public void setVSBezeichnung(string value)
		{
			this.vSBezeichnung = value;
		}

		public string VSBezeichnung
		{
			get   
			{
				return this.vSBezeichnung;
			}
			set   
			{
				this.vSBezeichnung = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Both children are mandatory, so a missing or out-of-order child throws instead of being
		/// skipped.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool sawContent;
				if (elementEmpty)
				{
					sawContent = false;
				}
				else
				{
					sawContent =XMLStreamHelper.moveToContentElement(reader);
				}
				if(sawContent)
				{
					String curLocalName = null;
					String curNsURI = null;
					curLocalName = reader.LocalName;
					curNsURI = reader.NamespaceURI;
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNsURI, curLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString collects the element's text and moves past it; an empty
						// element yields an empty string.
						String tmp_str = reader.ReadString();
						// Pattern [A-Z]* together with the 1–3 length rule: "AB" passes, "ABCD"
						// matches the pattern but fails with length 4, and "" matches the pattern
						// but fails with length 0.
						VerfahrensschrittTyp.vSCode_patval.validate(tmp_str);
						this.vSCode = tmp_str;
						if(vSCode.Length < 1 || vSCode.Length > 3)
						{
							throw new XBLengthVioException(vSCode.Length);
						}
						sawContent = XMLStreamHelper.moveToContentElement(reader);
						if (sawContent) 
						{
							curLocalName = reader.LocalName;
							curNsURI = reader.NamespaceURI;
						}
			
					}
					else
					{
						// A first child other than VSCode is reported as unexpected.
						if (sawContent) 
						{
							throw new XBUnexpectedElementException(curNsURI, curLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "vSCode");
						}
					}
			
					// The description has no minimum length, so an empty description is accepted
					// up to the 80-character limit.
					if(sawContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNsURI, curLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmp_str = reader.ReadString();
						this.vSBezeichnung = tmp_str;
						if(vSBezeichnung.Length > 80)
						{
							throw new XBLengthVioException(vSBezeichnung.Length);
						}
						sawContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// If no element follows VSCode, this reports the missing description as an
						// occurrence error.
						if (sawContent) 
						{
							throw new XBUnexpectedElementException(curNsURI, curLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "vSBezeichnung");
						}
					}
			
					if(decodeAllContent && sawContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element, or one with no child elements, fails here because VSCode
					// is required.
					throw new XBOccurrencesException(0);
				}
				return sawContent;
			}
			catch (XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Both fields must be set before encoding, because their Length is read unconditionally.
		/// Both elements are always written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("VSCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// Applies the same length and pattern rules as decoding, so encoding does not produce
			// a code that decodeContent would reject.
			if(vSCode.Length < 1 || vSCode.Length > 3)
			{
				throw new XBLengthVioException(vSCode.Length);
			}
			String tmp_str = vSCode;
			VerfahrensschrittTyp.vSCode_patval.validate(tmp_str);
			encoder.encodeChars(tmp_str);
			encoder.encodeEndElement();
			encoder.encodeStartElement("VSBezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// Uses the same 80-character limit that decodeContent enforces.
			if (vSBezeichnung.Length > 80)
			{
				throw new XBLengthVioException(vSBezeichnung.Length);
			}
			tmp_str = vSBezeichnung;
			encoder.encodeChars(tmp_str);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Follows the same steps as FirmenbuchsacheTyp.decode, but here a non-nilled empty element
		/// fails in decodeContent because both children are required.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String curNsURI = reader.NamespaceURI;
				String curLocalName = reader.LocalName;
				String curPrefix = reader.Prefix;
				if(curNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || curNsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				decodeAttr(curLocalName, curNsURI, curPrefix, value, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled != false)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Same flow as FirmenbuchsacheTyp.encode. When content is not ignored, encodeContent
		/// throws if either field is unset or out of range.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if(elemDeclType != null &&
			   XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent != false)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}

} ;
