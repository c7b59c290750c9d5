using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.sucheUrkundeResponse
{
	/// <summary>
	/// An instance represents the XML element SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS
	/// </summary>
	/// <remarks>
	/// XML Source:
	/// &lt;xsd:complexType name="SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS">
	///      &lt;xsd:sequence>
	///         &lt;xsd:element name="KEY" type="xsd:string"/>
	///         &lt;xsd:element name="FNR" type="xsd:string"/>
	///         &lt;xsd:element name="AZ" type="xsd:string"/>
	///         &lt;xsd:element name="DOKUMENTART" type="CODE_TEXT_Typ" minOccurs="0"/>
	///         &lt;xsd:element name="DOKUMENTENDATUM" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="CONTENTTYPE" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="DATEIENDUNG" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="GROESSE" type="xsd:long" minOccurs="0"/>
	///         &lt;xsd:element name="BEMERKUNG" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="STICHTAG" type="xsd:date" minOccurs="0"/>
	///         &lt;xsd:element name="GKL" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="VNR" type="xsd:string" minOccurs="0"/>
	///         &lt;xsd:element name="EINGEREICHT" type="xsd:dateTime" minOccurs="0"/>
	///      &lt;/xsd:sequence>
	///   &lt;/xsd:complexType>
	/// </remarks>
	public class SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS  : XBComplexType {
		/// <summary>
		/// This qualified name is compared with the declared element type in encode to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS");

		/// <summary>
		/// Set by decode from the start element and read by decodeContent; it is only meaningful
		/// during a decode.
		/// </summary>
		protected bool elementEmpty;

	
		public string getKEY() {
			return this.kEY;
		}
		public void setKEY(string value) {
			this.kEY = value;
		}
		/// <summary>Property accessor for element KEY</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string KEY {
			get {return kEY;} 
			set {
				kEY = value;} 
		}
		protected string kEY;
	
		public string getFNR() {
			return this.fNR;
		}
		public void setFNR(string value) {
			this.fNR = value;
		}
		/// <summary>Property accessor for element FNR</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string FNR {
			get {return fNR;} 
			set {
				fNR = value;} 
		}
		protected string fNR;
	
		public string getAZ() {
			return this.aZ;
		}
		public void setAZ(string value) {
			this.aZ = value;
		}
		/// <summary>Property accessor for element AZ</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string AZ {
			get {return aZ;} 
			set {
				aZ = value;} 
		}
		protected string aZ;
	
		/// <summary>
		/// 
        /// Returns optional element <b>DOKUMENTART</b> of type {@link ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse}<b>CODE_TEXT_Typ</b>
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
		/// </exception>
		public CODE_TEXT_Typ getDOKUMENTART() {
			// DOKUMENTART has no flag: setting it to null is the only way to unset it, and reading
			// it while null throws instead of returning null.
			if (this.dOKUMENTART == null) {
					throw new XBException("field dOKUMENTART not set");
			}
			return this.dOKUMENTART;
		}
	
		/// <summary>
		/// 
        /// Determines if optional element <b>DOKUMENTART</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetDOKUMENTART() {
			return this.dOKUMENTART != null;
		}
	
		public void setDOKUMENTART(CODE_TEXT_Typ value) {
			this.dOKUMENTART = value;
		}
		/// <summary>Property accessor for element DOKUMENTART</summary>
		/// <remarks>
		/// Java class for type ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse#CODE_TEXT_Typ.
		/// </remarks>
		public CODE_TEXT_Typ DOKUMENTART {
			get {
				if (this.dOKUMENTART == null) {
						throw new XBException("field dOKUMENTART not set");
				}
				return dOKUMENTART;
			} 
			set {
				dOKUMENTART = value;} 
		}
		protected CODE_TEXT_Typ dOKUMENTART;
		protected bool _set_dOKUMENTENDATUM;
	
		/// <summary>
		/// 
        /// Returns optional element <b>DOKUMENTENDATUM</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getDOKUMENTENDATUM() {
			// The flag, not null, decides presence, so a value explicitly set to null counts as
			// present and is encoded as an empty element.
			if (!_set_dOKUMENTENDATUM) { 
					throw new XBException("field dOKUMENTENDATUM not set"); 
			}
			return this.dOKUMENTENDATUM;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>DOKUMENTENDATUM</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetDOKUMENTENDATUM() {
			return _set_dOKUMENTENDATUM;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>DOKUMENTENDATUM</b> 
		/// </summary>
		public void setDOKUMENTENDATUM(string value) {
			this.dOKUMENTENDATUM = value;
			_set_dOKUMENTENDATUM = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>DOKUMENTENDATUM</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetDOKUMENTENDATUM to determine if an optional element is explicitly set.
		/// </remarks>
		public void setDOKUMENTENDATUM() {
			// This overload takes no value and clears only the flag; the old string stays in the
			// field but is neither encoded nor returned, since the getter throws while the flag is
			// false.
			_set_dOKUMENTENDATUM = false;
		}
		/// <summary>Property accessor for element DOKUMENTENDATUM</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string DOKUMENTENDATUM {
			get {
				if (!_set_dOKUMENTENDATUM) { 
						throw new XBException("field dOKUMENTENDATUM not set");
				}
				return dOKUMENTENDATUM;
			} 
			set {
				this.dOKUMENTENDATUM = value;
				_set_dOKUMENTENDATUM = true;
			} 
		}
		protected string dOKUMENTENDATUM;
		protected bool _set_cONTENTTYPE;
	
		/// <summary>
		/// 
        /// Returns optional element <b>CONTENTTYPE</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getCONTENTTYPE() {
			if (!_set_cONTENTTYPE) { 
					throw new XBException("field cONTENTTYPE not set"); 
			}
			return this.cONTENTTYPE;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>CONTENTTYPE</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetCONTENTTYPE() {
			return _set_cONTENTTYPE;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>CONTENTTYPE</b> 
		/// </summary>
		public void setCONTENTTYPE(string value) {
			this.cONTENTTYPE = value;
			_set_cONTENTTYPE = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>CONTENTTYPE</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetCONTENTTYPE to determine if an optional element is explicitly set.
		/// </remarks>
		public void setCONTENTTYPE() {
			_set_cONTENTTYPE = false;
		}
		/// <summary>Property accessor for element CONTENTTYPE</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string CONTENTTYPE {
			get {
				if (!_set_cONTENTTYPE) { 
						throw new XBException("field cONTENTTYPE not set");
				}
				return cONTENTTYPE;
			} 
			set {
				this.cONTENTTYPE = value;
				_set_cONTENTTYPE = true;
			} 
		}
		protected string cONTENTTYPE;
		protected bool _set_dATEIENDUNG;
	
		/// <summary>
		/// 
        /// Returns optional element <b>DATEIENDUNG</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getDATEIENDUNG() {
			if (!_set_dATEIENDUNG) { 
					throw new XBException("field dATEIENDUNG not set"); 
			}
			return this.dATEIENDUNG;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>DATEIENDUNG</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetDATEIENDUNG() {
			return _set_dATEIENDUNG;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>DATEIENDUNG</b> 
		/// </summary>
		public void setDATEIENDUNG(string value) {
			this.dATEIENDUNG = value;
			_set_dATEIENDUNG = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>DATEIENDUNG</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetDATEIENDUNG to determine if an optional element is explicitly set.
		/// </remarks>
		public void setDATEIENDUNG() {
			_set_dATEIENDUNG = false;
		}
		/// <summary>Property accessor for element DATEIENDUNG</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string DATEIENDUNG {
			get {
				if (!_set_dATEIENDUNG) { 
						throw new XBException("field dATEIENDUNG not set");
				}
				return dATEIENDUNG;
			} 
			set {
				this.dATEIENDUNG = value;
				_set_dATEIENDUNG = true;
			} 
		}
		protected string dATEIENDUNG;
		protected bool _set_gROESSE;
	
		/// <summary>
		/// 
        /// Returns optional element <b>GROESSE</b> of type xsd:long
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public long getGROESSE() {
			if (!_set_gROESSE) { 
					throw new XBException("field gROESSE not set"); 
			}
			return this.gROESSE;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>GROESSE</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetGROESSE() {
			return _set_gROESSE;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>GROESSE</b> 
		/// </summary>
		public void setGROESSE(long value) {
			this.gROESSE = value;
			_set_gROESSE = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>GROESSE</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetGROESSE to determine if an optional element is explicitly set.
		/// </remarks>
		public void setGROESSE() {
			// After an unset, the old size stays in gROESSE but is hidden behind the flag; setting
			// a new value overwrites it.
			_set_gROESSE = false;
		}
		/// <summary>Property accessor for element GROESSE</summary>
		/// <remarks>
		/// Java class for type xsd:long.
		/// </remarks>
		public long GROESSE {
			get {
				if (!_set_gROESSE) { 
						throw new XBException("field gROESSE not set");
				}
				return gROESSE;
			} 
			set {
				this.gROESSE = value;
				_set_gROESSE = true;
			} 
		}
		protected long gROESSE;
		protected bool _set_bEMERKUNG;
	
		/// <summary>
		/// 
        /// Returns optional element <b>BEMERKUNG</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getBEMERKUNG() {
			if (!_set_bEMERKUNG) { 
					throw new XBException("field bEMERKUNG not set"); 
			}
			return this.bEMERKUNG;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>BEMERKUNG</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetBEMERKUNG() {
			return _set_bEMERKUNG;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>BEMERKUNG</b> 
		/// </summary>
		public void setBEMERKUNG(string value) {
			this.bEMERKUNG = value;
			_set_bEMERKUNG = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>BEMERKUNG</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetBEMERKUNG to determine if an optional element is explicitly set.
		/// </remarks>
		public void setBEMERKUNG() {
			_set_bEMERKUNG = false;
		}
		/// <summary>Property accessor for element BEMERKUNG</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string BEMERKUNG {
			get {
				if (!_set_bEMERKUNG) { 
						throw new XBException("field bEMERKUNG not set");
				}
				return bEMERKUNG;
			} 
			set {
				this.bEMERKUNG = value;
				_set_bEMERKUNG = true;
			} 
		}
		protected string bEMERKUNG;
		protected bool _set_sTICHTAG;
	
		/// <summary>
		/// 
        /// Returns optional element <b>STICHTAG</b> of type xsd:date
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getSTICHTAG() {
			if (!_set_sTICHTAG) { 
					throw new XBException("field sTICHTAG not set"); 
			}
			return this.sTICHTAG;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>STICHTAG</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetSTICHTAG() {
			return _set_sTICHTAG;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>STICHTAG</b> 
		/// </summary>
		public void setSTICHTAG(string value) {
			this.sTICHTAG = value;
			_set_sTICHTAG = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>STICHTAG</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetSTICHTAG to determine if an optional element is explicitly set.
		/// </remarks>
		public void setSTICHTAG() {
			_set_sTICHTAG = false;
		}
		/// <summary>Property accessor for element STICHTAG</summary>
		/// <remarks>
		/// Java class for type xsd:date.
		/// </remarks>
		public string STICHTAG {
			get {
				if (!_set_sTICHTAG) { 
						throw new XBException("field sTICHTAG not set");
				}
				return sTICHTAG;
			} 
			set {
				this.sTICHTAG = value;
				_set_sTICHTAG = true;
			} 
		}
		protected string sTICHTAG;
		protected bool _set_gKL;
	
		/// <summary>
		/// 
        /// Returns optional element <b>GKL</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getGKL() {
			if (!_set_gKL) { 
					throw new XBException("field gKL not set"); 
			}
			return this.gKL;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>GKL</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetGKL() {
			return _set_gKL;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>GKL</b> 
		/// </summary>
		public void setGKL(string value) {
			this.gKL = value;
			_set_gKL = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>GKL</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetGKL to determine if an optional element is explicitly set.
		/// </remarks>
		public void setGKL() {
			_set_gKL = false;
		}
		/// <summary>Property accessor for element GKL</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string GKL {
			get {
				if (!_set_gKL) { 
						throw new XBException("field gKL not set");
				}
				return gKL;
			} 
			set {
				this.gKL = value;
				_set_gKL = true;
			} 
		}
		protected string gKL;
		protected bool _set_vNR;
	
		/// <summary>
		/// 
        /// Returns optional element <b>VNR</b> of type xsd:string
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getVNR() {
			if (!_set_vNR) { 
					throw new XBException("field vNR not set"); 
			}
			return this.vNR;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>VNR</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetVNR() {
			return _set_vNR;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>VNR</b> 
		/// </summary>
		public void setVNR(string value) {
			this.vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>VNR</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetVNR to determine if an optional element is explicitly set.
		/// </remarks>
		public void setVNR() {
			_set_vNR = false;
		}
		/// <summary>Property accessor for element VNR</summary>
		/// <remarks>
		/// Java class for type xsd:string.
		/// </remarks>
		public string VNR {
			get {
				if (!_set_vNR) { 
						throw new XBException("field vNR not set");
				}
				return vNR;
			} 
			set {
				this.vNR = value;
				_set_vNR = true;
			} 
		}
		protected string vNR;
		protected bool _set_eINGEREICHT;
	
		/// <summary>
		/// 
        /// Returns optional element <b>EINGEREICHT</b> of type xsd:dateTime
        /// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
        /// </br></p>
		/// </summary>
		/// <exception>com.objsys.xbinder.runtime.XBException if element is not set.
        /// </exception>
		public string getEINGEREICHT() {
			if (!_set_eINGEREICHT) { 
					throw new XBException("field eINGEREICHT not set"); 
			}
			return this.eINGEREICHT;
		}
	
		/// <summary>
		/// 
		/// Determines if optional element <b>EINGEREICHT</b> has been set
		/// <p><br>
		/// Use this method to determine if an optional element is explicitly set.
		/// </br></p>
		/// </summary>
		public bool isSetEINGEREICHT() {
			return _set_eINGEREICHT;
		}
	
		/// <summary>
		/// 
        /// Sets optional element <b>EINGEREICHT</b> 
		/// </summary>
		public void setEINGEREICHT(string value) {
			this.eINGEREICHT = value;
			_set_eINGEREICHT = true;
		}
		/// <summary>
		/// 
        /// Unsets optional element <b>EINGEREICHT</b>.
        /// <br>Note that optional simple types may have default values. Object still may have a 
        /// value after element is 'unset'.</br>
		/// </summary>
		/// <remarks>
		/// Use method isSetEINGEREICHT to determine if an optional element is explicitly set.
		/// </remarks>
		public void setEINGEREICHT() {
			_set_eINGEREICHT = false;
		}
		/// <summary>Property accessor for element EINGEREICHT</summary>
		/// <remarks>
		/// Java class for type xsd:dateTime.
		/// </remarks>
		public string EINGEREICHT {
			get {
				if (!_set_eINGEREICHT) { 
						throw new XBException("field eINGEREICHT not set");
				}
				return eINGEREICHT;
			} 
			set {
				this.eINGEREICHT = value;
				_set_eINGEREICHT = true;
			} 
		}
		protected string eINGEREICHT;


		/// <summary>
		/// The order here must match the schema sequence; decodeContent looks elements up by index,
		/// so 0 is KEY and 12 is EINGEREICHT.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "FNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "AZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "DOKUMENTART"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "DOKUMENTENDATUM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "CONTENTTYPE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "DATEIENDUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "GROESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "BEMERKUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "GKL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "VNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "EINGEREICHT"),
		};

		/// <summary>
		/// This type declares no attributes, so the attribute hooks do nothing and decodeAttr
		/// reports every attribute as not handled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns,
		    string prefix, string text, bool[] _attrPresenceFlags,
			XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext) {
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent) {
			try {
				// Decoding needs at least one child element: an empty element (self-closing, as
				// checked in decode) or one with no element content fails with an occurrence error
				// before KEY is looked at, because KEY, FNR and AZ are all required.
				bool couldWhiteSpace = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				if (!couldWhiteSpace) {
					throw new XBOccurrencesException(0);
				}
				// Each optional element below is matched only if it is the current one, in schema
				// order. An element that appears out of order is not skipped over; it stays
				// current and ends up rejected as unexpected content.
				string currElementName = null;
				string currNS = null;
				currElementName = reader.LocalName;
				currNS = reader.NamespaceURI;
				/*----------------------------------------------------------------------
				*-- element KEY
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string KEYTmp = reader.ReadString();
					kEY = KEYTmp;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				else {
					// A required element is either replaced by some other element, which is
					// reported by name, or missing because the content ended, which is reported as
					// an occurrence error naming the field.
					if (couldWhiteSpace) {
						throw new XBUnexpectedElementException(currNS, currElementName);
					}
					else {
						throw new XBOccurrencesException(0, "kEY");
					}
				}
				/*----------------------------------------------------------------------
				*-- element FNR
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string FNRTmp = reader.ReadString();
					fNR = FNRTmp;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				else {
					if (couldWhiteSpace) {
						throw new XBUnexpectedElementException(currNS, currElementName);
					}
					else {
						throw new XBOccurrencesException(0, "fNR");
					}
				}
				/*----------------------------------------------------------------------
				*-- element AZ
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string AZTmp = reader.ReadString();
					aZ = AZTmp;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				else {
					if (couldWhiteSpace) {
						throw new XBUnexpectedElementException(currNS, currElementName);
					}
					else {
						throw new XBOccurrencesException(0, "aZ");
					}
				}
				/*----------------------------------------------------------------------
				*-- element DOKUMENTART
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], currNS, currElementName)) {
					// A new CODE_TEXT_Typ is created for every decode, so an earlier DOKUMENTART
					// is replaced rather than merged. Its presence is tracked by being non-null
					// rather than by a flag.
					dOKUMENTART = new CODE_TEXT_Typ();
					
					xbContext.decodeSchemaLocationAttrs(reader);
					// The nested type reads its own attributes and content. It is passed isNilled
					// false, so an xsi:nil on DOKUMENTART is not honoured here.
					dOKUMENTART.decode(reader, xbContext, false, false); 
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element DOKUMENTENDATUM
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string DOKUMENTENDATUMTmp = reader.ReadString();
					// Only the elements typed as dates, times or numbers in the schema
					// (DOKUMENTENDATUM, GROESSE, STICHTAG, EINGEREICHT) get whitespace collapsed;
					// plain strings such as BEMERKUNG keep their text exactly, including leading
					// and trailing spaces.
					DOKUMENTENDATUMTmp = XBSimpleType.whitespaceCollapse(DOKUMENTENDATUMTmp); 
					dOKUMENTENDATUM = DOKUMENTENDATUMTmp;
					_set_dOKUMENTENDATUM = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element CONTENTTYPE
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string CONTENTTYPETmp = reader.ReadString();
					cONTENTTYPE = CONTENTTYPETmp;
					_set_cONTENTTYPE = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element DATEIENDUNG
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string DATEIENDUNGTmp = reader.ReadString();
					dATEIENDUNG = DATEIENDUNGTmp;
					_set_dATEIENDUNG = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element GROESSE
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string GROESSETmp = reader.ReadString();
					GROESSETmp = XBSimpleType.whitespaceCollapse(GROESSETmp); 
					// A GROESSE that does not parse as a 64-bit integer fails the whole decode;
					// the flag below is then left unset. For example " 1024 " is collapsed to
					// "1024" and stored as 1024.
					System.Int64 GROESSERealVal = XBSimpleType.parseInt64(GROESSETmp);
					gROESSE = GROESSERealVal;
					_set_gROESSE = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element BEMERKUNG
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string BEMERKUNGTmp = reader.ReadString();
					bEMERKUNG = BEMERKUNGTmp;
					_set_bEMERKUNG = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element STICHTAG
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string STICHTAGTmp = reader.ReadString();
					STICHTAGTmp = XBSimpleType.whitespaceCollapse(STICHTAGTmp); 
					sTICHTAG = STICHTAGTmp;
					_set_sTICHTAG = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element GKL
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string GKLTmp = reader.ReadString();
					gKL = GKLTmp;
					_set_gKL = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element VNR
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string VNRTmp = reader.ReadString();
					vNR = VNRTmp;
					_set_vNR = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
					/*--------------------------------------------------------------
					*-- get the next reader name
					*--------------------------------------------------------------*/
					if (couldWhiteSpace) {
						currElementName = reader.LocalName;
						currNS = reader.NamespaceURI;
					}
				}
				/*----------------------------------------------------------------------
				*-- element EINGEREICHT
				*---------------------------------------------------------------------*/
				if (couldWhiteSpace
					&& XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], currNS, currElementName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string EINGEREICHTTmp = reader.ReadString();
					// EINGEREICHT is the last particle, so the next reader name is not fetched;
					// only couldWhiteSpace is updated for the check on trailing content.
					EINGEREICHTTmp = XBSimpleType.whitespaceCollapse(EINGEREICHTTmp); 
					eINGEREICHT = EINGEREICHTTmp;
					_set_eINGEREICHT = true;
					
					couldWhiteSpace = XMLStreamHelper.moveToContentElement(reader);
				}
				
				/*--------------------------------------------------------------
				*-- Are there unexpected objects at the end of the content model
				*--------------------------------------------------------------*/
				if (decodeAllContent & couldWhiteSpace) {
					// Any element left after EINGEREICHT is rejected only on a full decode; with
					// decodeAllContent false the reader stays on it and true is returned, so a
					// caller decoding a derived type can go on reading the extra content.
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				// The return value tells the caller whether the reader still sits on an unread
				// element; it is false when the content model ended cleanly.
				return couldWhiteSpace;
			}
			catch (System.Xml.XmlException ex){
				// XmlException from the reader is wrapped so callers only have to handle
				// XBException; the full text of the original exception is kept as the message and
				// the inner exception.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		///  Transfer content of this object to the encoder, saving to XML
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) {
			// KEY, FNR and AZ are always written, even when their fields were never assigned,
			// because the schema makes them required; a null value is handed to encodeChars as it
			// is.
			encoder.encodeStartElement("KEY", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			string tmpString = kEY;
			encoder.encodeChars(tmpString);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			tmpString = fNR;
			encoder.encodeChars(tmpString);
			encoder.encodeEndElement();
			encoder.encodeStartElement("AZ", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			tmpString = aZ;
			encoder.encodeChars(tmpString);
			encoder.encodeEndElement();
			// Optional elements are written only when set, in the same order as particleInfo, so a
			// decoded object encodes back with the same sequence.
			if (dOKUMENTART != null) {
				encoder.encodeStartElement("DOKUMENTART", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				dOKUMENTART.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (_set_dOKUMENTENDATUM) {
				encoder.encodeStartElement("DOKUMENTENDATUM", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = dOKUMENTENDATUM;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_cONTENTTYPE) {
				encoder.encodeStartElement("CONTENTTYPE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = cONTENTTYPE;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_dATEIENDUNG) {
				encoder.encodeStartElement("DATEIENDUNG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = dATEIENDUNG;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_gROESSE) {
				encoder.encodeStartElement("GROESSE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				// A long's decimal text contains only digits and possibly a minus sign, so it is
				// written without escaping; every other value goes through encodeChars.
				tmpString = (gROESSE).ToString();
				encoder.encodeCharsNoEscaping(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_bEMERKUNG) {
				encoder.encodeStartElement("BEMERKUNG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = bEMERKUNG;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			// STICHTAG and EINGEREICHT are kept and written as raw strings, so nothing checks that
			// they are valid xsd:date or xsd:dateTime values before encoding.
			if (_set_sTICHTAG) {
				encoder.encodeStartElement("STICHTAG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = sTICHTAG;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_gKL) {
				encoder.encodeStartElement("GKL", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = gKL;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_vNR) {
				encoder.encodeStartElement("VNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = vNR;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
			if (_set_eINGEREICHT) {
				encoder.encodeStartElement("EINGEREICHT", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				tmpString = eINGEREICHT;
				encoder.encodeChars(tmpString);
				encoder.encodeEndElement();
			}
		}
		/// <summary>
		/// Deserializes XML document logically starting at specified reader into this object  
        /// Top level object will not decode namespace declarations, attributes, ensure content is 
        /// empty if 'xsi:nil' is true or start element if no start element is specified.  
		/// </summary>
		/// <param name="reader">Provides access to the XML document and reader location 
        /// to de-serialize object from </param>
        /// <param name="xbContext">Provides mechanism to share context across element processing</param>
        /// <param name="isNilled">Indicates if started element is is nilled or default processing required </param>
        /// <param name="hasDefault">Indicates if started element has default present </param>
		public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			// Namespace declarations have to be registered before element and attribute names are
			// matched against the schema namespace.
			decodeNamespaces(reader);
			// This check has to run before the attribute loop moves the reader, and decodeContent
			// relies on it to fail fast on an empty element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			/*----------------------------------------------------------------------
			*-- Decode all xml attributes ignoring xsi-type etc
			*---------------------------------------------------------------------*/
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				string value = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string prefix = reader.Prefix;
				/* Ignore implicit schema stuff */
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, prefix, value, null, xbContext);
				}
			}
			// A null presence array is passed because this type declares no attributes, so the
			// override here has nothing to validate.
			validateAttrs(null);
			// A nilled element must have no content; the fields are then left exactly as they were
			// before the call.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Methods with explicit ignoreContent parameter are used to support special cases,
		/// such as lists and unions,specifically for encoding actual runtime type of content
		/// </summary>
        /// <param name="encoder">Helper class for serializing to XML document</param>
        /// <param name="xbContext">Provides mechanism to share context across element processing</param>
        /// <param name="elemDeclType">Schema type name of element being serialised. Used if simple type union or list</param>
        /// <param name="ignoreContent">If true, the all nested content and attributes are omitted from serialization</param>
		public virtual void encode( XBXmlEncoder encoder,
									XBContext xbContext,
									XBQualifiedName elemDeclType,
									bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type is known and differs from
			// this type, for example when this object stands in for a base type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes the element as xsi:nil="true" and omits all children, including
			// the required KEY, FNR and AZ.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
