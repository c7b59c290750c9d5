/*
 * Maps one XML complex type and a type derived from it onto objects: decoding fills fields from an
 * XmlTextReader, and encoding writes them out through an XBXmlEncoder. The base class holds
 * optional child elements VON and BIS and a repeated TEXT list; each scalar field is paired with a
 * flag that records whether it holds a value. The derived class adds four attributes and keeps the
 * base content unchanged. Decoding runs decode, which passes each attribute to decodeAttr, then
 * calls validateAttrs, then decodeContent to read children in schema order. Encoding runs encode,
 * which writes namespaces, an optional xsi:type, the attributes and then the content; createObject
 * picks the class from a qualified type name.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	
	/// <summary>
	/// Content model: VON, then BIS, then zero or more TEXT elements, all in the namespace held in
	/// particleInfo. The type has no attributes of its own.
	/// </summary>
	public class DKZ04_A_Typ: XBComplexType
	{
		/// <summary>
		/// A null type or this type's own name gives the base class; the two derived type names
		/// give those classes. Any other name throws XBValidationException, so a new subtype must
		/// be added here or it cannot be created from an xsi:type.
		/// </summary>
		public static DKZ04_A_Typ createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
				return new DKZ04_A_Typ();
			if (type.equals(FI_DKZ04_A_Typ.XSD_TYPE))
				return new FI_DKZ04_A_Typ();
			if (type.equals(ZW_DKZ04_A_Typ.XSD_TYPE))
				return new ZW_DKZ04_A_Typ();
			throw new XBValidationException("unknown type:" + (Object) type);
		} // createObject()
		
		/// <summary>
		/// Reading an unset field throws XBException instead of returning null, so callers check
		/// isSetVON first.
		/// </summary>
		public string getVON()
		{
			if (!_set_vON)
				throw new XBException("field vON not set");
			return vON;
		} // getVON
		
		
		public bool isSetVON()
		{
			return _set_vON;
		} // isSetVON
		
		
		public void setVON(string value)
		{
			vON = value;
			_set_vON = true;
		} // setVON
		
		/// <summary>
		/// Clears only the flag and leaves the old string in place; encodeContent then omits VON,
		/// and a later getVON throws.
		/// </summary>
		public void setVON()
		{
			_set_vON = false;
		} // setVON
		
		public string VON
		{
			get
			{
				if (!_set_vON)
					throw new XBException("field vON not set");
				return vON;
			}
			
			set
			{
				vON = value;
				_set_vON = true;
			}
			
		} // VON
		
		public string getBIS()
		{
			if (!_set_bIS)
				throw new XBException("field bIS not set");
			return bIS;
		} // getBIS
		
		
		public bool isSetBIS()
		{
			return _set_bIS;
		} // isSetBIS
		
		
		public void setBIS(string value)
		{
			bIS = value;
			_set_bIS = true;
		} // setBIS
		
		public void setBIS()
		{
			_set_bIS = false;
		} // setBIS
		
		public string BIS
		{
			get
			{
				if (!_set_bIS)
					throw new XBException("field bIS not set");
				return bIS;
			}
			
			set
			{
				bIS = value;
				_set_bIS = true;
			}
			
		} // BIS
		
		/// <summary>
		/// Creates the list on first call, so after any call to getTEXT or TEXT, isSetTEXT returns
		/// true even if nothing was added.
		/// </summary>
		public System.Collections.Generic.IList<string> getTEXT()
		{
			if (tEXT == null)
				tEXT = new System.Collections.Generic.List<string>();
			return tEXT;
		} // getTEXT
		
		
		/// <summary>
		/// Null means unset. An empty list counts as set, but encodes to no TEXT elements.
		/// </summary>
		public bool isSetTEXT()
		{
			return tEXT != null;
		} // isSetTEXT
		
		
		/// <summary>
		/// Drops the whole list, so references handed out earlier by getTEXT no longer reach this
		/// object.
		/// </summary>
		public void unsetTEXT()
		{
			tEXT = null;
		} // unsetTEXT
		
		public System.Collections.Generic.IList<string> TEXT
		{
			get
			{
				if (tEXT == null)
					tEXT = new System.Collections.Generic.List<string>();
				return tEXT;
			}
			
		} // TEXT
		
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		} // end of validateAttrs()
		
		/// <summary>
		/// Claims no attribute. Returning false tells an overriding decodeAttr that the name was
		/// not consumed.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		} // decodeAttrs()
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		} // encodeAttrs()
		
		/// <summary>
		/// Reads the children in order and returns true if an element is left unconsumed.
		/// decodeAllContent decides whether leftovers are an error here or are left for a subclass
		/// to read.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// elementEmpty is set by decode before this runs. For an empty element nothing is
				// read, fields keep their values and the result is false.
				bool tagFound = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				String elementName = null;
				String elementNs = null;
				if (tagFound)
				{
					elementName = reader.LocalName;
					elementNs = reader.NamespaceURI;
					
					// Each optional particle is taken only if the current element's namespace and
					// local name match, so a missing VON leaves _set_vON false and the same
					// element is tried as BIS.
					if (tagFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elementNs, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						vON = reader.ReadString();
						_set_vON = true;
						tagFound = XMLStreamHelper.moveToContentElement(reader);
						if (tagFound)
						{
							elementName = reader.LocalName;
							elementNs = reader.NamespaceURI;
						}
					}
					
					if (tagFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elementNs, elementName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						bIS = reader.ReadString();
						_set_bIS = true;
						tagFound = XMLStreamHelper.moveToContentElement(reader);
						if (tagFound)
						{
							elementName = reader.LocalName;
							elementNs = reader.NamespaceURI;
						}
					}
					
					int i0 = 0;
					// The list is replaced on every non-empty decode, so earlier TEXT entries are
					// discarded even when no TEXT elements follow.
					tEXT = new System.Collections.Generic.List<string>();
					if (tagFound)
					{
						// Example: children VON, BIS, TEXT, TEXT give two list entries.
						// moveToContentElement then finds no further element, the loop breaks, and
						// the method returns false.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], elementNs, elementName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							tEXT.Add(reader.ReadString());
							++i0;
							tagFound = XMLStreamHelper.moveToContentElement(reader);
							if (!tagFound)
								break;
							elementName = reader.LocalName;
							elementNs = reader.NamespaceURI;
						}
					}
					
					// Any element still current after TEXT is out of schema order or unknown, for
					// example a second VON after BIS.
					if (decodeAllContent && tagFound)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return tagFound;
			}
			catch (XmlException e)
			{
				// XmlException from the reader is rethrown as XBException with the original as
				// inner exception, so callers only catch the binding library's exception types.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent()
		
		/// <summary>
		/// Writes children in schema order, VON, BIS, then each TEXT. Unset fields are skipped, so
		/// the output matches what decodeContent accepts.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vON)
			{
				encoder.encodeStartElement("VON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				encoder.encodeChars(vON);
				encoder.encodeEndElement();
			}
			if (_set_bIS)
			{
				encoder.encodeStartElement("BIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				encoder.encodeChars(bIS);
				encoder.encodeEndElement();
			}
			// One TEXT element per list entry, in list order; a null entry is passed to
			// encodeChars as is.
			if (tEXT != null)
			{
				System.Collections.IEnumerator orderElemList = tEXT.GetEnumerator();
				while (orderElemList.MoveNext())
				{
					encoder.encodeStartElement( "TEXT" , _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					encoder.encodeChars((System.String) orderElemList.Current);
					encoder.encodeEndElement();
				}
			}
		}  // encodeContent()
		
		// decode implementation
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespaces are read first so that prefixes on the element are known before
			// attributes and content are decoded.
			decodeNamespaces(reader);
			// Must run while the reader is still on the start tag, before moving through
			// attributes, because decodeContent relies on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				// xsi and xmlns attributes are handled by the binding runtime and never reach
				// decodeAttr. The return value of decodeAttr is ignored here, so unrecognised
				// attributes are dropped without error.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, value_Renamed, null, xbContext);
				}
			} // for
			validateAttrs((bool[]) null);
			
			// For xsi:nil the element must have no content; fields keep their prior values.
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
			{
				// Passes true, so leftover children raise XBUnexpectedElementException.
				decodeContent(reader, xbContext, true);
			}
		} // decode()
		
		// encode implementation
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// xsi:type is written only when the declared element type is given and differs from
			// this class's XSD_TYPE. This lets a reader pick the right class through createObject.
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" after the attributes and skips content entirely.
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode()

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ04_A_Typ");
		/// <summary>
		/// Order is VON, BIS, TEXT and must match the indices 0, 1, 2 used in decodeContent.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
		/// <summary>
		/// True when the element has no content. Set anew by each decode.
		/// </summary>
		protected bool elementEmpty;
		protected System.String vON;
		protected System.Boolean _set_vON;
		protected System.String bIS;
		protected System.Boolean _set_bIS;
		/// <summary>
		/// Null until set or decoded. Distinct from an empty list; see isSetTEXT.
		/// </summary>
		protected System.Collections.Generic.IList<string> tEXT;
	} // end of DKZ04_A_Typ class


	/// <summary>
	/// Adds VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR as
	/// attributes, all optional. Its child content is exactly the base content.
	/// </summary>
	public class FI_DKZ04_A_Typ : DKZ04_A_Typ
	{

		public string getVNR()
		{
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return vNR;
		} // getVNR
		
		
		public bool isSetVNR()
		{
			return _set_vNR;
		} // isSetVNR
		
		
		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR = true;
		} // setVNR
		
		public void setVNR()
		{
			_set_vNR = false;
		} // setVNR
		
		public string VNR
		{
			get
			{
				if (!_set_vNR)
					throw new XBException("field vNR not set");
				return vNR;
			}
			
			set
			{
				vNR = value;
				_set_vNR = true;
			}
			
		} // VNR
		
		/// <summary>
		/// The backing bool defaults to false, but the getter throws until a value is set, so false
		/// and unset stay distinct.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		} // getAUFRECHT
		
		
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		} // isSetAUFRECHT
		
		
		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		} // setAUFRECHT
		
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		} // setAUFRECHT
		
		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
					throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			}
			
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
			
		} // AUFRECHT
		
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		} // getMIT_FIRMA_GELOESCHT_DURCH_VNR
		
		
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		} // isSetMIT_FIRMA_GELOESCHT_DURCH_VNR
		
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		} // setMIT_FIRMA_GELOESCHT_DURCH_VNR
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		} // setMIT_FIRMA_GELOESCHT_DURCH_VNR
		
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
			
		} // MIT_FIRMA_GELOESCHT_DURCH_VNR
		
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		} // getMIT_ZWL_GELOESCHT_DURCH_VNR
		
		
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		} // isSetMIT_ZWL_GELOESCHT_DURCH_VNR
		
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		} // setMIT_ZWL_GELOESCHT_DURCH_VNR
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		} // setMIT_ZWL_GELOESCHT_DURCH_VNR
		
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
			
		} // MIT_ZWL_GELOESCHT_DURCH_VNR
		
		protected override void  validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		} // end of validateAttrs()
		
		/// <summary>
		/// An attribute is matched only when both its local name and its namespace URI match
		/// exactly. An unprefixed attribute, whose namespace is empty, does not match and falls
		/// through to the base class.
		/// </summary>
		protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				// Whitespace is collapsed before parsing, so a value such as " true " with spaces
				// around it is accepted. Text that parseBoolean rejects fails the decode.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// Names not handled here are offered to the base class, so attributes added there
			// later are still recognised.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
				return true;
			return false;
		} // decodeAttrs()
		
		/// <summary>
		/// Base attributes come first, then these four in a fixed order. Unset ones are left out.
		/// </summary>
		protected override void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				System.String valueString = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, valueString);
			} 
			
			if (_set_aUFRECHT)
			{
				// bool.ToString gives "True" or "False". Lowercasing produces the "true" and
				// "false" form that parseBoolean reads back.
				var valueString = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, valueString);
			} 
			
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				System.String valueString = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, valueString);
			} 
			
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				System.String valueString = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, valueString);
			} 
		} // encodeAttrs()
		
		/// <summary>
		/// The base reads all shared children with false so it does not throw itself. This class
		/// then applies the leftover-element check, the place where content of its own would be
		/// read.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool tagFound = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && tagFound)
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			return tagFound;
		} // decodeContent()
		
		protected override void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}  // encodeContent()
		
		// decode implementation
		public override void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Repeats the base decode so that the overridden decodeAttr, validateAttrs and
			// decodeContent of this class are the ones used.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, value_Renamed, null, xbContext);
				}
			} // for
			validateAttrs((bool[]) null);
			
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
			{
				decodeContent(reader, xbContext, true);
			}
		} // decode()
		
		// encode implementation
		public override void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Uses this class's XSD_TYPE, so xsi:type names the derived type whenever the declared
			// type differs.
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode()

		/// <summary>
		/// Hides the base XSD_TYPE. Code that holds only a base reference and reads the static
		/// field sees the base type name.
		/// </summary>
		public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ04_A_Typ");
		protected System.String vNR;
		protected System.Boolean _set_vNR;
		protected System.Boolean aUFRECHT;
		protected System.Boolean _set_aUFRECHT;
		protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected System.Boolean _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected System.Boolean _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	} // end of FI_DKZ04_A_Typ class

}
