/*
 * Maps one XML complex type to an object and back: decode reads the attributes and then up to four
 * child elements from an XmlTextReader, and encode writes them out again through an XBXmlEncoder.
 * Each value has a presence marker. The two strings use a bool flag and the two CODE_TEXT_Typ
 * children use a non-null reference. Getters throw XBException while a value is unset, and
 * encodeContent writes only the values that are present. The attribute and content hooks are
 * protected virtual, so FI_DKZ09_A_Typ can add attributes and still reuse this element parsing.
 * createObject chooses between this type and that subclass by qualified type name.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	public class DKZ09_A_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode before decodeContent runs; when true the element had no content, and
		/// decodeContent then reads nothing.
		/// </summary>
		protected bool elementEmpty;
		protected string hRAHRB;
		/// <summary>
		/// Presence depends on this flag, not on the string value: setHRAHRB(null) still marks the
		/// field as set.
		/// </summary>
		protected bool _set_hRAHRB;
		/// <summary>
		/// The two CODE_TEXT_Typ fields have no flag: null means absent, so assigning null through
		/// a setter or property unsets them.
		/// </summary>
		protected CODE_TEXT_Typ hGALT;
		protected CODE_TEXT_Typ bGALT;
		protected string dATERST;
		protected bool _set_dATERST;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ09_A_Typ");
		/// <summary>
		/// Expected child names in schema order; decodeContent uses indexes 0 to 3 as HRAHRB,
		/// HGALT, BGALT and DATERST, so this order must match that code.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HRAHRB"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HGALT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BGALT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATERST")};
		
		/// <summary>
		/// A null type falls back to this base type; any name other than the two known XSD_TYPE
		/// values raises XBValidationException.
		/// </summary>
		public static DKZ09_A_Typ createObject(XBQualifiedName type)
		{
			if( type == null || type.equals(XSD_TYPE) )
			{
				return new DKZ09_A_Typ();
			}
			else if( type.equals(FI_DKZ09_A_Typ.XSD_TYPE) )
			{
				return new FI_DKZ09_A_Typ();
			}

			throw new XBValidationException("unknown type:"+type);
		}
		
		public string getHRAHRB()
		{
			if (!_set_hRAHRB)
			{
				throw new XBException("field hRAHRB not set");
			}
			return hRAHRB;
		}

		public bool isSetHRAHRB()
		{
			return _set_hRAHRB;
		}

		public void setHRAHRB(string value)
		{
			hRAHRB = value;
			_set_hRAHRB = true;
		}
		/// <summary>
		/// This overload takes no argument and only clears the flag; the old string stays in
		/// hRAHRB, but getHRAHRB then throws and encodeContent skips it.
		/// </summary>
		public void setHRAHRB()
		{
			_set_hRAHRB = false;
		}

		public string HRAHRB
		{
			get
			{
				if (!_set_hRAHRB)
				{
					throw new XBException("field hRAHRB not set");
				}
				return hRAHRB;
			}
			set
			{
				hRAHRB = value;
				_set_hRAHRB = true;
			}
		}

		public CODE_TEXT_Typ getHGALT(){
			if(hGALT==null) {
				throw new XBException("field hGALT not set");
			}
			return hGALT;
		}

		public bool isSetHGALT(){
			return hGALT != null;
		}

		public void setHGALT(CODE_TEXT_Typ value){
			this.hGALT = value;
		}

		public CODE_TEXT_Typ HGALT
		{
			get
			{
				if(hGALT==null) {
					throw new XBException("field hGALT not set");
				}
				return hGALT;
			}
			set
			{
				this.hGALT = value;
			}
		}

		public CODE_TEXT_Typ getBGALT(){
			if(bGALT==null) {
				throw new XBException("field bGALT not set");
			}
			return bGALT;
		}

		public bool isSetBGALT(){
			return bGALT != null;
		}

		public void setBGALT(CODE_TEXT_Typ value){
			this.bGALT = value;
		}

		public CODE_TEXT_Typ BGALT
		{
			get
			{
				if(bGALT==null) {
					throw new XBException("field bGALT not set");
				}
				return bGALT;
			}
			set
			{
				this.bGALT = value;
			}
		}

		public string getDATERST()
		{
			if (!_set_dATERST)
			{
				throw new XBException("field dATERST not set");
			}
			return dATERST;
		}

		public bool isSetDATERST()
		{
			return _set_dATERST;
		}

		public void setDATERST(string value)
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
			get
			{
				if (!_set_dATERST)
				{
					throw new XBException("field dATERST not set");
				}
				return dATERST;
			}
			set
			{
				dATERST = value;
				_set_dATERST = true;
			}
		}
		

		/// <summary>
		/// These hooks are empty because this type handles no attributes of its own, and decodeAttr
		/// returns false to report an attribute as unhandled; the subclass overrides all three.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes optional children in the fixed order HRAHRB, HGALT, BGALT, DATERST, each at
		/// most once, and returns whether the reader still sits on an unconsumed element. Example:
		/// for children DATERST then HGALT, the first three checks fail on DATERST and the fourth
		/// consumes it. HGALT is left over, so with decodeAllContent true an
		/// XBUnexpectedElementException is thrown; with false the caller gets true.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// An empty element has no children to move to, so reading stops without touching
				// the stream.
				bool cont = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if (cont)
				{
					// We check if the current stream element should be considered
					// as a member of the particle "HRAHRB"...
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// cont is tested again in each block because an earlier block may have reached
					// the end of the content.
					if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							// ReadString returns the element's text; moveToContentElement then
							// moves to the next element, whose name is cached for the following
							// check.
							string collval = reader.ReadString();
							hRAHRB = collval;
							_set_hRAHRB = true;
						}
						cont = XMLStreamHelper.moveToContentElement(reader);
						if( cont )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}

					// We check if the current stream element should be considered
					// as a member of the particle "HGALT"...
					if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
					{
						// Each decode creates a fresh child object that replaces any earlier
						// value, and the child parses its own subtree.
						this.hGALT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						hGALT.decode(reader, xbContext, false, false);
						cont = XMLStreamHelper.moveToContentElement(reader);
						if( cont )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}

					// We check if the current stream element should be considered
					// as a member of the particle "BGALT"...
					if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName))
					{
						this.bGALT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						bGALT.decode(reader, xbContext, false, false);
						cont = XMLStreamHelper.moveToContentElement(reader);
						if( cont )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}

					// We check if the current stream element should be considered
					// as a member of the particle "DATERST"...
					if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							string collval = reader.ReadString();
							dATERST = collval;
							_set_dATERST = true;
						}
						cont = XMLStreamHelper.moveToContentElement(reader);
					}
					// Reached with the reader on an element that none of the four checks took,
					// which means leftover or out-of-order content.
					if (decodeAllContent && cont)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return cont;
			}
			catch (XmlException xe)
			{
				// XmlException from the reader is wrapped, so callers see XBException types.
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes only the present fields, in the same order decodeContent expects, so a decoded
		/// object re-encodes its children in that order.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			{
				if (_set_hRAHRB)
				{
					{
						encoder.encodeStartElement("HRAHRB", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
						string curval = hRAHRB;
						encoder.encodeChars(curval);
						encoder.encodeEndElement();
					}
				}
				if (this.hGALT != null)
				{
					{
						encoder.encodeStartElement("HGALT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
						// The child writes its own attributes and content between the start and
						// end tags written here.
						hGALT.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (this.bGALT != null)
				{
					{
						encoder.encodeStartElement("BGALT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
						bGALT.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (_set_dATERST)
				{
					{
						encoder.encodeStartElement("DATERST", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
						string curval = dATERST;
						encoder.encodeChars(curval);
						encoder.encodeEndElement();
					}
				}
			}
		}
		
		/// <summary>
		/// Order matters: namespaces, emptiness and every attribute are handled while the reader is
		/// still on the start tag, before content reading moves it on. Attributes in the XML Schema
		/// instance and xmlns namespaces are skipped, and the rest go to the decodeAttr hook. When
		/// isNilled is true the element must be empty; otherwise the whole content must be
		/// consumed.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool cont = reader.MoveToFirstAttribute(); cont; cont = reader.MoveToNextAttribute())
			{
				string attrVal = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				  && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )
				{
					decodeAttr(name, ns, prefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// xsi:type is written only when the caller's declared type is non-null and differs from
		/// this class's XSD_TYPE. ignoreContent writes xsi:nil="true" instead of the children.
		/// Attributes are written first in both cases, because they belong on the start tag.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if( elemDeclType != null
			  && !XSD_TYPE.equals(elemDeclType) )
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if( ignoreContent )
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
