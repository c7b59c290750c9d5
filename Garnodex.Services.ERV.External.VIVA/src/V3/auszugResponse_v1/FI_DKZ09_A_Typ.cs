/*
 * Extends the DKZ09_A_Typ mapping with four optional XML attributes, VNR, AUFRECHT,
 * MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR, while the child elements stay
 * those of the base class. On decoding, the attribute loop calls the overridden decodeAttr, which
 * fills the four fields, and decodeContent hands element parsing to the base class. On encoding,
 * the base encodeAttrs runs first and then each attribute whose flag is set is written. As in the
 * base class, every value has a set flag that its getters check before returning.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	public class FI_DKZ09_A_Typ : DKZ09_A_Typ
	{
		protected string vNR;
		protected bool _set_vNR;
		/// <summary>
		/// A bool defaults to false and so cannot signal absence; _set_aUFRECHT records whether
		/// AUFRECHT was given.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// new hides the base XSD_TYPE; the encode method here reads this one, and
		/// DKZ09_A_Typ.createObject compares against it to build this class.
		/// </summary>
		public static readonly new XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ09_A_Typ");
		
		public string getVNR()
		{
			if (!_set_vNR)
			{
				throw new XBException("field vNR not set");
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
		public void setVNR()
		{
			_set_vNR = false;
		}

		public string VNR
		{
			get
			{
				if (!_set_vNR)
				{
					throw new XBException("field vNR not set");
				}
				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR = true;
			}
		}

		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
				throw new XBException("field aUFRECHT not set");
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
		/// <summary>
		/// Clears only the flag; the stored bool remains, but getAUFRECHT then throws and
		/// encodeAttrs skips the attribute.
		/// </summary>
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
					throw new XBException("field aUFRECHT not set");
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
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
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
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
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
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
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
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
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
		/// Adds no checks of its own and only passes on to the empty base hook.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		
		/// <summary>
		/// Matches on exact local name and namespace and returns true for each of the four
		/// attributes it handles. A matching name in any other namespace falls through to the base
		/// hook, which returns false.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if( name.CompareTo("VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if( name.CompareTo("AUFRECHT") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				// The value is collapsed first, so surrounding whitespace in the attribute does
				// not reach parseBoolean.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
			   return true;
			}
			if( name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if( name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if(  base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext) )
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Base attributes are written first, then each set field in a fixed order.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				string curval = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, curval);
			}
			if (_set_aUFRECHT)
			{
				// bool.ToString gives True or False, and lowering gives the true/false spelling of
				// XML Schema booleans; for example aUFRECHT=true encodes as AUFRECHT="true".
				string curval = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, curval);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				string curval = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, curval);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				string curval = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, curval);
			}
		}

		/// <summary>
		/// The base parser is called with decodeAllContent false, so it returns instead of throwing
		/// on a leftover element, and the check is made here. Example: a stray element after
		/// DATERST makes the base return true, and this method then throws
		/// XBUnexpectedElementException.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool cont = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && cont)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return cont;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}
		
		/// <summary>
		/// Same steps as the base decode; because decodeAttr and decodeContent are virtual, these
		/// overrides are reached from the attribute loop and content step. Attributes must be read
		/// here, before decodeContent moves the reader off the start tag.
		/// </summary>
		public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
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
		/// Repeats the base steps so that the comparison and xsi:type use this class's XSD_TYPE;
		/// static fields are not chosen by the runtime type, so the base encode would use the base
		/// name. When the declared type is DKZ09_A_Typ, it differs from this class's type, so
		/// xsi:type FI_DKZ09_A_Typ is written.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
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
