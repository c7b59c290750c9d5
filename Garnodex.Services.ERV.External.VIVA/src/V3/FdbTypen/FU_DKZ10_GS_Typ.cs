/*
 * Maps one XML complex type onto an object with two required child elements in a fixed order: WHR,
 * a string converted through FBGross3, and KAPITAL, a decimal. decode starts on the element,
 * records whether it is empty and passes attributes outside the xsi and xmlns namespaces to
 * decodeAttr. It then calls decodeContent, which demands WHR first and KAPITAL second. encode
 * mirrors this: namespaces, an optional xsi:type, then either xsi:nil or both children in the same
 * order. elementEmpty is the only state the two decoding methods share, so decodeContent relies on
 * decode having set it first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	
	
	public class FU_DKZ10_GS_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		
		/// <summary>
		/// Compared in encode against the declared element type to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GS_Typ");
		
		/// <summary>
		/// Index 0 is matched against the first child and index 1 against the second, so the array
		/// order is the sequence order decodeContent enforces.
		/// </summary>
		protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL")};
		
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent reads nothing and
		/// throws, because both children are required.
		/// </summary>
		protected bool elementEmpty;
		
		protected string wHR;
		
		/// <summary>
		/// Defaults to 0 on a new instance, which encodeContent writes as the literal "0".
		/// </summary>
		protected decimal kAPITAL;
		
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
		
		public decimal getKAPITAL()
		{
			return kAPITAL;
		}
		
		public void setKAPITAL(decimal value)
		{
			kAPITAL = value;
		}
		
		public decimal KAPITAL
		{
			get
			{
				return kAPITAL;
			}
			set
			{
				this.kAPITAL = value;
			}
		}
		#endregion
		#region decode/encode methods
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so unknown attributes
		/// are dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return (false);
		}
		
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Returns whether the reader stands on a further element after KAPITAL; when
		/// decodeAllContent is true, that case throws instead, so the result is false.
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
					// The match checks both namespace and local name; a different element in first
					// place throws an unexpected-element error.
					if (readMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], cNamespaceUri, cLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string inputString = reader.ReadString();
						wHR = FBGross3.decode(inputString, xbContext);
						// Advancing and refreshing the cached names here makes the KAPITAL check
						// look at the second child and not at the stale WHR names.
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
					// handle element: KAPITAL
					if (readMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], cNamespaceUri, cLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string inputString = reader.ReadString();
						// Collapsing first lets text such as "  12.50\n" parse as 12.50.
						inputString = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(inputString);
						kAPITAL = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(inputString);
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
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kAPITAL");
						}
					}
					// Any sibling after KAPITAL, for example a repeated WHR, is rejected when the
					// whole content must be consumed.
					if ((decodeAllContent) && (readMore))
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the element is empty or has no child element at all.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return (readMore);
			}
			catch (System.Xml.XmlException e)
			{
				// Reader-level XmlException failures are rethrown as XBException with the original
				// as inner exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string outputString = FBGross3.encode(wHR, xbContext);
			encoder.encodeChars(outputString);
			encoder.encodeEndElement();
			encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				// Zero skips formatDecimal and is written as "0"; any other value goes through
				// formatDecimal.
				outputString = (kAPITAL != 0) ? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
			}
			// The decimal text is written unescaped, while the WHR text above goes through
			// encodeChars.
			encoder.encodeCharsNoEscaping(outputString);
			encoder.encodeEndElement();
		}
		
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// The empty check is taken while the reader still sits on the element itself, before
			// the attribute loop moves it onto attributes.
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
				// Attributes in the xsi and xmlns namespaces are skipped here and never reach
				// decodeAttr.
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
				// A nilled element must have no content, and the fields keep whatever values they
				// already held.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any element after KAPITAL an error.
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// add xsi:type if not an exact element match
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				// A null elemDeclType or one equal to XSD_TYPE writes no xsi:type.
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// Writes xsi:nil="true" and no children, the form that decode accepts through its
				// isNilled path.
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
