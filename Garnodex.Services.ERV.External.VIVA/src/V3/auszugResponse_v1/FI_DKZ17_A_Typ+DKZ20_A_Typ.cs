namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	using System;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	

	/// <summary>
	/// Data class for a register-number entry that adds the attributes VNR, AUFRECHT and the two
	/// deletion references on top of DKZ17_A_Typ; it adds no child elements.
	/// </summary>
	public class FI_DKZ17_A_Typ : DKZ17_A_Typ
	{
		/// <summary>
		/// <tt>XSD_TYPE</tt> contains the XML schema type of this complex
		/// type.
		/// </summary>
		new public static readonly XBQualifiedName
					XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
			                                     		"FI_DKZ17_A_Typ");

		/// <summary>
		/// Each value comes with a _set flag; the getters throw XBException while the flag is
		/// false, and only fields whose flag is set are encoded.
		/// </summary>
		protected string	vNR;
		protected bool		_set_vNR;
		protected bool	aUFRECHT;
		protected bool		_set_aUFRECHT;
		protected string	mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string	mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool		_set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// get the value of the field <tt>vNR</tt>.
		/// @return The value of the field <tt>vNR</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public string getVNR()
		{
			if(!_set_vNR){
				throw new XBException("field vNR not set");
			}

			return vNR;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>vNR</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetVNR()
		{
			return _set_vNR;
		}

		/// <summary>
		/// Set the value of the field <tt>vNR</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>vNR</tt>.</param>
		/// </summary>
		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Set the field <tt>vNR</tt> back to an unset valed.
		/// </summary>
		public void setVNR()
		{
			// Clears only the flag; the previous value stays in the field and is neither returned
			// nor encoded until it is set again.
			_set_vNR = false;
		}
		public string VNR
		{
			get
			{
				if(!_set_vNR){
					throw new XBException("field vNR not set");
				}

				return this.vNR;
			}
			set
			{
				this.vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>aUFRECHT</tt>.
		/// @return The value of the field <tt>aUFRECHT</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public bool getAUFRECHT()
		{
			if(!_set_aUFRECHT){
				throw new XBException("field aUFRECHT not set");
			}

			return aUFRECHT;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>aUFRECHT</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		/// <summary>
		/// Set the value of the field <tt>aUFRECHT</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>aUFRECHT</tt>.</param>
		/// </summary>
		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// Set the field <tt>aUFRECHT</tt> back to an unset valed.
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		public bool AUFRECHT
		{
			get
			{
				if(!_set_aUFRECHT){
					throw new XBException("field aUFRECHT not set");
				}

				return this.aUFRECHT;
			}
			set
			{
				this.aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt>.
		/// @return The value of the field <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR){
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Set the value of the field <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt>.</param>
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Set the field <tt>mIT_FIRMA_GELOESCHT_DURCH_VNR</tt> back to an unset valed.
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR){
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}

				return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt>.
		/// @return The value of the field <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR){
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Set the value of the field <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt>.</param>
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Set the field <tt>mIT_ZWL_GELOESCHT_DURCH_VNR</tt> back to an unset valed.
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR){
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}

				return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		protected override void validateAttrs(bool[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// Names and namespaces are compared as exact ordinal strings, so a different prefix
			// for the same namespace still matches, but a different namespace URI does not.
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// Attributes this class does not know are passed to the base class; false means nobody
			// claimed the attribute.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// Base attributes are written first, so they come before the attributes of this class
			// in the output.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				string tmp = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
			}
			if (_set_aUFRECHT) {
				// ToString on a bool yields "True" or "False", and lowering it gives the "true"
				// and "false" lexical forms used for XML boolean values.
				string tmp = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				string tmp = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				string tmp = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
			}
		}

		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{

			// The base decodes the shared particles without the trailing check; true means an
			// element is still unread, and since this type adds no elements of its own, that
			// element is rejected when all content is required.
			bool result = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && result) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return result;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute();
			       more;
			       more = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
			
				// Attributes in the schema-instance and xmlns namespaces describe the document
				// itself, such as xsi:type, xsi:nil and namespace declarations, and are kept away
				// from decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// The return value is ignored, so an unknown attribute is dropped without an
					// error.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element may carry attributes but no content, so its content is only
			// asserted to be empty and never decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type differs from this type, so a
			// reader can pick the derived class through createObject.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// When content is ignored the element is marked as nil, and no child elements are
				// written.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}
}

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	using System;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	

	/// <summary>
	/// This is a class for the complex type DKZ20_A_Typ
	/// </summary>
	public class DKZ20_A_Typ : XBComplexType
	{
		/// <summary>
		/// <tt>XSD_TYPE</tt> contains the XML schema type of this complex
		/// type.
		/// </summary>
		public static readonly XBQualifiedName
					XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
			                                     		"DKZ20_A_Typ");
		/// <summary>
		/// <tt>particleInfo</tt> is an Object[] that contains info about each particle in
		/// this schema type in order of appearance.  The first element of the pair for each
		/// particle is the QName of the element as a XBQualifiedName object.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"), 
							 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL"), 
							 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PRIVILEG"), 
							 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "GSMIN"), 
							 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZAHLBAR"), 
							 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT") };
		/// <summary>
		/// Set from the start tag in decode; decodeContent reads it to tell a childless element
		/// from one with content.
		/// </summary>
		protected bool					elementEmpty;
		protected string	wHR;
		protected bool		_set_wHR;
		protected decimal	kAPITAL;
		protected bool		_set_kAPITAL;
		protected bool	pRIVILEG;
		protected bool		_set_pRIVILEG;
		protected string	gSMIN;
		protected bool		_set_gSMIN;
		/// <summary>
		/// The lists have no _set flag: null means unset, and the getters create an empty list on
		/// first read, so reading through them also makes isSet return true.
		/// </summary>
		protected IList<string>	zAHLBAR;
		protected IList<string>	tEXT;
		/// <summary>
		/// This is a factory method for creating objects of complex type
		/// DKZ20_A_Typ.  If <tt>type</tt> matches a type that derives from this
		/// one it will create an object of that derived type.
		/// <param name="type">The XML schema type to use when creating
		/// the new object.</param>
		/// @return An object of type DKZ20_A_Typ or a type derived from it.
		/// </summary>
		new public static DKZ20_A_Typ createObject(XBQualifiedName type) 
		{
			// A missing type name yields the base type; any name that is neither this type nor
			// FI_DKZ20_A_Typ is rejected rather than silently falling back.
			if (type == null || type.equals(XSD_TYPE)) {
				return new DKZ20_A_Typ();
			} else if (type.equals(FI_DKZ20_A_Typ.XSD_TYPE)) {
				return new FI_DKZ20_A_Typ();
			}
			throw new XBValidationException("unknown type:" + type);
		}

		/// <summary>
		/// get the value of the field <tt>wHR</tt>.
		/// @return The value of the field <tt>wHR</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public string getWHR()
		{
			if(!_set_wHR){
				throw new XBException("field wHR not set");
			}

			return wHR;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>wHR</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetWHR()
		{
			return _set_wHR;
		}

		/// <summary>
		/// Set the value of the field <tt>wHR</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>wHR</tt>.</param>
		/// </summary>
		public void setWHR(string value)
		{
			wHR = value;
			_set_wHR = true;
		}

		/// <summary>
		/// Set the field <tt>wHR</tt> back to an unset valed.
		/// </summary>
		public void setWHR()
		{
			_set_wHR = false;
		}
		public string WHR
		{
			get
			{
				if(!_set_wHR){
					throw new XBException("field wHR not set");
				}

				return this.wHR;
			}
			set
			{
				this.wHR = value;
				_set_wHR = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>kAPITAL</tt>.
		/// @return The value of the field <tt>kAPITAL</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public decimal getKAPITAL()
		{
			if(!_set_kAPITAL){
				throw new XBException("field kAPITAL not set");
			}

			return kAPITAL;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>kAPITAL</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetKAPITAL()
		{
			return _set_kAPITAL;
		}

		/// <summary>
		/// Set the value of the field <tt>kAPITAL</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>kAPITAL</tt>.</param>
		/// </summary>
		public void setKAPITAL(decimal value)
		{
			kAPITAL = value;
			_set_kAPITAL = true;
		}

		/// <summary>
		/// Set the field <tt>kAPITAL</tt> back to an unset valed.
		/// </summary>
		public void setKAPITAL()
		{
			_set_kAPITAL = false;
		}
		public decimal KAPITAL
		{
			get
			{
				if(!_set_kAPITAL){
					throw new XBException("field kAPITAL not set");
				}

				return this.kAPITAL;
			}
			set
			{
				this.kAPITAL = value;
				_set_kAPITAL = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>pRIVILEG</tt>.
		/// @return The value of the field <tt>pRIVILEG</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public bool getPRIVILEG()
		{
			if(!_set_pRIVILEG){
				throw new XBException("field pRIVILEG not set");
			}

			return pRIVILEG;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>pRIVILEG</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetPRIVILEG()
		{
			return _set_pRIVILEG;
		}

		/// <summary>
		/// Set the value of the field <tt>pRIVILEG</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>pRIVILEG</tt>.</param>
		/// </summary>
		public void setPRIVILEG(bool value)
		{
			pRIVILEG = value;
			_set_pRIVILEG = true;
		}

		/// <summary>
		/// Set the field <tt>pRIVILEG</tt> back to an unset valed.
		/// </summary>
		public void setPRIVILEG()
		{
			_set_pRIVILEG = false;
		}
		public bool PRIVILEG
		{
			get
			{
				if(!_set_pRIVILEG){
					throw new XBException("field pRIVILEG not set");
				}

				return this.pRIVILEG;
			}
			set
			{
				this.pRIVILEG = value;
				_set_pRIVILEG = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>gSMIN</tt>.
		/// @return The value of the field <tt>gSMIN</tt>.
		/// @exception XBException If the value of the field is
		/// not set.
		/// </summary>
		public string getGSMIN()
		{
			if(!_set_gSMIN){
				throw new XBException("field gSMIN not set");
			}

			return gSMIN;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>gSMIN</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetGSMIN()
		{
			return _set_gSMIN;
		}

		/// <summary>
		/// Set the value of the field <tt>gSMIN</tt> to the value
		/// specified.
		/// <param name="value">The new value for the field <tt>gSMIN</tt>.</param>
		/// </summary>
		public void setGSMIN(string value)
		{
			gSMIN = value;
			_set_gSMIN = true;
		}

		/// <summary>
		/// Set the field <tt>gSMIN</tt> back to an unset valed.
		/// </summary>
		public void setGSMIN()
		{
			_set_gSMIN = false;
		}
		public string GSMIN
		{
			get
			{
				if(!_set_gSMIN){
					throw new XBException("field gSMIN not set");
				}

				return this.gSMIN;
			}
			set
			{
				this.gSMIN = value;
				_set_gSMIN = true;
			}
		}

		/// <summary>
		/// get the value of the field <tt>zAHLBAR</tt>.
		/// @return The value of the field <tt>zAHLBAR</tt>.
		/// </summary>
		public IList<string> getZAHLBAR()
		{
			if(zAHLBAR == null){
				zAHLBAR = new List<string>();
			}

			return zAHLBAR;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>zAHLBAR</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetZAHLBAR()
		{
			return zAHLBAR != null;
		}

		/// <summary>
		/// Set the field <tt>zAHLBAR</tt> back to an unset valed.
		/// </summary>
		public void unsetZAHLBAR()
		{
			zAHLBAR = null;
		}
		/// <summary>
		/// There is no setter; callers change the content through the returned list, which is the
		/// same object this class encodes.
		/// </summary>
		public IList<string> ZAHLBAR
		{
			get
			{
				if(zAHLBAR == null){
					zAHLBAR = new List<string>();
				}

				return this.zAHLBAR;
			}
		}

		/// <summary>
		/// get the value of the field <tt>tEXT</tt>.
		/// @return The value of the field <tt>tEXT</tt>.
		/// </summary>
		public IList<string> getTEXT()
		{
			if(tEXT == null){
				tEXT = new List<string>();
			}

			return tEXT;
		}

		/// <summary>
		/// This method returns true if the value of the field
		/// <tt>tEXT</tt> has been set.
		/// </summary>
		/// <returns> True if the value of the field has been set.
		/// </returns>
		public bool isSetTEXT()
		{
			return tEXT != null;
		}

		/// <summary>
		/// Set the field <tt>tEXT</tt> back to an unset valed.
		/// </summary>
		public void unsetTEXT()
		{
			tEXT = null;
		}
		public IList<string> TEXT
		{
			get
			{
				if(tEXT == null){
					tEXT = new List<string>();
				}

				return this.tEXT;
			}
		}

		/// <summary>
		/// <tt>validateAttrs</tt> should be overridden to perform multi-attribute constraint
		/// validation
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}


		/// <summary>
		/// <tt>decodeAttr</tt> should be overridden to decode any element attributes.  The
		/// method should return true if the attribute is decoded and false
		/// if not
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		/// <summary>
		/// <tt>encodeAttrs</tt> should be overridden to encode attributes.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}


		/// <summary>
		/// decodeContent should be overridden by any derived complex types to decode
		/// all content contained within the element.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{

			try {
	
				bool result;
				// An empty element has no child content, so moving forward is skipped to keep the
				// reader from advancing into the content of a following sibling.
				if (elementEmpty) {
					result = false;
				} else {
					result = XMLStreamHelper.moveToContentElement(reader);
				}
	
				if (result) {
					string currName = null;
					string currNS = null;
	
					currName = reader.LocalName;
					currNS = reader.NamespaceURI;
	

					// decode particle property:
					// WHR in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:string)
					if (result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNS, currName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempTypeValue = reader.ReadString();
						wHR = tempTypeValue;
						_set_wHR = true;
						result = XMLStreamHelper.moveToContentElement(reader);
						if (result) {
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
						}
					}
	
					// decode particle property:
					// KAPITAL in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:decimal)
					if (result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], currNS, currName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// Surrounding whitespace is collapsed before parsing because decimal and
						// boolean text may contain layout whitespace; string particles such as WHR
						// keep their text unchanged.
						string text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						decimal tempTypeValue = XBSimpleType.parseDecimal(text);
						kAPITAL = tempTypeValue;
						_set_kAPITAL = true;
						result = XMLStreamHelper.moveToContentElement(reader);
						if (result) {
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
						}
					}
	
					// decode particle property:
					// PRIVILEG in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:boolean)
					if (result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], currNS, currName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						bool tempTypeValue = XBSimpleType.parseBoolean(text);
						pRIVILEG = tempTypeValue;
						_set_pRIVILEG = true;
						result = XMLStreamHelper.moveToContentElement(reader);
						if (result) {
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
						}
					}
	
					// decode particle property:
					// GSMIN in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:string)
					if (result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], currNS, currName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempTypeValue = reader.ReadString();
						gSMIN = tempTypeValue;
						_set_gSMIN = true;
						result = XMLStreamHelper.moveToContentElement(reader);
						if (result) {
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
						}
					}
	
					// decode particle property:
					// ZAHLBAR in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:string)
	
					int numDecodedElems = 0;
					// The list is replaced with a new empty one before matching, so decoding
					// discards any values added earlier; after a decode isSetZAHLBAR is true even
					// when no ZAHLBAR element occurred.
					zAHLBAR = new List<string>();
					if (result) {
						// Consumes every consecutive ZAHLBAR sibling; the loop ends at the first
						// element with another name or when no further content element remains,
						// and that element is then tried against TEXT.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], currNS, currName)) {
	
							xbContext.decodeSchemaLocationAttrs(reader);
							string tempContainer = reader.ReadString();
							zAHLBAR.Add(tempContainer);
							numDecodedElems++;
	
							result = XMLStreamHelper.moveToContentElement(reader);
	
							if (result == false) {
								break;
							}
	
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
	
						}
					}
	
					// decode particle property:
					// TEXT in namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse with type xsd:string)
	
					numDecodedElems = 0;
					// As with ZAHLBAR, TEXT is reset to an empty list on every decode that reaches
					// this point, so isSetTEXT reports true after decoding even when the element
					// had no TEXT children.
					tEXT = new List<string>();
					if (result) {
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], currNS, currName)) {
	
							xbContext.decodeSchemaLocationAttrs(reader);
							string tempContainer = reader.ReadString();
							tEXT.Add(tempContainer);
							numDecodedElems++;
	
							result = XMLStreamHelper.moveToContentElement(reader);
	
							if (result == false) {
								break;
							}
	
							currName = reader.LocalName;
							currNS = reader.NamespaceURI;
	
						}
					}

					// Anything still unread after the last particle means the element held content
					// this type does not know; a derived type passes false here so that it can
					// decode its own trailing content first.
					if (decodeAllContent && result) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}	// end if (result)
	
				return result;
	
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// encodeContent should be overridden by any derived types to encode all
		/// content within the element.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	
			if (_set_wHR) {
					encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp = wHR;
					encoder.encodeChars(tmp);
					encoder.encodeEndElement();
			}
			if (_set_kAPITAL) {
					encoder.encodeStartElement("KAPITAL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					// Zero is written as the literal "0" and bypasses formatDecimal; any other
					// value goes through formatDecimal with the arguments 20 and 4, so changing
					// those arguments changes the text of every non-zero KAPITAL.
					string tmp = kAPITAL != 0 ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
					// The formatted decimal contains only digits, sign and point, so no escaping
					// is applied; the string fields use encodeChars, which escapes.
					encoder.encodeCharsNoEscaping(tmp);
					encoder.encodeEndElement();
			}
			if (_set_pRIVILEG) {
					encoder.encodeStartElement("PRIVILEG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					// Lowered for the same reason as AUFRECHT; the text is only ever "true" or
					// "false", which is why no escaping is applied.
					string tmp = pRIVILEG.ToString().ToLower();
					encoder.encodeCharsNoEscaping(tmp);
					encoder.encodeEndElement();
			}
			if (_set_gSMIN) {
					encoder.encodeStartElement("GSMIN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp = gSMIN;
					encoder.encodeChars(tmp);
					encoder.encodeEndElement();
			}
			// A list that was never created writes no elements, and an empty list writes none
			// either, so on output "unset" and "empty" look the same.
			if (zAHLBAR != null) {
				foreach (object item in zAHLBAR) {
					encoder.encodeStartElement("ZAHLBAR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp = (string) item;
					encoder.encodeChars(tmp);
					encoder.encodeEndElement();
				}
			}
			if (tEXT != null) {
				foreach (object item in tEXT) {
					encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp = (string) item;
					encoder.encodeChars(tmp);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute();
			       more;
			       more = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
			
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			// Called after all attributes are read, so overrides can check constraints that
			// involve several attributes together.
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}
}
