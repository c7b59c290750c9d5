/*
 * Maps one XML element of the credentials schema type kundeType to an object and back. decode
 * reads the element's namespaces and its two attributes, oid and hauptkunde, each of which carries
 * its own set flag. decodeContent then walks the six child elements nummer, name, kostenstelle,
 * ust, usewareAliquotierung and subKunde in that fixed order, throwing on any missing, misplaced
 * or trailing element. encode writes the attributes whose flags are set, then either xsi:nil or
 * the same six children in the same order. The get/set methods and the matching properties read
 * and write the same protected fields, so the two forms can be mixed freely.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.UserCredentials
{
	using System;
	using com.objsys.xbinder.runtime;
	using System.Xml;
	
	public class KundeType:XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; encode compares it with the declared element type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/credentials", "kundeType");
		
		/// <summary>
		/// Throws until oid has been assigned or decoded, and again after the parameterless setOid
		/// clears it, so callers should test isSetOid first.
		/// </summary>
		public int getOid()
		{
			if (!_set_oid)
				throw new XBException("field oid not set");
			return oid;
		}
		
		public bool isSetOid()
		{
			return _set_oid;
		}
		
		public void  setOid(int value_)
		{
			oid = value_; _set_oid = true;
		}
		
		/// <summary>
		/// Only clears the flag: the stored number stays in the field, but getOid and Oid then
		/// throw, and encodeAttrs omits the attribute.
		/// </summary>
		public void  setOid()
		{
			_set_oid = false;
		}
		
		/// <summary>
		/// Same flag logic as getOid and setOid; assigning through the property also marks the
		/// attribute as present.
		/// </summary>
		public int Oid
		{
			get
			{
				if (!_set_oid)
					throw new XBException("field oid not set");
				return oid;
			}
			
			set
			{
				oid = value; _set_oid = true;
			}
			
		}
		
		/// <summary>
		/// Throws until hauptkunde has been set or decoded, so that an absent attribute can be told
		/// apart from false.
		/// </summary>
		public bool getHauptkunde()
		{
			if (!_set_hauptkunde)
				throw new XBException("field hauptkunde not set");
			return hauptkunde;
		}
		
		public bool isSetHauptkunde()
		{
			return _set_hauptkunde;
		}
		
		public void  setHauptkunde(bool value_)
		{
			hauptkunde = value_; _set_hauptkunde = true;
		}
		
		public void  setHauptkunde()
		{
			_set_hauptkunde = false;
		}
		
		public bool Hauptkunde
		{
			get
			{
				if (!_set_hauptkunde)
					throw new XBException("field hauptkunde not set");
				return hauptkunde;
			}
			
			set
			{
				hauptkunde = value; _set_hauptkunde = true;
			}
			
		}
		
		/// <summary>
		/// The string children have no set flag; they stay null until assigned or decoded.
		/// </summary>
		public System.String getNummer()
		{
			return nummer;
		}
		
		public void  setNummer(System.String value_)
		{
			nummer = value_;
		}
		
		public System.String Nummer
		{
			get
			{
				return nummer;
			}
			
			set
			{
				nummer = value;
			}
			
		}
		
		public System.String getName()
		{
			return name;
		}
		
		public void  setName(System.String value_)
		{
			name = value_;
		}
		
		public System.String Name
		{
			get
			{
				return name;
			}
			
			set
			{
				name = value;
			}
			
		}
		
		public System.String getKostenstelle()
		{
			return kostenstelle;
		}
		
		public void  setKostenstelle(System.String value_)
		{
			kostenstelle = value_;
		}
		
		public System.String Kostenstelle
		{
			get
			{
				return kostenstelle;
			}
			
			set
			{
				kostenstelle = value;
			}
			
		}
		
		/// <summary>
		/// ust and usewareAliquotierung are value types without a set flag, so they read as false
		/// and 0.0 until assigned, and encodeContent writes them every time.
		/// </summary>
		public bool getUst()
		{
			return ust;
		}
		
		public void  setUst(bool value_)
		{
			ust = value_;
		}
		
		public bool Ust
		{
			get
			{
				return ust;
			}
			
			set
			{
				ust = value;
			}
			
		}
		
		public double getUsewareAliquotierung()
		{
			return usewareAliquotierung;
		}
		
		public void  setUsewareAliquotierung(double value_)
		{
			usewareAliquotierung = value_;
		}
		
		public double UsewareAliquotierung
		{
			get
			{
				return usewareAliquotierung;
			}
			
			set
			{
				usewareAliquotierung = value;
			}
			
		}
		
		/// <summary>
		/// subKunde uses null as its not-set marker, so assigning null through the setter or the
		/// property clears it, and the getter then throws.
		/// </summary>
		public SubKundeType getSubKunde()
		{
			if (subKunde == null)
				throw new XBException("field subKunde not set");
			return subKunde;
		}
		
		public bool isSetSubKunde()
		{
			return subKunde != null;
		}
		
		public void  setSubKunde(SubKundeType value_)
		{
			subKunde = value_;
		}
		
		public SubKundeType SubKunde
		{
			get
			{
				if (subKunde == null)
					throw new XBException("field subKunde not set");
				return subKunde;
			}
			
			set
			{
				subKunde = value;
			}
			
		}
		
		/// <summary>
		/// Qualified names of the six child elements, in the order decodeContent requires them;
		/// step i of the decode checks index i, so reordering this array changes which order is
		/// accepted.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("http://uvst.at/typen/credentials", "nummer"), new XBQualifiedName("http://uvst.at/typen/credentials", "name"), new XBQualifiedName("http://uvst.at/typen/credentials", "kostenstelle"), new XBQualifiedName("http://uvst.at/typen/credentials", "ust"), new XBQualifiedName("http://uvst.at/typen/credentials", "usewareAliquotierung"), new XBQualifiedName("http://uvst.at/typen/credentials", "subKunde")};
		
		/// <summary>
		/// Attribute values are paired with flags because an int or bool field cannot hold null.
		/// </summary>
		protected int oid;
		protected bool _set_oid;

		protected bool hauptkunde;
		protected bool _set_hauptkunde;

		/// <summary>
		/// Set by decode when the element is written as a self-closing tag; decodeContent then
		/// reads nothing and throws, because every child is required.
		/// </summary>
		protected bool elementEmpty;
		protected System.String nummer;
		protected System.String name;
		protected System.String kostenstelle;
		protected bool ust;
		protected double usewareAliquotierung;
		protected SubKundeType subKunde;
		
		/// <summary>
		/// Neither attribute is required, so there is nothing to check; decode passes null for the
		/// presence flags.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Matches attributes by local name with no namespace and collapses whitespace before
		/// parsing, so oid=" 42 " yields 42. Returns false for any other attribute, and decode
		/// ignores that result.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("oid") == 0 && ns.CompareTo("") == 0)
			{
				text = XBSimpleType.whitespaceCollapse(text);
				oid = XBSimpleType.parseInt32(text);
				_set_oid = true;
				return true;
			}
			if (name.CompareTo("hauptkunde") == 0 && ns.CompareTo("") == 0)
			{
				text = XBSimpleType.whitespaceCollapse(text);
				hauptkunde = XBSimpleType.parseBoolean(text);
				_set_hauptkunde = true;
				return true;
			}
			return false;
		}
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Writes only the attributes whose flags are set, so an unset or cleared oid is left
			// out rather than written as 0.
			if (_set_oid)
			{
				System.String temp;
				temp = System.Convert.ToString(oid);
				encoder.encodeAttr("oid", "", "", temp);
			}
			if (_set_hauptkunde)
			{
				System.String temp;
				// Convert.ToString gives "True" or "False"; lowercasing yields the xs:boolean
				// forms "true" and "false" that parseBoolean reads back.
				temp = System.Convert.ToString(hauptkunde);
				temp = temp.ToLower();
				encoder.encodeAttr("hauptkunde", "", "", temp);
			}
		}
		
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// res is true while the reader sits on a child element's start tag; a self-closing
				// parent skips the read altogether.
				bool res = elementEmpty ? false:XMLStreamHelper.moveToContentElement(reader);
				if (res)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					
					// Each step either consumes the expected child and advances, or throws:
					// XBUnexpectedElementException when another element is in its place,
					// XBOccurrencesException when the content has ended. For example, nummer
					// followed directly by kostenstelle fails at the name step with an
					// unexpected-element error.
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// The text strings are stored exactly as read, without the whitespace
						// collapse that ust and usewareAliquotierung get before parsing.
						System.String text = reader.ReadString();
						nummer = text;
						
						res = XMLStreamHelper.moveToContentElement(reader);
						if (res)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "nummer");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						name = text;
						
						res = XMLStreamHelper.moveToContentElement(reader);
						if (res)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "name");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						kostenstelle = text;
						
						res = XMLStreamHelper.moveToContentElement(reader);
						if (res)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "kostenstelle");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						ust = XBSimpleType.parseBoolean(text);
						
						res = XMLStreamHelper.moveToContentElement(reader);
						if (res)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "ust");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						usewareAliquotierung = XBSimpleType.parseDouble(text);
						
						res = XMLStreamHelper.moveToContentElement(reader);
						if (res)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "usewareAliquotierung");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceURI, localName))
					{
						// A fresh SubKundeType replaces any earlier value, and its own decode
						// reads the nested element with isNilled false.
						subKunde = new SubKundeType();
						xbContext.decodeSchemaLocationAttrs(reader);
						subKunde.decode(reader, xbContext, false, false);
						
						// The name is not refreshed after the last child, so the trailing check
						// below reads the reader directly.
						res = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "subKunde");
					}
					
					// With decodeAllContent true, any element after subKunde is rejected; decode
					// always passes true.
					if (decodeAllContent & res)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for a self-closing element or one with no child elements, since
					// nummer is required.
					throw new XBOccurrencesException(0);
				}
				return res;
			}
			catch (System.Xml.XmlException ex)
			{
				// Malformed XML from the reader is rethrown as XBException, so callers only have
				// to catch the binding exception type.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes the children in the order decodeContent expects. Strings go through encodeChars,
		/// while the boolean and number text, which cannot contain markup characters, goes through
		/// encodeCharsNoEscaping.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("nummer", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			System.String temp;
			temp = nummer;
			encoder.encodeChars(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("name", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = name;
			encoder.encodeChars(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("kostenstelle", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = kostenstelle;
			encoder.encodeChars(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ust", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = ust.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("usewareAliquotierung", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			// The double is formatted with the shared defaultDoubleFmt rather than
			// double.ToString.
			temp = _UserCredentials.defaultDoubleFmt.format(usewareAliquotierung);
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			// This check runs before the subKunde start tag is written, but the five earlier
			// children are already in the encoder's output when it throws.
			if (subKunde == null)
				throw new XBException("field subKunde not set");
			encoder.encodeStartElement("subKunde", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			subKunde.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Must run before the attribute loop: once the reader moves to an attribute node,
			// IsEmptyElement describes that attribute and not the element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrpresent = reader.MoveToFirstAttribute(); attrpresent; attrpresent = reader.MoveToNextAttribute())
			{
				System.String attrtext = reader.Value;
				System.String attrns = reader.NamespaceURI;
				System.String attrname = reader.LocalName;
				System.String attrprefix = reader.Prefix;
				// xsi: and xmlns attributes are skipped here; namespaces are handled by
				// decodeNamespaces, and xsi attributes such as nil reach this method through
				// isNilled.
				if (attrns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrname, attrns, attrprefix, attrtext, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, and the child fields keep whatever values
			// they held before.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from kundeType; a
			// null elemDeclType suppresses it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// Attributes have already been written, so a nil element still carries oid and
			// hauptkunde when they are set.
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
