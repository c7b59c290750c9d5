/*
 * Maps one XML complex type onto an object with two mandatory children in sequence: WHR, a string
 * passed through FBGross3, and KAPITAL_PRIVILEG, a decimal. decode handles namespaces, stores
 * whether the element is empty and hands attributes outside the xsi and xmlns namespaces to
 * decodeAttr. It then calls decodeContent, which reads WHR, then KAPITAL_PRIVILEG, and fails on
 * any other arrangement. encode writes the same two children in the same order unless xsi:nil is
 * requested. Because decodeContent consults the elementEmpty flag stored by decode, it depends on
 * decode being called first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	
	
	public class FU_DKZ12_E_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		
		/// <summary>
		/// Compared against the element's declared type in encode; a mismatch adds xsi:type.
		/// </summary>
		public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ12_E_Typ");
		
		/// <summary>
		/// Position 0 names the first required child and position 1 the second, and decodeContent
		/// matches them strictly in that order.
		/// </summary>
		protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL_PRIVILEG")};
		
		/// <summary>
		/// Filled in by decode; when true, decodeContent does not touch the reader and throws an
		/// occurrences exception.
		/// </summary>
		protected bool elementEmpty;
		
		protected string wHR;
		
		/// <summary>
		/// A new instance holds 0 here, which encodeContent writes as "0".
		/// </summary>
		protected decimal kAPITAL_PRIVILEG;
		
		#region accessor methods 
		public string getWHR()
		{
			return wHR;
		}
		
		public void setWHR(string value)
		{
			wHR = value;
		}
		
		public string WHR
		{
			get
			{
				return wHR;
			}
			set
			{
				this.wHR = value;
			}
		}
		
		public decimal getKAPITAL_PRIVILEG()
		{
			return kAPITAL_PRIVILEG;
		}
		
		public void setKAPITAL_PRIVILEG(decimal value)
		{
			kAPITAL_PRIVILEG = value;
		}
		
		public decimal KAPITAL_PRIVILEG
		{
			get
			{
				return kAPITAL_PRIVILEG;
			}
			set
			{
				this.kAPITAL_PRIVILEG = value;
			}
		}
		#endregion
		#region decode/encode methods
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Always reports the attribute as not handled; decode does not look at the result, so such
		/// attributes are ignored.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return (false);
		}
		
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		
		/// <summary>
		/// The return value says whether another element follows KAPITAL_PRIVILEG; with
		/// decodeAllContent true that case throws, so the value is false.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool readMore;
				if (elementEmpty)
				{
					readMore = false;
				}
				else
				{
					readMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				// handle element: WHR
				if (readMore)
				{
					string cLocalName = null;
					string cNamespaceUri = null;
					cLocalName = reader.LocalName;
					cNamespaceUri = reader.NamespaceURI;
					// If the first child is some other element, including KAPITAL_PRIVILEG itself,
					// an unexpected-element exception is thrown.
					if (readMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], cNamespaceUri, cLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string inputString = reader.ReadString();
						wHR = FBGross3.decode(inputString, xbContext);
						// The names must be refreshed after this move, or the next check would
						// compare against the WHR element just read.
						readMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (readMore)
						{
							cLocalName = reader.LocalName;
							cNamespaceUri = reader.NamespaceURI;
						}
					}
					else
					{
						if (readMore)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(cNamespaceUri, cLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "wHR");
						}
					}
					// handle element: KAPITAL_PRIVILEG
					if (readMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], cNamespaceUri, cLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string inputString = reader.ReadString();
						// Collapsing turns text like "\t5000.00 " into "5000.00" before parsing.
						inputString = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(inputString);
						kAPITAL_PRIVILEG = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(inputString);
						// readMore now signals whether a third element is present.
						readMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (readMore)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(cNamespaceUri, cLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kAPITAL_PRIVILEG");
						}
					}
					// Extra siblings after KAPITAL_PRIVILEG are an error when all content must be
					// read.
					if ((decodeAllContent) && (readMore))
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element or one with no child element lands here.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return (readMore);
			}
			catch (System.Xml.XmlException e)
			{
				// Wraps reader XmlException errors in XBException with the original kept as the
				// cause.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string outputString = FBGross3.encode(wHR, xbContext);
			encoder.encodeChars(outputString);
			encoder.encodeEndElement();
			encoder.encodeStartElement("KAPITAL_PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				// Zero is emitted as "0"; non-zero values go through formatDecimal.
				outputString = (kAPITAL_PRIVILEG != 0) ? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false) : "0";
			}
			// Written unescaped, while WHR is written through encodeChars.
			encoder.encodeCharsNoEscaping(outputString);
			encoder.encodeEndElement();
		}
		
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// The emptiness test comes before the attribute loop, because that loop moves the
			// reader off the element node.
			base.decodeNamespaces(reader);
			// Check for an empty element
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			// decode attributes
			for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute())
			{
				string tvalue = reader.Value;
				string nsUri = reader.NamespaceURI;
				string lName = reader.LocalName;
				string prefix = reader.Prefix;
				// xsi and xmlns attributes are passed over here; only the rest go to decodeAttr.
				if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
				}
				else if (nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
				}
				else
				{
					decodeAttr(lName, nsUri, prefix, tvalue, null, xbContext);
				}
			}
			validateAttrs(null);
			// decode content
			if (isNilled)
			{
				// The nilled path only checks that the element is empty and leaves both fields as
				// they were.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// true here forbids any element after KAPITAL_PRIVILEG.
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// add xsi:type if not an exact element match
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				// No xsi:type is written when elemDeclType is null or matches XSD_TYPE.
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// Writes xsi:nil="true" and no children, which decode accepts when isNilled is
				// set.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
		#endregion
	}
}
