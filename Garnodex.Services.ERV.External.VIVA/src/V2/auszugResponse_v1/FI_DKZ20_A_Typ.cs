/*
 * Binds an XML complex type that extends DKZ20_A_Typ and adds four optional attributes: VNR,
 * AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR. Each attribute is held
 * as a value field plus a _set_ flag. decode walks the element's attributes through decodeAttr,
 * which claims these four and passes any other name to the base class, and then runs validateAttrs
 * and content decoding. encode writes namespaces, an optional xsi:type and the attributes,
 * followed by either content or xsi:nil. All child content is left to the base class.
 */
using System;
using System.Xml;
using XmlSchemaObject = com.objsys.xbinder.runtime.XBQualifiedName;
using XmlException = com.objsys.xbinder.runtime.XBException;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	public class FI_DKZ20_A_Typ : DKZ20_A_Typ
	{
		/// <summary>
		/// A value field only counts when its _set_ partner is true. If the flag is false, the
		/// getter throws and encodeAttrs leaves the attribute out.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;
		protected bool  aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string  mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string  mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// encode compares this qualified name with the declared element type to decide whether to
		/// write xsi:type.
		/// </summary>
		public static readonly XmlSchemaObject XSD_TYPE = new XmlSchemaObject("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ20_A_Typ"); 
	
		/// <summary>
		/// Throws XBException (imported here under the alias XmlException) when the attribute was
		/// never set or has been cleared, so callers that cannot be sure should test isSetVNR
		/// first.
		/// </summary>
		public string getVNR() 
		{ 
			if (!_set_vNR)
			{
				throw new XmlException("field vNR not set");
			}
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(string value) 
		{
			vNR = value;
			_set_vNR = true;
		}
		
		/// <summary>
		/// This overload only resets the flag and leaves the old value in the field. That value can
		/// no longer be read through the getter and is not encoded.
		/// </summary>
		public void setVNR() 
		{
			_set_vNR = false;
		}
		
		/// <summary>
		/// Behaves the same as the getVNR/setVNR pair, including the exception on an unset value.
		/// </summary>
		public string VNR
		{
			get
			{ 
				if (!_set_vNR)
				{
					throw new XmlException("field vNR not set");
				}
				return vNR;
			} 
			set
			{
				vNR = value; 
				_set_vNR = true;
			} 
		}
		
		/// <summary>
		/// Because AUFRECHT is a bool, its default false would be indistinguishable from a real
		/// false, so the flag, not the value, says whether the attribute was present.
		/// </summary>
		public bool getAUFRECHT() 
		{ 
			if (!_set_aUFRECHT)
			{
				throw new XmlException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value) 
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		public void setAUFRECHT() 
		{
			_set_aUFRECHT = false;
		}
		
		public bool AUFRECHT
		{
			get
			{ 
				if (!_set_aUFRECHT)
				{
					throw new XmlException("field aUFRECHT not set");
				}
				return aUFRECHT;
			} 
			set
			{
				aUFRECHT = value; 
				_set_aUFRECHT = true;
			} 
		}
		
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{ 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw new XmlException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) 
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{ 
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
					throw new XmlException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			} 
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value; 
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			} 
		}
		
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{ 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw new XmlException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) 
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{ 
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
					throw new XmlException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			} 
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value; 
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			} 
		}
		
		/// <summary>
		/// Adds no checks of its own and relies on the base class for validation.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags) 
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		
		protected override bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{ 
			// The local name and the namespace must both match. An attribute named VNR in any
			// other namespace falls through to the base class.
			if (name.CompareTo("VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				// Whitespace is collapsed before parsing, so " true " is parsed as "true".
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// The base class gets a chance at any attribute not matched above. A false result
			// means no class claimed it.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) return true;
			return false;
		} 

		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// The base attributes are written first, so they come before this type's attributes in
			// the start tag.
			base.encodeAttrs(encoder, xbContext); 

			if (_set_vNR)
			{
				var val = vNR;
				
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_aUFRECHT)
			{
				// bool.ToString gives "True" or "False", and lowering it gives the "true" or
				// "false" form used by XML Schema booleans.
				var val = aUFRECHT.ToString().ToLower();
				
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				var val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				var val = mIT_ZWL_GELOESCHT_DURCH_VNR;
				
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
		}
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{ 
			// The base is called with decodeAllContent set to false so it does not raise the error
			// itself. This override raises it when the caller asked for all content and the base
			// returned true.
			var contentDecoded = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent & contentDecoded) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return contentDecoded;
		} 
		
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext); 
		} 
		
		public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// The empty-element check must happen while the reader is still on the element, before
			// the attribute loop moves it.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// xsi attributes are skipped here; a nil element is signalled to this method
				// through isNilled instead.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
					continue;
				}
				//skip xmlns
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				// The return value is ignored, so an attribute that no class claims is dropped
				// without error.
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
			XmlSchemaObject elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// For example, if the element is declared as some other type but holds this object,
			// xsi:type names FI_DKZ20_A_Typ so the subtype is recorded in the output. A null
			// elemDeclType writes no xsi:type.
			if (elemDeclType != null && !FI_DKZ20_A_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(FI_DKZ20_A_Typ.XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, attributes are still written but content is replaced by
			// xsi:nil="true".
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
					"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
		

	}
}
