/*
 * Maps the DKZ04_A_Typ schema type to an object that holds optional VON and BIS strings and a
 * repeating TEXT list, and converts it to and from XML. createObject picks this class or one of
 * its two subtypes from a qualified type name. decode reads attributes through decodeAttr and
 * validateAttrs. It then either asserts an empty element for xsi:nil or passes the child elements
 * to decodeContent. encode mirrors this with encodeAttrs, an optional xsi:nil attribute and
 * encodeContent. Each scalar field has a _set_ flag that records presence, and getters and
 * encoding consult that flag rather than the value.
 */
using System;
using System.Xml;

using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	/// <summary>
	/// Description for schema type DKZ04_A_Typ
	/// </summary>
	public class DKZ04_A_Typ: XBComplexType
	{
		/// <summary>
		/// Chooses the class from the qualified name. Null or this type's own name gives a plain
		/// DKZ04_A_Typ, the two subtype names give their subclasses, and any other name throws
		/// XBValidationException.
		/// </summary>
		public static DKZ04_A_Typ createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
				return new DKZ04_A_Typ();
			if (type.equals(FI_DKZ04_A_Typ.XSD_TYPE))
				return new FI_DKZ04_A_Typ();
			if (type.equals(ZW_DKZ04_A_Typ.XSD_TYPE))
				return new ZW_DKZ04_A_Typ();
			throw new XBValidationException("unknown type:" + type);

		}


		/// <summary>
		/// Compared in createObject to build this class, and in encode to decide whether an
		/// xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DKZ04_A_Typ");


		/// <summary>
		/// Set by decode from the start tag. When true, decodeContent does not look for children,
		/// so a self-closing element leaves every field unset.
		/// </summary>
		protected bool elementEmpty;

		protected String vON;
		/// <summary>
		/// Presence flag for vON. The getters throw while it is false, and encodeContent writes VON
		/// only when it is true.
		/// </summary>
		protected bool _set_vON;
		protected String bIS;
		protected bool _set_bIS;
		/// <summary>
		/// Null means no TEXT list. getTEXT and the TEXT property create an empty list on first
		/// access, and from then on isSetTEXT reports it as set.
		/// </summary>
		protected IList<String> tEXT;





		/// <summary>
		/// Expected child element names in schema order. decodeContent matches index 0, 1 and 2
		/// against VON, BIS and TEXT.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
		};

		public String getVON()
		{
			// Throwing instead of returning null keeps an absent VON distinct from one explicitly
			// set to null.
			if (!_set_vON)
			       throw new XBException("field vON not set");
			return vON;
		}

		public bool isSetVON()
		{
			return _set_vON;
		}

		public void setVON(String value)
		{
			this.vON = value;
			this._set_vON = true;
		}

		/// <summary>
		/// This overload only clears the presence flag. The stored string stays in the field but is
		/// no longer returned or encoded.
		/// </summary>
		public void setVON()
		{
			this._set_vON = false;
		}

		public String VON {get { 
			if (!_set_vON)
			       throw new XBException("field vON not set");
			return vON; } set { this.vON = value; this._set_vON = true;} }

		public String getBIS()
		{
			if (!_set_bIS)
			       throw new XBException("field bIS not set");
			return bIS;
		}

		public bool isSetBIS()
		{
			return _set_bIS;
		}

		public void setBIS(String value)
		{
			this.bIS = value;
			this._set_bIS = true;
		}

		public void setBIS()
		{
			this._set_bIS = false;
		}

		public String BIS {get { 
			if (!_set_bIS)
			       throw new XBException("field bIS not set");
			return bIS; } set { this.bIS = value; this._set_bIS = true;} }

		/// <summary>
		/// Even a read-only call marks TEXT as set, because the lazily created list makes isSetTEXT
		/// return true.
		/// </summary>
		public IList<String> getTEXT()
		{
			if (tEXT == null)
			       tEXT= new List<String>();
			return tEXT;
		}

		public bool isSetTEXT()
		{
			return (tEXT!=null);
		}

		public void unsetTEXT()
		{
			tEXT= null;
		}

		public IList<String> TEXT {get { 
			if (tEXT == null)tEXT= new List<String>();
			return tEXT; } }



		/// <summary>
		/// Empty because this type declares no attributes. Subclasses reach it through base after
		/// their own checks.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			




		}
		




		/// <summary>
		/// Returns false for every attribute, meaning not recognised. decode ignores the result, so
		/// unknown attributes are skipped rather than rejected.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			
				return false;
				
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads child elements strictly in the order VON, BIS, then any number of TEXT, and
		/// advances only when the current element matches. For example, VON a, TEXT x, TEXT y sets
		/// VON, leaves BIS unset, fills TEXT with x and y, and returns false because nothing
		/// remains. An element that is out of order or unknown stays current, so the method returns
		/// true and, with decodeAllContent, throws XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
			bool decodeAllContent)
		{
			String uri;
			String localName;
			int particleCtr;
			try
			{ 
				// A self-closing start tag has no children to move to, so the move is skipped.
				bool contentFound = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if (contentFound)
				{
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					if (contentFound && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), uri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString consumes the text and the end tag, which leaves the reader
						// ready for the next move.
						String contentVal = reader.ReadString();
						vON = contentVal;
						_set_vON = true;
						contentFound = XMLStreamHelper.moveToContentElement(reader);
						if (contentFound)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
							
						}
					}
					if (contentFound && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), uri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String contentVal = reader.ReadString();
						bIS = contentVal;
						_set_bIS = true;
						contentFound = XMLStreamHelper.moveToContentElement(reader);
						if (contentFound)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
							
						}
					}
					particleCtr = 0;
					// TEXT is replaced by a fresh list on every decode. Items from an earlier
					// decode of the same object are dropped, and isSetTEXT is true afterwards even
					// when there were zero TEXT elements.
					tEXT = new List<String>();
					if (contentFound)
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), uri, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String contentVal = reader.ReadString();
							tEXT.Add(contentVal);
							particleCtr++;
							contentFound = XMLStreamHelper.moveToContentElement(reader);
							// Breaking here leaves contentFound false, so the final check does not
							// throw at the end of the parent element.
							if (!contentFound) break;
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
							
						}
					}
					// Subclasses pass false here so they can run their own leftover check after
					// the base has read its elements.
					if (decodeAllContent && contentFound)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				
				
				return contentFound;
			}
			catch(XmlException ex)
			{
				// Reader failures are rethrown as XBException so that callers deal with one
				// exception family.
				throw new XBException(ex.ToString(), ex);
			}

		}

		/// <summary>
		/// Writes elements in the order decodeContent expects. Unset scalars write nothing. A null
		/// list and an empty list both write no TEXT elements.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vON)
			{
				encoder.encodeStartElement("VON", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				String encodeValue_local = vON;
								encoder.encodeChars(encodeValue_local);
				encoder.encodeEndElement();
			}
			if (_set_bIS)
			{
				encoder.encodeStartElement("BIS", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				String encodeValue_local = bIS;
								encoder.encodeChars(encodeValue_local);
				encoder.encodeEndElement();
			}
			if (tEXT != null)
			{
				foreach (String encodeValue_local0 in tEXT)
				{
					encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					String encodeValue_local = encodeValue_local0;
										encoder.encodeChars(encodeValue_local);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Decode an element using the XmlReader
		/// Upon entry the start tag of the element has already been processed
		/// 
		/// </summary>
		/// <param name="reader">XmlReader instance</param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Get 'empty' attribute of the start tag
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Get any attributes that may exist
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; 
				attrFound = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String uri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Namespace declarations and xsi attributes are skipped, so none of them reaches
				// decodeAttr. xsi:nil arrives through the isNilled parameter instead.
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || 
					uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
						continue;
				decodeAttr(name, uri, prefix, value, null, xbContext);
			}
			// Handle any default/fixed attribute values
			// and verify that all required attributes appeared
			validateAttrs(null);
			// If xsi:nil has been set to true for this element, we are not a content element here
			if (isNilled)
			{
				// Make sure the XML element is empty
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any leftover child element an error for this element.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Encode this item using an XmlTextWriter, writes starttags and attributes
		/// </summary>
		/// <param name="encoder">XBXmlEncoder for all IO actions</param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// Attributes are written before xsi:nil because both belong on the start tag. When nil
			// is written, no child elements follow.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);

		}


	
	}
}
