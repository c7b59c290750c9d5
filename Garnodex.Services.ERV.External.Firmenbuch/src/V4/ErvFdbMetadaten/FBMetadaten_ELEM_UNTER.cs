using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten {
	/// <summary>XBinder-generated type for 
	/// FBMetadaten_ELEM_UNTER complexType
	///  in schema ns://erv.justiz.gv.at/Fdb/V1_7</summary>
	public class FBMetadaten_ELEM_UNTER : XBComplexType {
		//	----- static members -----

		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");
		/// <summary>
		/// The order here must follow the schema sequence. decodeContent reads entries 0 to 8 by
		/// position, so reordering or inserting an entry breaks name matching for every later
		/// element.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp")
			};
		

		private static XBPatternValidator pers_Kenn_patval;
		private static XBPatternValidator titel_patval;
		private static XBPatternValidator registernummer_patval;


		/// <summary>
		/// Runs once per process. The three validators are shared by all instances and are used by
		/// both decodeContent and encodeContent.
		/// </summary>
		static FBMetadaten_ELEM_UNTER() {
			pers_Kenn_patval = new XBPatternValidator();
			// Pers_Kenn allows one to three characters from A to Z. For example, "AB" fits the
			// pattern, while "ab" and "ABCD" do not.
			pers_Kenn_patval.addPattern("[A-Z]{1,3}"); 
			titel_patval = new XBPatternValidator();
			// The class ends in *, so the pattern alone accepts an empty string. Only the separate
			// 1 to 20 length check in decodeContent and encodeContent rejects empty Titel text.
			titel_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/]*"); 
			registernummer_patval = new XBPatternValidator();
			// Registernummer uses the same character class as Titel. Its bound of 1 to 20
			// characters is also checked outside the pattern.
			registernummer_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/]*"); 
		}
		
		//	----- member fields -----

		protected bool elementEmpty;
		// Element Pers_Kenn optional
		protected String pers_Kenn;
		/// <summary>
		/// The flag, not the value, marks an optional field as present. Setting null through the
		/// setter still counts as set, and encodeContent then writes that element.
		/// </summary>
		protected bool _set_pers_Kenn;
		// Element Geb_Dat required
		protected String geb_Dat;
		// Element Titel optional
		protected String titel;
		protected bool _set_titel;
		// Element V_Name optional
		protected String v_Name;
		protected bool _set_v_Name;
		// Element Z_Name required
		protected String z_Name;
		// Element Dat_Unt required
		protected String dat_Unt;
		// Element Register optional
		protected String register_;
		protected bool _set_register_;
		// Element Registernummer optional
		protected String registernummer;
		protected bool _set_registernummer;
		// Element F_Name_Komp/FBMetadaten_ELEM_UNTER_F_Name_Komp type optional
		protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;


		//	----- public accessor methods for member fields -----

		/// <returns> the pers_Kenn</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public String getPers_Kenn() {
			// A missing optional field throws instead of returning null, so callers should check
			// isSetPers_Kenn first.
			if (!_set_pers_Kenn) { 
				throw new XBException("field pers_Kenn not set");
			}
			return pers_Kenn;
		}     
		/// <returns>true if the optional field pers_Kenn is set</returns>
		public bool isSetPers_Kenn() {
			return _set_pers_Kenn;
		}     
		/// <param name = "value">the new pers_Kenn</param> 
		public void setPers_Kenn(String value) {
			// Setters do not validate. A bad value is only rejected when encodeContent runs.
			pers_Kenn = value; 
			_set_pers_Kenn = true;
		}     
		/// <summary>Sets the pers_Kenn field to not set</summary> 
		public void setPers_Kenn() {
			// Only the flag is cleared. The old value stays in the field but is no longer read or
			// encoded.
			_set_pers_Kenn = false;
		}     
		/// <summary>Property accessor for the pers_Kenn</summary> 
		public String Pers_Kenn {
			/// <returns> the pers_Kenn</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (!_set_pers_Kenn) { 
					throw new XBException("field pers_Kenn not set");
				}
				return pers_Kenn;
			}    
			/// <param name = "value">the new pers_Kenn</param> 
			set {
				pers_Kenn = value; 
				_set_pers_Kenn = true;
			}
		}
		/// <returns> the geb_Dat</returns>
		public String getGeb_Dat() {
			// Required fields have no presence flag. This returns null if the field was never
			// assigned or decoded.
			return geb_Dat;
		}     
		/// <param name = "value">the new geb_Dat</param> 
		public void setGeb_Dat(String value) {
			geb_Dat = value; 
		}     
		/// <summary>Property accessor for the geb_Dat</summary> 
		public String Geb_Dat {
			/// <returns> the geb_Dat</returns>
			get {return geb_Dat; }    
			/// <param name = "value">the new geb_Dat</param> 
			set {
				geb_Dat = value; 
			}
		}
		/// <returns> the titel</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public String getTitel() {
			if (!_set_titel) { 
				throw new XBException("field titel not set");
			}
			return titel;
		}     
		/// <returns>true if the optional field titel is set</returns>
		public bool isSetTitel() {
			return _set_titel;
		}     
		/// <param name = "value">the new titel</param> 
		public void setTitel(String value) {
			titel = value; 
			_set_titel = true;
		}     
		/// <summary>Sets the titel field to not set</summary> 
		public void setTitel() {
			_set_titel = false;
		}     
		/// <summary>Property accessor for the titel</summary> 
		public String Titel {
			/// <returns> the titel</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (!_set_titel) { 
					throw new XBException("field titel not set");
				}
				return titel;
			}    
			/// <param name = "value">the new titel</param> 
			set {
				titel = value; 
				_set_titel = true;
			}
		}
		/// <returns> the v_Name</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public String getV_Name() {
			if (!_set_v_Name) { 
				throw new XBException("field v_Name not set");
			}
			return v_Name;
		}     
		/// <returns>true if the optional field v_Name is set</returns>
		public bool isSetV_Name() {
			return _set_v_Name;
		}     
		/// <param name = "value">the new v_Name</param> 
		public void setV_Name(String value) {
			v_Name = value; 
			_set_v_Name = true;
		}     
		/// <summary>Sets the v_Name field to not set</summary> 
		public void setV_Name() {
			_set_v_Name = false;
		}     
		/// <summary>Property accessor for the v_Name</summary> 
		public String V_Name {
			/// <returns> the v_Name</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (!_set_v_Name) { 
					throw new XBException("field v_Name not set");
				}
				return v_Name;
			}    
			/// <param name = "value">the new v_Name</param> 
			set {
				v_Name = value; 
				_set_v_Name = true;
			}
		}
		/// <returns> the z_Name</returns>
		public String getZ_Name() {
			return z_Name;
		}     
		/// <param name = "value">the new z_Name</param> 
		public void setZ_Name(String value) {
			z_Name = value; 
		}     
		/// <summary>Property accessor for the z_Name</summary> 
		public String Z_Name {
			/// <returns> the z_Name</returns>
			get {return z_Name; }    
			/// <param name = "value">the new z_Name</param> 
			set {
				z_Name = value; 
			}
		}
		/// <returns> the dat_Unt</returns>
		public String getDat_Unt() {
			return dat_Unt;
		}     
		/// <param name = "value">the new dat_Unt</param> 
		public void setDat_Unt(String value) {
			dat_Unt = value; 
		}     
		/// <summary>Property accessor for the dat_Unt</summary> 
		public String Dat_Unt {
			/// <returns> the dat_Unt</returns>
			get {return dat_Unt; }    
			/// <param name = "value">the new dat_Unt</param> 
			set {
				dat_Unt = value; 
			}
		}
		/// <returns> the register_</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public String getRegister_() {
			if (!_set_register_) { 
				throw new XBException("field register_ not set");
			}
			return register_;
		}     
		/// <returns>true if the optional field register_ is set</returns>
		public bool isSetRegister_() {
			return _set_register_;
		}     
		/// <param name = "value">the new register_</param> 
		public void setRegister_(String value) {
			register_ = value; 
			_set_register_ = true;
		}     
		/// <summary>Sets the register_ field to not set</summary> 
		public void setRegister_() {
			_set_register_ = false;
		}     
		/// <summary>Property accessor for the register_</summary> 
		public String Register_ {
			/// <returns> the register_</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (!_set_register_) { 
					throw new XBException("field register_ not set");
				}
				return register_;
			}    
			/// <param name = "value">the new register_</param> 
			set {
				register_ = value; 
				_set_register_ = true;
			}
		}
		/// <returns> the registernummer</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public String getRegisternummer() {
			if (!_set_registernummer) { 
				throw new XBException("field registernummer not set");
			}
			return registernummer;
		}     
		/// <returns>true if the optional field registernummer is set</returns>
		public bool isSetRegisternummer() {
			return _set_registernummer;
		}     
		/// <param name = "value">the new registernummer</param> 
		public void setRegisternummer(String value) {
			registernummer = value; 
			_set_registernummer = true;
		}     
		/// <summary>Sets the registernummer field to not set</summary> 
		public void setRegisternummer() {
			_set_registernummer = false;
		}     
		/// <summary>Property accessor for the registernummer</summary> 
		public String Registernummer {
			/// <returns> the registernummer</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (!_set_registernummer) { 
					throw new XBException("field registernummer not set");
				}
				return registernummer;
			}    
			/// <param name = "value">the new registernummer</param> 
			set {
				registernummer = value; 
				_set_registernummer = true;
			}
		}
		/// <returns> the f_Name_Komp</returns>
		/// <exception> XBException if optional field is not set </exception> 
		public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp() {
			// For this field, null itself means not set. Assigning null through setF_Name_Komp
			// clears it.
			if (f_Name_Komp == null) { 
				throw new XBException("field f_Name_Komp not set");
			}
			return f_Name_Komp;
		}     
		/// <returns>true if the optional field f_Name_Komp is set</returns>
		public bool isSetF_Name_Komp() {
			return (f_Name_Komp != null);
		}     
		/// <param name = "value">the new f_Name_Komp</param> 
		public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value) {
			f_Name_Komp = value; 
		}     
		/// <summary>Property accessor for the f_Name_Komp</summary> 
		public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp {
			/// <returns> the f_Name_Komp</returns>
			/// <exception> XBException if optional field is not set </exception> 
			get {if (f_Name_Komp == null) { 
					throw new XBException("field f_Name_Komp not set");
				}
				return f_Name_Komp;
			}    
			/// <param name = "value">the new f_Name_Komp</param> 
			set {
				f_Name_Komp = value; 
			}
		}

		//	----- public methods -----

		/// <summary>Validate the components of element of this type uses attrs</summary>
		/// <param name = "_attrPresenceFlags">array of presence flags for attributes</param>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>Decode an attribute value from the current element </summary>
		/// <param name = "name">local name of the attribute</param>
		/// <param name = "ns">namespace URI of the attribute</param>
		/// <param name = "prefix">prefix string of the attribute</param>
		/// <param name = "text">string holding the text content for the attribute</param>
		/// <param name = "_attrPresenceFlags">array of presence flags for attributes</param>
		/// <param name = "xbContext">decoding context object</param>
		/// <returns></returns>
		protected virtual bool decodeAttr(String name, String ns, String prefix, 
			String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			
			// This type declares no attributes, so every attribute is reported as not handled.
			// decode does not look at the result.
			return false;
		}

		/// <summary>Encode attributes belonging to this type</summary>
		/// <param name = "encoder">output encoder to write data to</param>
		/// <param name = "xbContext">encoding context</param>
		protected virtual void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext) {
		}
     
		/// <summary>Decodes the optional starting element and all child content</summary>
		/// <param name = "reader">stream reader, positioned on first element</param>
		/// <param name = "xbContext">decoding context</param>
		/// <param name = "decodeAllContent">whether or not this content should account for all content remaining</param>
		/// <returns>last element read in the stream, positioned on</returns>
		/// <exception cref="XBException">if something happens</exception>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
				bool decodeAllContent) {
			try { 
				bool haveElem;

				// elementEmpty is captured in decode before the attribute loop. A self-closing
				// element has no children to move to.
				if (elementEmpty) { 
					haveElem = false;
				}
				else { 
					haveElem = XMLStreamHelper.moveToContentElement(reader);
				}
				String localName = null;
				String ns = null;
				if (haveElem) {
				localName = reader.LocalName;
				ns = reader.NamespaceURI;
				}
				else {
					// An element with no children at all always fails here. The first child is
					// optional, but Geb_Dat later is required.
					throw new XBOccurrencesException(0);
				}


				// element Pers_Kenn, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=pers_Kenn, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, localName)) {
					// Optional branches advance the reader only on a name match. Otherwise the
					// same reader position is tried against the next entry.
					xbContext.decodeSchemaLocationAttrs(reader);
		
					// Pers_Kenn text is not whitespace-collapsed, so surrounding spaces reach the
					// validator unchanged.
					String value = reader.ReadString();
					// validate the datatype facets
					pers_Kenn_patval.validate(value);
					pers_Kenn = value;
					_set_pers_Kenn = true;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
	
				// element Geb_Dat, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=geb_Dat, min=1, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					// whitespace collapse the string
					value = XBSimpleType.whitespaceCollapse(value);
					geb_Dat = value;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else { 
					// If a required element is missing while another element follows, that element
					// is reported as unexpected. If the content has ended, an occurrence error is
					// raised instead.
					if (haveElem) { 
						throw new XBUnexpectedElementException(ns, localName);
					}
					else { 
						throw new XBOccurrencesException(0, "geb_Dat");
					}
				}
	
				// element Titel, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=titel, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					// validate the datatype facets
					titel_patval.validate(value);
					// The field is assigned before the length check, but the flag is set only
					// after it passes. After a failure, the field holds the rejected text while
					// isSetTitel stays false.
					titel = value;
					// The limit counts UTF-16 characters. A 21-character title throws with length
					// 21, and an empty one throws with length 0.
					if (titel.Length < 1 || titel.Length > 20) { 
						throw new XBLengthVioException(titel.Length);
					}
					_set_titel = true;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
	
				// element V_Name, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=v_Name, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					// Conversion is handed to Alphanumerisch38. If it throws, the presence flag is
					// not set.
					v_Name = Alphanumerisch38.decode(value, xbContext);
					_set_v_Name = true;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
	
				// element Z_Name, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=z_Name, min=1, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					z_Name = Alphanumerisch38.decode(value, xbContext);

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else { 
					if (haveElem) { 
						throw new XBUnexpectedElementException(ns, localName);
					}
					else { 
						throw new XBOccurrencesException(0, "z_Name");
					}
				}
	
				// element Dat_Unt, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=dat_Unt, min=1, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					// whitespace collapse the string
					value = XBSimpleType.whitespaceCollapse(value);
					dat_Unt = value;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else { 
					if (haveElem) { 
						throw new XBUnexpectedElementException(ns, localName);
					}
					else { 
						throw new XBOccurrencesException(0, "dat_Unt");
					}
				}
	
				// element Register, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=register_, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					register_ = value;
					// Only the upper bound is checked and no pattern applies, so both empty text
					// and a single character are accepted. For example, "AB" throws with length 2.
					if (register_.Length > 1) { 
						throw new XBLengthVioException(register_.Length);
					}
					_set_register_ = true;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
	
				// element Registernummer, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=registernummer, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[7]), ns, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
		
					String value = reader.ReadString();
					// validate the datatype facets
					registernummer_patval.validate(value);
					registernummer = value;
					if (registernummer.Length < 1 || registernummer.Length > 20) { 
						throw new XBLengthVioException(registernummer.Length);
					}
					_set_registernummer = true;

					haveElem = XMLStreamHelper.moveToContentElement(reader);
					if (haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
	
				// element F_Name_Komp, namespace ns://erv.justiz.gv.at/Fdb/V1_7, datatype FBMetadaten_ELEM_UNTER_F_Name_Komp (var=f_Name_Komp, min=0, max=1)
				if (haveElem && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[8]), ns, localName)) {
					// The instance is assigned before its content is decoded. If the nested decode
					// throws, isSetF_Name_Komp still reports true.
					f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The two false arguments mean not nilled and no default value.
					f_Name_Komp.decode(reader, xbContext, false, false);

					// This is the last entry, so localName and ns are not refreshed. Only haveElem
					// matters after this point.
					haveElem = XMLStreamHelper.moveToContentElement(reader);
				}

				// decode passes true here. Any element left after the sequence, including a known
				// one out of order, then raises an error.
				if (decodeAllContent && haveElem) {
					throw (new XBUnexpectedElementException(reader.NamespaceURI,
						reader.LocalName));
				}
				return haveElem;
			}
			catch (XmlException e) {
				// Wrapping means callers only need to catch XBException. The original XmlException
				// is kept as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>Encodes zero or elements from the type</summary>
		/// <param name = "encoder">output encoder to write data to</param>
		/// <param name = "xbContext">encoding context</param>
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) {
			String text;

			// element Pers_Kenn, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=pers_Kenn, min=0, max=1)
			if (_set_pers_Kenn) { 
				// Validation is repeated on encode because the setters accept any value.
				String value = pers_Kenn;

				// validate the datatype facets
				pers_Kenn_patval.validate(value);
				encoder.encodeStartElement(
					"Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			// element Geb_Dat, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=geb_Dat, min=1, max=1)
			text = geb_Dat;
	
			// Geb_Dat is written unconditionally, and no validation or collapse is applied on this
			// side.
			encoder.encodeStartElement(
				"Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			// element Titel, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=titel, min=0, max=1)
			if (_set_titel) { 
				// The length is checked before the pattern here, the reverse of the decode order.
				// Both checks must pass either way.
				if (titel.Length < 1 || titel.Length > 20) { 
					throw new XBLengthVioException(titel.Length);
				}
				String value = titel;

				// validate the datatype facets
				titel_patval.validate(value);
				encoder.encodeStartElement(
					"Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			// element V_Name, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=v_Name, min=0, max=1)
			if (_set_v_Name) { 
				// Z_Name and V_Name go through the same Alphanumerisch38 conversion that
				// decodeContent applies.
				String value = Alphanumerisch38.encode(v_Name, xbContext);

				encoder.encodeStartElement(
					"V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			// element Z_Name, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=z_Name, min=1, max=1)
			String value_2 = Alphanumerisch38.encode(z_Name, xbContext);

			encoder.encodeStartElement(
				"Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			encoder.encodeChars(value_2);
			encoder.encodeEndElement();
			// element Dat_Unt, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=dat_Unt, min=1, max=1)
			text = dat_Unt;
	
			encoder.encodeStartElement(
				"Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			// element Register, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=register_, min=0, max=1)
			if (_set_register_) { 
				// This is the same rule as on decode: at most one character, with empty allowed.
				if (register_.Length > 1) { 
					throw new XBLengthVioException(register_.Length);
				}
				String value_3 = register_;

				encoder.encodeStartElement(
					"Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				encoder.encodeChars(value_3);
				encoder.encodeEndElement();
			}
			// element Registernummer, namespace ns://erv.justiz.gv.at/Fdb/V1_7 (var=registernummer, min=0, max=1)
			if (_set_registernummer) { 
				if (registernummer.Length < 1 || registernummer.Length > 20) { 
					throw new XBLengthVioException(registernummer.Length);
				}
				String value_4 = registernummer;

				// validate the datatype facets
				registernummer_patval.validate(value_4);
				encoder.encodeStartElement(
					"Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				encoder.encodeChars(value_4);
				encoder.encodeEndElement();
			}
			// element F_Name_Komp, namespace ns://erv.justiz.gv.at/Fdb/V1_7, datatype FBMetadaten_ELEM_UNTER_F_Name_Komp (var=f_Name_Komp, min=0, max=1)
			if (f_Name_Komp != null) { 
				encoder.encodeStartElement(
					"F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				// Passing null for the declared type keeps the nested encode from writing an
				// xsi:type attribute.
				f_Name_Komp.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>Decode instance data from a stream</summary>
		/// <param name = "reader">XML input stream</param>
		/// <param name = "xbContext">decoding context</param>
		/// <param name = "isNilled">flags whether nilled</param>
		/// <param name = "hasDefault">flags whether this element has a default value</param>
		/// <exception cref="XBException">if something happens</exception>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, 
				bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);

			// This must run before the attribute loop, because moving onto the attributes changes
			// what the reader reports.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// process any attributes present in the start element 

			for (bool more = reader.MoveToFirstAttribute(); 
					more; 
					more = reader.MoveToNextAttribute()) {
				String attrVal = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// ignore nil and type
				if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
				}
			}
			// A null flag array is passed, and the override here does nothing with it.
			validateAttrs(null);

			// A nilled element must have no content. All fields keep their prior values and flags.
			if (isNilled) { 
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/// <summary>Encode instance data to a stream</summary>
		/// <param name = "encoder">XML encoder</param>
		/// <param name = "xbContext">encoding context</param>
		/// <param name = "elemDeclType">declared type of the element the instance is wrapped in, or null</param>
		/// <param name = "ignoreContent">whether to ignore the content (for nilling)</param>
		/// <exception cref="XBException">if something happens</exception>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
				XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// only encode type if different from local element decl type
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// For nilling, xsi:nil is written after the other attributes and all child content
				// is skipped.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}

	}
}
