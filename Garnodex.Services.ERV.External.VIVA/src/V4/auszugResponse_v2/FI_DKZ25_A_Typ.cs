/*
 * Binds one element of the auszugResponse_v2 namespace to an object: the same four optional
 * attributes as its sibling types plus an optional HOMEPAGE child element holding text. Every
 * value is a protected field with a _set_ flag. Setters raise the flag, getters throw XBException
 * while it is down, and encoding emits only flagged values. decode reads namespaces, attributes
 * through decodeAttr and then content through decodeContent, and encode writes them back in the
 * same order. No decode path clears a flag, so decoding into a used object keeps values the new
 * element omits.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	public class FI_DKZ25_A_Typ : XBComplexType
	{
		/// <summary>
		/// Presence is tracked by the flag alone, so setVNR(null) still marks VNR as set and
		/// encodeAttrs hands the null to the encoder.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR = false;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		/// <summary>
		/// Throws XBException when VNR is unset rather than returning null.
		/// </summary>
		public string getVNR()
		{
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return this.vNR;
		}
		public System.Boolean isSetVNR()
		{
			return this._set_vNR;
		}
		public void setVNR(string value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		/// <summary>
		/// Despite its name, this overload unsets VNR: the flag drops, the stale string stays in
		/// vNR, and the attribute disappears from encoded output.
		/// </summary>
		public void setVNR()
		{
			this._set_vNR = false;
		}
		public string VNR
		{
			get
			{
				if (!_set_vNR)
					throw new XBException("field vNR not set");
				return this.vNR;
			}
			set
			{
				this.vNR = value;
				this._set_vNR = true;
			}
		}

		/// <summary>
		/// A bool cannot be null, so an unset AUFRECHT makes the getter throw instead of reporting
		/// false; test isSetAUFRECHT first.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return this.aUFRECHT;
		}
		public System.Boolean isSetAUFRECHT()
		{
			return this._set_aUFRECHT;
		}
		public void setAUFRECHT(bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			this._set_aUFRECHT = false;
		}
		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
					throw new XBException("field aUFRECHT not set");
				return this.aUFRECHT;
			}
			set
			{
				this.aUFRECHT = value;
				this._set_aUFRECHT = true;
			}
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public System.Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public System.Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}


		/// <summary>
		/// Captured in decode before the attribute loop leaves the start tag; a true value makes
		/// decodeContent skip reading children.
		/// </summary>
		protected bool elementEmpty;
		protected string hOMEPAGE;
		protected bool _set_hOMEPAGE = false;
		public string getHOMEPAGE()
		{
			if (!_set_hOMEPAGE)
				throw new XBException("field hOMEPAGE not set");
			return this.hOMEPAGE;
		}
		public System.Boolean isSetHOMEPAGE()
		{
			return this._set_hOMEPAGE;
		}
		public void setHOMEPAGE(string value)
		{
			this.hOMEPAGE = value;
			this._set_hOMEPAGE = true;
		}
		public void setHOMEPAGE()
		{
			this._set_hOMEPAGE = false;
		}
		public string HOMEPAGE
		{
			get
			{
				if (!_set_hOMEPAGE)
					throw new XBException("field hOMEPAGE not set");
				return this.hOMEPAGE;
			}
			set
			{
				this.hOMEPAGE = value;
				this._set_hOMEPAGE = true;
			}
		}

		/// <summary>
		/// Has no checks, so every attribute is optional; decode passes null for the flag array.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// The local name and the namespace must both match. An attribute named VNR in another
		/// namespace, or in none, reaches the final false, which decode discards.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo(_auszugResponse_v2.NS_URI) == 0)
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo(_auszugResponse_v2.NS_URI) == 0)
			{
				// AUFRECHT alone is typed: whitespaceCollapse runs before parseBoolean, and the
				// string attributes keep their text unchanged.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(_auszugResponse_v2.NS_URI) == 0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(_auszugResponse_v2.NS_URI) == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this._set_vNR)
			{
				string _lvvNR = this.vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _lvvNR);
			}
			if (this._set_aUFRECHT)
			{
				// "True" and "False" from bool.ToString become "true" and "false", the XML Schema
				// boolean form that decodeAttr parses back.
				string _lvaUFRECHT = this.aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _lvaUFRECHT);
			}
			if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				string _lvmIT_FIRMA_GELOESCHT_DURCH_VNR = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _lvmIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				string _lvmIT_ZWL_GELOESCHT_DURCH_VNR = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _lvmIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool withinContent;
				if (elementEmpty)
					withinContent = false;
				else
					withinContent = XMLStreamHelper.moveToContentElement(reader);
				if (withinContent)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// particleInfo[0] names HOMEPAGE in NS_URI; a differently named first child is
					// left unread.
					if (withinContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String _lvhOMEPAGE = reader.ReadString();
						hOMEPAGE = _lvhOMEPAGE;
						_set_hOMEPAGE = true;
						withinContent = XMLStreamHelper.moveToContentElement(reader);
					}
					// Example: <HOMEPAGE>a</HOMEPAGE><X/> stores "a", sees X still in content and,
					// since decode passes true, throws XBUnexpectedElementException for X.
					if (decodeAllContent & withinContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return withinContent;
			}
			catch (System.Xml.XmlException e)
			{
				// An XmlException from the reader surfaces as XBException, with the original kept
				// as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Counterpart of decodeContent: a set HOMEPAGE is written as a child element with text,
		/// and an unset one produces no element.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this._set_hOMEPAGE)
			{
				encoder.encodeStartElement("HOMEPAGE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				string _lvhOMEPAGE = this.hOMEPAGE;
				encoder.encodeChars(_lvhOMEPAGE);
				encoder.encodeEndElement();
			}
		}
		    

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse_v2.NS_URI, "FI_DKZ25_A_Typ");
		/// <summary>
		/// Steps run in a fixed order: namespaces, the empty-element check on the element node
		/// itself, attributes, then content.
		/// </summary>
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Skips xsi attributes and namespace declarations so that decodeAttr never sees
				// them.
				if (ns.CompareTo(XMLSchemaInstance.NS_URI) != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			this.validateAttrs(null);
			// A nilled element keeps its attributes but must be empty; content is not read and
			// HOMEPAGE keeps its prior state.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// The static object.Equals makes this a null check. xsi:type appears only when a
			// declared type is passed and it differs from FI_DKZ25_A_Typ.
			if (!XmlQualifiedName.Equals(elemDeclType, null) && !FI_DKZ25_A_Typ.XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(FI_DKZ25_A_Typ.XSD_TYPE);
			this.encodeAttrs(encoder, xbContext);
			// Because encodeAttrs ran first, a nil element still has its attributes, and a set
			// HOMEPAGE is not written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", XMLSchemaInstance.NS_URI, XMLSchemaInstance.NS_PREFIX, "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
		
		public FI_DKZ25_A_Typ()
		{
		}
		/// <summary>
		/// This array is static and shared across instances; only index 0 is consulted by
		/// decodeContent.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName(_auszugResponse_v2.NS_URI, "HOMEPAGE")};
	}
}
