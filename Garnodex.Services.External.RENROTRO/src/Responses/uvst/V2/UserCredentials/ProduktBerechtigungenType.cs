/*
 * Maps one XML element of the credentials schema type produktBerechtigungenType to an object and
 * back. The element has no attributes and seven required boolean children, GB, FB, ZGR, ZMR, ELAK,
 * ERV and BEV, which must appear in that order. decode records whether the element is empty, skips
 * the attribute handling and calls decodeContent, which reads each child in turn and rejects
 * anything missing, misplaced or trailing. encode writes either xsi:nil or all seven children in
 * the same order as lowercase "true" or "false". The get/set methods and properties share the
 * protected fields.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.UserCredentials
{
	using System;
	using com.objsys.xbinder.runtime;
	using System.Xml;
	
	public class ProduktBerechtigungenType:XBComplexType
	{
		/// <summary>
		/// Compared by encode with the declared element type to decide whether xsi:type must be
		/// written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/credentials", "produktBerechtigungenType");
		
		/// <summary>
		/// None of the seven booleans has a set flag. A value that was never assigned or decoded
		/// reads as false, and encodeContent writes it as false too.
		/// </summary>
		public bool getGB()
		{
			return gB;
		}
		
		public void  setGB(bool value_)
		{
			gB = value_;
		}
		
		public bool GB
		{
			get
			{
				return gB;
			}
			
			set
			{
				gB = value;
			}
			
		}
		
		public bool getFB()
		{
			return fB;
		}
		
		public void  setFB(bool value_)
		{
			fB = value_;
		}
		
		public bool FB
		{
			get
			{
				return fB;
			}
			
			set
			{
				fB = value;
			}
			
		}
		
		public bool getZGR()
		{
			return zGR;
		}
		
		public void  setZGR(bool value_)
		{
			zGR = value_;
		}
		
		public bool ZGR
		{
			get
			{
				return zGR;
			}
			
			set
			{
				zGR = value;
			}
			
		}
		
		public bool getZMR()
		{
			return zMR;
		}
		
		public void  setZMR(bool value_)
		{
			zMR = value_;
		}
		
		public bool ZMR
		{
			get
			{
				return zMR;
			}
			
			set
			{
				zMR = value;
			}
			
		}
		
		public bool getELAK()
		{
			return eLAK;
		}
		
		public void  setELAK(bool value_)
		{
			eLAK = value_;
		}
		
		public bool ELAK
		{
			get
			{
				return eLAK;
			}
			
			set
			{
				eLAK = value;
			}
			
		}
		
		public bool getERV()
		{
			return eRV;
		}
		
		public void  setERV(bool value_)
		{
			eRV = value_;
		}
		
		public bool ERV
		{
			get
			{
				return eRV;
			}
			
			set
			{
				eRV = value;
			}
			
		}
		
		public bool getBEV()
		{
			return bEV;
		}
		
		public void  setBEV(bool value_)
		{
			bEV = value_;
		}
		
		public bool BEV
		{
			get
			{
				return bEV;
			}
			
			set
			{
				bEV = value;
			}
			
		}
		
		/// <summary>
		/// Child element names in required order; decodeContent checks index i at step i, so this
		/// order and the order in encodeContent must stay in step.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("http://uvst.at/typen/credentials", "GB"), new XBQualifiedName("http://uvst.at/typen/credentials", "FB"), new XBQualifiedName("http://uvst.at/typen/credentials", "ZGR"), new XBQualifiedName("http://uvst.at/typen/credentials", "ZMR"), new XBQualifiedName("http://uvst.at/typen/credentials", "ELAK"), new XBQualifiedName("http://uvst.at/typen/credentials", "ERV"), new XBQualifiedName("http://uvst.at/typen/credentials", "BEV")};
		
		/// <summary>
		/// Set by decode for a self-closing element, which makes decodeContent throw because all
		/// seven children are required.
		/// </summary>
		protected bool elementEmpty;
		protected bool gB;
		protected bool fB;
		protected bool zGR;
		protected bool zMR;
		protected bool eLAK;
		protected bool eRV;
		protected bool bEV;
		
		/// <summary>
		/// The type declares no attributes, so there is nothing to validate.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Rejects every attribute by returning false; decode discards the result, so stray
		/// attributes are ignored rather than reported.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		/// <summary>
		/// Writes nothing, because the type has no attributes.
		/// </summary>
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// res stays true while the reader is on a child start tag and turns false once the
				// content is used up.
				bool res = elementEmpty ? false:XMLStreamHelper.moveToContentElement(reader);
				if (res)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					
					// Each step reads the child's text, collapses whitespace and parses it, so "
					// true " becomes "true" and then true. A different element in this position
					// raises XBUnexpectedElementException, and ended content raises
					// XBOccurrencesException.
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						gB = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "gB");
					}
					
					// Checked only after GB has been consumed, so a document that leaves out GB
					// fails at the first step instead of here.
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						fB = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "fB");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						zGR = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "zGR");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						zMR = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "zMR");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						eLAK = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "eLAK");
					}
					
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						eRV = XBSimpleType.parseBoolean(text);
						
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
							throw new XBOccurrencesException(0, "eRV");
					}
					
					// BEV is the last child, so the local name is not refreshed afterwards; the
					// trailing check reads the reader directly.
					if (res && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						bEV = XBSimpleType.parseBoolean(text);
						
						res = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (res)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "bEV");
					}
					
					// decode passes true, so any element following BEV is treated as an error.
					if (decodeAllContent & res)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Covers both an empty element and one without child elements.
					throw new XBOccurrencesException(0);
				}
				return res;
			}
			catch (System.Xml.XmlException ex)
			{
				// XML parse errors are wrapped so that callers see only XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes the children in particleInfo order. bool.ToString gives "True" or "False", which
		/// is lowercased to the xs:boolean form and written without escaping, since that text
		/// contains no markup characters.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("GB", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			System.String temp;
			temp = gB.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FB", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = fB.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ZGR", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = zGR.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ZMR", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = zMR.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ELAK", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = eLAK.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ERV", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = eRV.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BEV", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			temp = bEV.ToString();
			temp = temp.ToLower();
			encoder.encodeCharsNoEscaping(temp);
			encoder.encodeEndElement();
		}
		
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations are read before the attribute loop moves the reader off the
			// element.
			decodeNamespaces(reader);
			// Captured before moving to any attribute node, because IsEmptyElement on an attribute
			// no longer describes the element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrpresent = reader.MoveToFirstAttribute(); attrpresent; attrpresent = reader.MoveToNextAttribute())
			{
				System.String attrtext = reader.Value;
				System.String attrns = reader.NamespaceURI;
				System.String attrname = reader.LocalName;
				System.String attrprefix = reader.Prefix;
				// Only attributes outside the xsi and xmlns namespaces reach decodeAttr, which
				// accepts none of them.
				if (attrns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrname, attrns, attrprefix, attrtext, null, xbContext);
				}
			}
			validateAttrs(null);
			// When nilled, the element must be empty, and the seven fields keep their previous
			// values.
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
			// xsi:type is written only when the caller supplies a declared type that differs from
			// this one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, xsi:nil="true" replaces the seven children.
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
