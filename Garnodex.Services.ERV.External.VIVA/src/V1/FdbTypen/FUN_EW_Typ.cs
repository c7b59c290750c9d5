/*
 * Maps an XML complex type to an object through the xbinder runtime. The type holds a required
 * KEY, an optional choice group read by FUN_EW_Typ_2 and any number of RECHTSTATSACHE elements.
 * decode takes the start tag and its attributes, then decodeContent consumes the children in fixed
 * schema order and rejects anything out of place. encode may add xsi:type or xsi:nil before
 * encodeContent writes the same order back. The elementEmpty flag must be set by decode before
 * decodeContent runs.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	///  Typ (Element) für die Löschung Funktionärsbestellung. </summary>
	/// <remarks>
	///  Mapped from XML schema definition:
	///  <pre>
	///   &lt;xsd:complexType name="FUN_EW_Typ"&gt;
	///     &lt;xsd:annotation&gt;
	///       &lt;xsd:documentation&gt;Typ (Element) für die Löschung Funktionärsbestellung.&lt;/xsd:documentation&gt;
	///       &lt;xsd:appinfo&gt;Name=FUN_EW&lt;/xsd:appinfo&gt;
	///     &lt;/xsd:annotation&gt;
	///     &lt;xsd:sequence&gt;
	///       &lt;xsd:element name="KEY" type="ns1:KEY_FUN_Typ"/&gt;
	///       &lt;xsd:element name="FUN_EW_Typ_2" minOccurs="0" type="ns1:FUN_EW_Typ_2"/&gt;
	///       &lt;xsd:element name="RECHTSTATSACHE" minOccurs="0" maxOccurs="unbounded" type="ns1:RECHTSTATSACHE_Typ"/&gt;
	///     &lt;/xsd:sequence&gt;
	///   &lt;/xsd:complexType&gt;
	///  </pre>
	/// </remarks>
	public class FUN_EW_Typ : XBComplexType
	{
		/// <summary>
		/// When encode's declared type differs from this name, the name is emitted as xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EW_Typ");

		/// <summary>
		/// Holds KEY at index 0 and RECHTSTATSACHE at index 1. The choice group's names live in
		/// FUN_EW_Typ_2 and are tested through its acceptsElem.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

		/*
		Mapped from XML Schema element "KEY":
		<xsd:element name="KEY" type="ns1:KEY_FUN_Typ">
		 <xsd:annotation>
		   <xsd:documentation>Eindeutiger Schlüssel für einen Datensatz</xsd:documentation>
		 </xsd:annotation>
		</xsd:element>

		*/
		protected KEY_FUN_Typ kEY;

		/*
		Mapped from XML Schema element "FUN_EW_Typ_2":
		<xsd:element name="FUN_EW_Typ_2" minOccurs="0" type="ns1:FUN_EW_Typ_2">
		 <xsd:annotation>
		   <xsd:documentation>Funktionsdaten Typ für Funktionen die entfallen sind.</xsd:documentation>
		 </xsd:annotation>
		</xsd:element>

		*/
		protected FUN_EW_Typ_2 fUN_EW_Typ_2;

		/*
		Mapped from XML Schema element "RECHTSTATSACHE":
		<xsd:element name="RECHTSTATSACHE" minOccurs="0" maxOccurs="unbounded" type="ns1:RECHTSTATSACHE_Typ">
		 <xsd:annotation>
		   <xsd:documentation>Rechtstatsachen</xsd:documentation>
		 </xsd:annotation>
		</xsd:element>

		*/
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Written by decode; when it is true, decodeContent skips child reading and fails on the
		/// missing KEY.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// Throws for an unset key instead of returning null; use isSetKEY to test first.
		/// </summary>
		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return kEY != null;
		}

		/// <summary>
		/// A null value makes the key unset again, and encodeContent then throws.
		/// </summary>
		public void setKEY(KEY_FUN_Typ value)
		{
			this.kEY = value;
		}

		public KEY_FUN_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set
			{
				this.kEY = value;
			}
		}

		/// <summary>
		/// Throws when the optional group is absent; isSetFUN_EW_Typ_2 tells whether it is present.
		/// </summary>
		public FUN_EW_Typ_2 getFUN_EW_Typ_2()
		{
			if (fUN_EW_Typ_2 == null)
			{
				throw new XBException("field fUN_EW_Typ_2 not set");
			}
			return fUN_EW_Typ_2;
		}

		public bool isSetFUN_EW_Typ_2()
		{
			return fUN_EW_Typ_2 != null;
		}

		public void setFUN_EW_Typ_2(FUN_EW_Typ_2 value)
		{
			this.fUN_EW_Typ_2 = value;
		}

		public FUN_EW_Typ_2 FUN_EW_Typ_2
		{
			get
			{
				if (fUN_EW_Typ_2 == null)
				{
					throw new XBException("field fUN_EW_Typ_2 not set");
				}
				return fUN_EW_Typ_2;
			}
			set
			{
				this.fUN_EW_Typ_2 = value;
			}
		}


		/// <summary>
		/// Lazily creates and returns the live list, which callers change in place. The call alone
		/// makes isSetRECHTSTATSACHE true.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Afterwards encodeContent writes no RECHTSTATSACHE elements, and the getters start a new
		/// empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only; entries are added through the returned list.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// This type declares no attributes; decode does not use the false result.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes children in schema order and returns whether content is left over. For example,
		/// with KEY, FUN_LOESCHUNG, RECHTSTATSACHE: KEY is decoded, acceptsElem accepts
		/// FUN_LOESCHUNG, the group decodes it, the loop adds one entry, and the method returns
		/// false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				// A self-closing tag means no children, which triggers the XBOccurrencesException
				// at the end of this method.
				if (elementEmpty)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent)
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Anything other than KEY as the first child raises
					// XBUnexpectedElementException.
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// The group's element appears directly after KEY, with no wrapper element;
					// acceptsElem recognises either of its branch names.
					if (moreContent && FUN_EW_Typ_2.acceptsElem(namespaceURI, localName))
					{
						fUN_EW_Typ_2 = new FUN_EW_Typ_2();
						fUN_EW_Typ_2.decode(reader, xbContext);
						// The reader has already been moved by the group's decode, so only the end
						// of content is checked here.
						moreContent = !XMLStreamHelper.isEndContent(reader);
						if (moreContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					int rECHTSTATSACHE_count = 0;
					// Always replaced with a new list, so after decoding the list is non-null even
					// when no RECHTSTATSACHE is present.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (moreContent)
					{
						// Stops at the first child with another name, leaving moreContent true.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
						{
							RECHTSTATSACHE_Typ new_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							new_rECHTSTATSACHE.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(new_rECHTSTATSACHE);
							++rECHTSTATSACHE_count;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (moreContent)
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
							else
							{
								break;
							}
						}
					}
					// With the true value that decode passes, a leftover element such as an
					// unknown name after KEY raises XBUnexpectedElementException.
					if (decodeAllContent)
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				// The XmlException is wrapped as the inner exception of the XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Checks KEY before writing, so a missing key leaves no partial output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_EW_Typ_2 != null)
			{
				// The group emits only the element of its selected branch, or nothing when none is
				// selected.
				fUN_EW_Typ_2.encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ elem in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					elem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Namespaces and the empty flag are taken
		/// first, then attributes are scanned, then either the nil check or decodeContent runs.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Read while the reader is still on the start tag, before the loop moves it onto
			// attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string value_Renamed = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Any attribute in either namespace is skipped, not only the two the comment
				// names.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue; // Skip if xsi:type or xsi:schemaLocation
				}
				decodeAttr(name, ns, prefix, value_Renamed, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element has to be empty; KEY then remains unset because no content is
			// decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// A null elemDeclType, as used for the child elements, never produces xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" instead of the content, so a missing KEY is not an error in
			// this case.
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
