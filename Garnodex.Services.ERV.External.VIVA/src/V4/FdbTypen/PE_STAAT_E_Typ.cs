/*
 * Maps an element of type PE_STAAT_E_Typ, which holds one or more STAATSBUERGERSCHAFT strings
 * followed by one required WOHNSITZSTAAT string. decode reads the attributes and the empty flag.
 * decodeContent then reads each child's text and passes it through FBString3.decode, while
 * encodeContent writes the same sequence through FBString3.encode. elementEmpty, set by decode,
 * tells decodeContent whether any children exist.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	using System.Xml;
	using XSD_COM = com.objsys.xbinder.runtime;
	
	public class PE_STAAT_E_Typ : XBComplexType
	{
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_STAAT_E_Typ");
		
		/// <summary>
		/// Index 0 is the repeated STAATSBUERGERSCHAFT name and index 1 is WOHNSITZSTAAT;
		/// decodeContent relies on this order.
		/// </summary>
		protected static new object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "STAATSBUERGERSCHAFT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "WOHNSITZSTAAT")};
		#region "Inner classes"
		
		#endregion
		
		protected bool elementEmpty;
		
		#region "Properties"
		
		protected IList<string> sTAATSBUERGERSCHAFT;
		
		/// <summary>
		/// Lazily creates an empty list, so the property never returns null. An empty list still
		/// fails encodeContent's check for at least one item.
		/// </summary>
		public IList<string> getSTAATSBUERGERSCHAFT()
		{
			if (sTAATSBUERGERSCHAFT == null) {
				sTAATSBUERGERSCHAFT = new List<string>();
			}
			
			return sTAATSBUERGERSCHAFT;
		}
		
		public bool isSetSTAATSBUERGERSCHAFT()
		{
			return sTAATSBUERGERSCHAFT != null;
		}
		
		public void  unsetSTAATSBUERGERSCHAFT()
		{
			sTAATSBUERGERSCHAFT = null;
		}
		
		public IList<string> STAATSBUERGERSCHAFT {
			get { return getSTAATSBUERGERSCHAFT();}
		}
		
		protected string wOHNSITZSTAAT;
		
		/// <summary>
		/// Returns the field as it is, null included, and never throws.
		/// </summary>
		public System.String getWOHNSITZSTAAT()
		{
			return wOHNSITZSTAAT;
		}
		
		public void  setWOHNSITZSTAAT(System.String value_Renamed)
		{
			wOHNSITZSTAAT = value_Renamed;
		}
		
		public System.String WOHNSITZSTAAT {
			get { return getWOHNSITZSTAAT();}
			set { setWOHNSITZSTAAT(value);}
		}
		#endregion

		
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			
			try
			{
				bool hasMoreContent;
				if (elementEmpty)
					hasMoreContent = false;
				else
					hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
				
				if (hasMoreContent)
				{
					System.String reader__1localName = null;
					System.String reader__1namespaceURI = null;
					
					reader__1localName = reader.LocalName;
					reader__1namespaceURI = reader.NamespaceURI;
					int lCNT_1 = 0;
					
					// A new list replaces the old one on every decode, so items from an earlier
					// decode are dropped.
					sTAATSBUERGERSCHAFT = new List<string>();
					
					if (hasMoreContent)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], reader__1namespaceURI, reader__1localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							
							System.String item;
							System.String value_Renamed;
							// Takes the element's text with ReadString and converts it with
							// FBString3.decode before storing it.
							value_Renamed = reader.ReadString();
							item = FBString3.decode(value_Renamed, xbContext);
							sTAATSBUERGERSCHAFT.Add(item);
							
							lCNT_1 = lCNT_1 + 1;
							hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
							if (!hasMoreContent)
								break;
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					
					// At least one STAATSBUERGERSCHAFT is required. With none and no more content,
					// XBOccurrencesException(0) is raised. If a different element comes first, for
					// example WOHNSITZSTAAT alone, XBUnexpectedElementException is raised.
					if (lCNT_1 < 1 && !hasMoreContent)
						throw new XBOccurrencesException(lCNT_1, "sTAATSBUERGERSCHAFT");
					if (lCNT_1 == 0 && hasMoreContent)
						throw new XBUnexpectedElementException(reader__1namespaceURI, reader__1localName);
					
					// WOHNSITZSTAAT must follow the list and is required. Reaching the end without
					// it raises XBOccurrencesException, and another element in its place raises
					// XBUnexpectedElementException.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], reader__1namespaceURI, reader__1localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							System.String value_Renamed;
							value_Renamed = reader.ReadString();
							wOHNSITZSTAAT = FBString3.decode(value_Renamed, xbContext);
						}
						// The cached name is not refreshed, because the final check reads the name
						// from the reader directly.
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
					}
					else if (hasMoreContent)
					{
						throw new XBUnexpectedElementException(reader__1namespaceURI, reader__1localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "wOHNSITZSTAAT");
					}
					
					if (decodeAllContent && hasMoreContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				
				return hasMoreContent;
			}
			catch (System.Xml.XmlException err)
			{
				throw new XBException(err.ToString(), err);
			}
		}
		
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Requires at least one item; both a null list and an empty list are reported with
			// count 0.
			if (sTAATSBUERGERSCHAFT == null || sTAATSBUERGERSCHAFT.Count < 1)
				throw new XBOccurrencesException((sTAATSBUERGERSCHAFT == null)?0:sTAATSBUERGERSCHAFT.Count);
			if (sTAATSBUERGERSCHAFT != null)
			{
				foreach (string i in sTAATSBUERGERSCHAFT)
				{
					encoder.encodeStartElement("STAATSBUERGERSCHAFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					{
						System.String encodedVal;
						encodedVal = FBString3.encode(i, xbContext);
						encoder.encodeChars(encodedVal);
					}
					encoder.encodeEndElement();
				}
			}
			// WOHNSITZSTAAT is always written, with no null test here, so a null value's output is
			// whatever FBString3.encode returns for null.
			encoder.encodeStartElement("WOHNSITZSTAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				System.String encodedVal;
				encodedVal = FBString3.encode(wOHNSITZSTAAT, xbContext);
				encoder.encodeChars(encodedVal);
			}
			encoder.encodeEndElement();
		}
		
		/// <summary>
		/// Follows the same steps as PER_Gruendung_Typ.decode. Attributes outside the xsi and xmlns
		/// namespaces go to decodeAttr, which accepts none, and a nilled element must be empty.
		/// </summary>
		public virtual void  decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			
			elementEmpty = XSD_COM.XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String namespaceURI = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				
				if ((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
					continue;
				
				decodeAttr(localName, namespaceURI, prefix, value_Renamed, null, xbContext);
			}
			validateAttrs(null);	
			
			if (isNilled)
			{
				XSD_COM.XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// With ignoreContent only xsi:nil is written, so the list and WOHNSITZSTAAT checks in
		/// encodeContent do not run.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);
			
			
			encodeAttrs(encoder, xbContext);	
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			
			encodeContent(encoder, xbContext);
		}
        }
}
