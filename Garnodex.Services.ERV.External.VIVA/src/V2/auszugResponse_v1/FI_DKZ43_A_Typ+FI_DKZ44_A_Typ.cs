using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Class representing type <b>FI_DKZ43_A_Typ</b>
	/// </summary>
	public class FI_DKZ43_A_Typ: XBComplexType {

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ43_A_Typ");
		protected String vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected IList<String> tEXT;
		protected bool elementEmpty;
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
		};


		/// <summary>
		/// Gets the value for VNR.
		///  Property is optional.
		/// </summary>
		public String getVNR() {
			// Throws instead of returning a default, so callers must check isSetVNR first.
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return vNR;
		}

		/// <summary>
		/// Checks if VNR has a value.
		/// </summary>
		public bool isSetVNR() {
			return _set_vNR;
		}
		/// <summary>
		/// Sets the value for VNR
		/// </summary>
		public void setVNR(String value) {
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// Unsets the value for VNR.
		/// </summary>
		public void setVNR() {
			// Clears only the flag; the stored string stays but cannot be read or encoded until a
			// value is set again.
			_set_vNR = false;
		}

		/// <summary>
		/// Gets the current value for VNR.
		///  Property is optional.
		/// </summary>
		public String VNR {
			get {
				if (!_set_vNR)
					throw new XBException("field vNR not set");
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// Gets the value for AUFRECHT.
		///  Property is optional.
		/// </summary>
		public bool getAUFRECHT() {
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		}

		/// <summary>
		/// Checks if AUFRECHT has a value.
		/// </summary>
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		/// <summary>
		/// Sets the value for AUFRECHT
		/// </summary>
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		/// <summary>
		/// Unsets the value for AUFRECHT.
		/// </summary>
		public void setAUFRECHT() {
			// The stored bool is kept; the getter throws until setAUFRECHT(bool) or the property
			// setter runs again.
			_set_aUFRECHT = false;
		}

		/// <summary>
		/// Gets the current value for AUFRECHT.
		///  Property is optional.
		/// </summary>
		public bool AUFRECHT {
			get {
				if (!_set_aUFRECHT)
					throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		/// <summary>
		/// Gets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Checks if MIT_FIRMA_GELOESCHT_DURCH_VNR has a value.
		/// </summary>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		/// <summary>
		/// Unsets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		/// <summary>
		/// Gets the current value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Gets the value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Checks if MIT_ZWL_GELOESCHT_DURCH_VNR has a value.
		/// </summary>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the value for MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		/// <summary>
		/// Unsets the value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		/// <summary>
		/// Gets the current value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Gets the value of the TEXT list.
		///  0 or more occurrences are allowed.
		/// </summary>
		public IList<String> getTEXT() {
			// Creates the list on first access, so calling this makes isSetTEXT return true even
			// if nothing is added.
			if (tEXT == null)
				tEXT = new List<String>();
			return tEXT;
		}

		/// <summary>
		/// Checks if TEXT is set.
		/// </summary>
		public bool isSetTEXT() {
			// True once the list exists, even when it is empty.
			return tEXT != null;
		}
		/// <summary>
		/// Unsets the value of the TEXT list.
		/// </summary>
		public void unsetTEXT() {
			tEXT = null;
		}

		/// <summary>
		/// Gets the value of the TEXT list.
		///  0 or more occurrences are allowed.
		/// </summary>
		public IList<String> TEXT {
			// Same lazy creation as getTEXT; there is no setter, so lines are changed through the
			// returned list.
			get {
				if (tEXT == null)
					tEXT = new List<String>();
				return tEXT;
			}
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns true when the attribute was consumed. The name and the namespace must both
		/// match, so an unqualified VNR attribute is not taken.
		/// </summary>
		protected virtual bool decodeAttr(String name,String ns,String prefix,String text,
				bool[] _attrPresenceFlags,XBContext xbContext) {
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				// Whitespace is collapsed before the boolean is parsed, so " true " is read as
				// true. The string attributes are stored exactly as received.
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
			return false;
		}
		
		/// <summary>
		/// Writes only the fields whose set flag is true. Unsetting a field therefore removes the
		/// attribute from the output even though the old value stays in the field.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
			if (_set_vNR) {
				String value = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_aUFRECHT) {
				// bool.ToString gives "True" or "False"; lower-casing yields "true" or "false",
				// the spelling that XML Schema booleans use.
				String value = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
		}

		/// <summary>
		/// Reads the run of TEXT children in document order and returns whether an element remains
		/// after them. For an empty element nothing is read and TEXT is left as it was, so a list
		/// from earlier use survives.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,
				bool decodeAllContent){ 
			try {
				bool more = elementEmpty ? false :
					XMLStreamHelper.moveToContentElement(reader);
				if (more) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					int count1 = 0;
					// Replaces any earlier list, so decoding into a reused object never appends to
					// old lines. This happens only when there is at least one child element.
					tEXT = new List<String>();
					if (more) {
						// Stops at the first child not named TEXT in the service namespace; such
						// an element is then left for the check below.
						while (
							XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns,name)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							// Keeps only the text content of the TEXT element, so a line with no
							// text decodes as an empty string, not null.
							String value = reader.ReadString();
							tEXT.Add(value);
							count1++;
							more = XMLStreamHelper.moveToContentElement(reader);
							if (!more) {
								break;
							}
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// With decodeAllContent, an element left over after the TEXT run is rejected.
					// For example, TEXT, TEXT, OTHER gives two lines and then throws on OTHER.
					if (decodeAllContent & more) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return more;
			}
			catch (XmlException e) {
				// XML parse errors surface as the runtime's exception type, with the original as
				// the inner exception.
				throw new XBException(e.ToString(),e);
			}
		}
		
		/// <summary>
		/// A null list and an empty list both give no TEXT elements. Otherwise each string becomes
		/// one TEXT element, in list order.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) { 
			if (tEXT != null) {
				foreach (string text in tEXT) {
					encoder.encodeStartElement("TEXT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
					String value = text;
					encoder.encodeChars(value);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads one element: namespaces and attributes first, then the TEXT children unless the
		/// element is nil. The emptiness check comes before the attribute loop, which moves the
		/// reader onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more = reader.MoveToFirstAttribute()
				;
			while (more) {
				String attrVal = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are handled by the
				// runtime, not decoded as data. Any other attribute that decodeAttr does not
				// recognise is dropped without an error.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name,ns,prefix,attrVal,null,xbContext);
				}
				more = reader.MoveToNextAttribute();
			}
			// Attributes are all optional and nothing is tracked, so this is passed null and
			// accepts any combination.
			validateAttrs(null);
			// A nilled element must have no content; TEXT keeps whatever list it held before the
			// call.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any element left after the TEXT run an error.
			decodeContent(reader,xbContext,true);
		}

		/// <summary>
		/// xsi:type is written only when a declared element type is given and it differs from this
		/// type.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			// A nil element still carries its attributes but gets xsi:nil="true" and no TEXT
			// children. The attributes must be written before the return.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder,xbContext);
		}
	}

	/// <summary>
	/// Class representing type <b>FI_DKZ44_A_Typ</b>
	/// </summary>
	public class FI_DKZ44_A_Typ: XBComplexType {

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ44_A_Typ");
		protected String vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected IList<String> tEXT;
		protected bool elementEmpty;
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
		};


		/// <summary>
		/// Gets the value for VNR.
		///  Property is optional.
		/// </summary>
		public String getVNR() {
			// Reading an unset field throws; check isSetVNR first.
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return vNR;
		}

		/// <summary>
		/// Checks if VNR has a value.
		/// </summary>
		public bool isSetVNR() {
			return _set_vNR;
		}
		/// <summary>
		/// Sets the value for VNR
		/// </summary>
		public void setVNR(String value) {
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// Unsets the value for VNR.
		/// </summary>
		public void setVNR() {
			_set_vNR = false;
		}

		/// <summary>
		/// Gets the current value for VNR.
		///  Property is optional.
		/// </summary>
		public String VNR {
			get {
				if (!_set_vNR)
					throw new XBException("field vNR not set");
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// Gets the value for AUFRECHT.
		///  Property is optional.
		/// </summary>
		public bool getAUFRECHT() {
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		}

		/// <summary>
		/// Checks if AUFRECHT has a value.
		/// </summary>
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		/// <summary>
		/// Sets the value for AUFRECHT
		/// </summary>
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		/// <summary>
		/// Unsets the value for AUFRECHT.
		/// </summary>
		public void setAUFRECHT() {
			_set_aUFRECHT = false;
		}

		/// <summary>
		/// Gets the current value for AUFRECHT.
		///  Property is optional.
		/// </summary>
		public bool AUFRECHT {
			get {
				if (!_set_aUFRECHT)
					throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		/// <summary>
		/// Gets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Checks if MIT_FIRMA_GELOESCHT_DURCH_VNR has a value.
		/// </summary>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		/// <summary>
		/// Unsets the value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		/// <summary>
		/// Gets the current value for MIT_FIRMA_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Gets the value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Checks if MIT_ZWL_GELOESCHT_DURCH_VNR has a value.
		/// </summary>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the value for MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		/// <summary>
		/// Unsets the value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		/// <summary>
		/// Gets the current value for MIT_ZWL_GELOESCHT_DURCH_VNR.
		///  Property is optional.
		/// </summary>
		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Gets the value of the TEXT list.
		///  0 or more occurrences are allowed.
		/// </summary>
		public IList<String> getTEXT() {
			// Lazily creates the list, which makes isSetTEXT true from then on.
			if (tEXT == null)
				tEXT = new List<String>();
			return tEXT;
		}

		/// <summary>
		/// Checks if TEXT is set.
		/// </summary>
		public bool isSetTEXT() {
			return tEXT != null;
		}
		/// <summary>
		/// Unsets the value of the TEXT list.
		/// </summary>
		public void unsetTEXT() {
			tEXT = null;
		}

		/// <summary>
		/// Gets the value of the TEXT list.
		///  0 or more occurrences are allowed.
		/// </summary>
		public IList<String> TEXT {
			get {
				if (tEXT == null)
					tEXT = new List<String>();
				return tEXT;
			}
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name,String ns,String prefix,String text,
				bool[] _attrPresenceFlags,XBContext xbContext) {
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				// The value is collapsed before parsing; the other attributes are kept verbatim.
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
			return false;
		}
		
		/// <summary>
		/// Only set fields are written, so unset fields vanish from the output.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
			if (_set_vNR) {
				String value = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_aUFRECHT) {
				// Gives "true" or "false", not the "True" or "False" that .NET produces.
				String value = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
			}
		}

		/// <summary>
		/// Returns whether an element remains after the TEXT run. An empty element leaves any
		/// earlier TEXT list in place.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,
				bool decodeAllContent){ 
			try {
				bool more = elementEmpty ? false :
					XMLStreamHelper.moveToContentElement(reader);
				if (more) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					int count1 = 0;
					// A fresh list is made only when a child element exists, so lines from an
					// earlier decode are discarded, not appended to.
					tEXT = new List<String>();
					if (more) {
						while (
							XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns,name)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							// Text content only; an empty TEXT element gives an empty string.
							String value = reader.ReadString();
							tEXT.Add(value);
							count1++;
							more = XMLStreamHelper.moveToContentElement(reader);
							if (!more) {
								break;
							}
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// Anything after the TEXT run is rejected when decodeAllContent is true.
					if (decodeAllContent & more) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return more;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(),e);
			}
		}
		
		/// <summary>
		/// Null or empty lists write nothing. Each string is written as one TEXT element, in order.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) { 
			if (tEXT != null) {
				foreach (string text in tEXT) {
					encoder.encodeStartElement("TEXT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
					String value = text;
					encoder.encodeChars(value);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same decode order as in FI_DKZ43_A_Typ: the emptiness check comes first, then the
		/// attributes, then content unless the element is nil.
		/// </summary>
		public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more = reader.MoveToFirstAttribute()
				;
			while (more) {
				String attrVal = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped. Unknown attributes are ignored without an
				// error.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name,ns,prefix,attrVal,null,xbContext);
				}
				more = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and the TEXT list is not touched.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader,xbContext,true);
		}

		/// <summary>
		/// xsi:type appears only when the declared type is given and differs from FI_DKZ44_A_Typ.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);
			// Attributes are still written for a nil element; TEXT children are not.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder,xbContext);
		}
	}
}
