/*
 * Maps one XML element of the Fdb metadata namespace to and from a C# object holding nine child
 * values in a fixed sequence: Pers_Kenn, Geb_Dat, Titel, V_Name, Z_Name, Dat_Unt, Register,
 * Registernummer and F_Name_Komp. decode handles the start tag and its attributes, then hands off
 * to decodeContent, which reads the children in that order, checks patterns and lengths, and
 * records which optional ones were present. encode writes the children back in the same order from
 * the fields. Optional string children carry a _set_ flag that their getters check, while
 * F_Name_Komp counts as present when non-null. The pattern validators are static and shared by
 * every instance.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten
{
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

// Begin definition of complex type FBMetadaten_ELEM_UNTER.
/// <summary>Class corresponding to schema type "FBMetadaten_ELEM_UNTER".</summary>
public class FBMetadaten_ELEM_UNTER : XBComplexType
{
	/// <summary>Type QName for type FBMetadaten_ELEM_UNTER.</summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");
	/// <summary>Type-level table of particle info.</summary>
	protected static object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp"),
	};
	/// <summary>Simple type validator instance.</summary>
	private static XBPatternValidator pers_Kenn_patval = new XBPatternValidator();

	/// <summary>Simple type validator instance.</summary>
	private static XBPatternValidator titel_patval = new XBPatternValidator();

	/// <summary>Simple type validator instance.</summary>
	private static XBPatternValidator registernummer_patval = new XBPatternValidator();

	/// <summary>
	/// Runs once before the class is first used, so the three shared validators hold their patterns
	/// before any decode or encode calls validate on them.
	/// </summary>
	static FBMetadaten_ELEM_UNTER()
	{
		// Allows one to three capital letters A to Z, for example "AB". This check runs on both
		// decode and encode of Pers_Kenn.
		pers_Kenn_patval.addPattern("[A-Z]{1,3}");
		// A character class of letters, digits, space and punctuation, repeated any number of
		// times, so it also accepts an empty string. The separate 1 to 20 length check on Titel is
		// what rejects empty text.
		titel_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
		// Same kind of repeated character class as for Titel, so Registernummer likewise relies on
		// its own 1 to 20 length check to refuse an empty value.
		registernummer_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
	}

	/// <summary>Set to true if the element was empty.</summary>
	protected bool elementEmpty;

	/// Element schema/@name="Pers_Kenn".
			protected String pers_Kenn;
	/// Set to true if the optional element is present.
			protected bool _set_pers_Kenn;
	/// Element schema/@name="Geb_Dat".
			protected String geb_Dat;
	/// Element schema/@name="Titel".
			protected String titel;
	/// Set to true if the optional element is present.
			protected bool _set_titel;
	/// Element schema/@name="V_Name".
			protected String v_Name;
	/// Set to true if the optional element is present.
			protected bool _set_v_Name;
	/// Element schema/@name="Z_Name".
			protected String z_Name;
	/// Element schema/@name="Dat_Unt".
			protected String dat_Unt;
	/// Element schema/@name="Register".
			protected String register_;
	/// Set to true if the optional element is present.
			protected bool _set_register_;
	/// Element schema/@name="Registernummer".
			protected String registernummer;
	/// Set to true if the optional element is present.
			protected bool _set_registernummer;
	/// Element schema/@name="F_Name_Komp".
			protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;

	/// <summary>
	/// Throws XBException when the optional element was neither decoded nor set, instead of
	/// returning the field. Call isSetPers_Kenn first to test for presence.
	/// </summary>
	public String getPers_Kenn() {
		if (!_set_pers_Kenn) {
			throw new XBException("field pers_Kenn not set");
		}
		return pers_Kenn;
	}

	public bool isSetPers_Kenn()	{
		return _set_pers_Kenn;
	}

	/// <summary>
	/// Stores the value and marks it present. No pattern check happens here, so an invalid value
	/// only fails later, when encodeContent validates it.
	/// </summary>
	public void setPers_Kenn(String value) {
		pers_Kenn = value;
		_set_pers_Kenn = true;
	}

	/// <summary>
	/// Clears only the presence flag. The old text stays in the field, but the getters throw and
	/// encodeContent omits the element.
	/// </summary>
	public void setPers_Kenn() {
		_set_pers_Kenn = false;
	}

	/// <summary>
	/// Property form of getPers_Kenn and setPers_Kenn. Both use the same field and flag, so the two
	/// styles always see the same state.
	/// </summary>
	public String Pers_Kenn {
		get {
			if (!_set_pers_Kenn) {
				throw new XBException("field pers_Kenn not set");
			}
			return pers_Kenn;
		}
		set {
			pers_Kenn = value;
			_set_pers_Kenn = true;
		}
	}

	/// <summary>
	/// Geb_Dat is required and has no presence flag, so this returns null if nothing was decoded or
	/// set.
	/// </summary>
	public String getGeb_Dat() {
		return geb_Dat;
	}

		public void setGeb_Dat(String value) {
			geb_Dat = value;
		}

	public String Geb_Dat {
		get {
			return geb_Dat;
		}
		set {
			geb_Dat = value;
		}
	}

	public String getTitel() {
		if (!_set_titel) {
			throw new XBException("field titel not set");
		}
		return titel;
	}

	public bool isSetTitel()	{
		return _set_titel;
	}

	public void setTitel(String value) {
		titel = value;
		_set_titel = true;
	}

	/// <summary>
	/// Like setPers_Kenn(), marks Titel absent without erasing the stored text.
	/// </summary>
	public void setTitel() {
		_set_titel = false;
	}

	public String Titel {
		get {
			if (!_set_titel) {
				throw new XBException("field titel not set");
			}
			return titel;
		}
		set {
			titel = value;
			_set_titel = true;
		}
	}

	public String getV_Name() {
		if (!_set_v_Name) {
			throw new XBException("field v_Name not set");
		}
		return v_Name;
	}

	public bool isSetV_Name()	{
		return _set_v_Name;
	}

	public void setV_Name(String value) {
		v_Name = value;
		_set_v_Name = true;
	}

	public void setV_Name() {
		_set_v_Name = false;
	}

	public String V_Name {
		get {
			if (!_set_v_Name) {
				throw new XBException("field v_Name not set");
			}
			return v_Name;
		}
		set {
			v_Name = value;
			_set_v_Name = true;
		}
	}

	/// <summary>
	/// Z_Name is required like Geb_Dat, so it has no flag and no throwing getter.
	/// </summary>
	public String getZ_Name() {
		return z_Name;
	}

		public void setZ_Name(String value) {
			z_Name = value;
		}

	public String Z_Name {
		get {
			return z_Name;
		}
		set {
			z_Name = value;
		}
	}

	public String getDat_Unt() {
		return dat_Unt;
	}

		public void setDat_Unt(String value) {
			dat_Unt = value;
		}

	public String Dat_Unt {
		get {
			return dat_Unt;
		}
		set {
			dat_Unt = value;
		}
	}

	public String getRegister_() {
		if (!_set_register_) {
			throw new XBException("field register_ not set");
		}
		return register_;
	}

	public bool isSetRegister_()	{
		return _set_register_;
	}

	public void setRegister_(String value) {
		register_ = value;
		_set_register_ = true;
	}

	/// <summary>
	/// Marks Register absent; encodeContent then skips it, even if register_ still holds text.
	/// </summary>
	public void setRegister_() {
		_set_register_ = false;
	}

	public String Register_ {
		get {
			if (!_set_register_) {
				throw new XBException("field register_ not set");
			}
			return register_;
		}
		set {
			register_ = value;
			_set_register_ = true;
		}
	}

	public String getRegisternummer() {
		if (!_set_registernummer) {
			throw new XBException("field registernummer not set");
		}
		return registernummer;
	}

	public bool isSetRegisternummer()	{
		return _set_registernummer;
	}

	public void setRegisternummer(String value) {
		registernummer = value;
		_set_registernummer = true;
	}

	public void setRegisternummer() {
		_set_registernummer = false;
	}

	public String Registernummer {
		get {
			if (!_set_registernummer) {
				throw new XBException("field registernummer not set");
			}
			return registernummer;
		}
		set {
			registernummer = value;
			_set_registernummer = true;
		}
	}

	/// <summary>
	/// F_Name_Komp has no flag; its presence is tracked by null, so passing null to setF_Name_Komp
	/// or the property clears it.
	/// </summary>
	public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp() {
		if (f_Name_Komp == null) {
			throw new XBException("field f_Name_Komp not set");
		}
		return f_Name_Komp;
	}

	public bool isSetF_Name_Komp()	{
		return f_Name_Komp != null;
	}

	public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value) {
		f_Name_Komp = value;
	}

	public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp {
		get {
			if (f_Name_Komp == null) {
				throw new XBException("field f_Name_Komp not set");
			}
			return f_Name_Komp;
		}
		set {
			f_Name_Komp = value;
		}
	}

	/// <summary>
	/// The type declares no attributes, so this method and encodeAttrs are empty and decodeAttr
	/// consumes nothing. Being virtual, a subclass can override them; decode and encode still call
	/// them in order.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	/// <summary>Returns true if attribute decoding consumed the supplied name and value.</summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
		bool[] _attrPresenceFlags, XBContext xbContext)
	{
		// Returning false leaves every attribute that decode passes in unconsumed and without
		// effect on this object.
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// Reads the children strictly in particleInfo order, with each index naming the child expected
	/// at that step. After a child is read, the reader moves to the next element, and its name is
	/// cached in _localname and _uriname for the next comparison. Optional children are taken only
	/// when the cached name matches. Required ones (Geb_Dat, Z_Name, Dat_Unt) throw if they are
	/// absent. Returns whether an unconsumed element follows.
	/// </summary>
	protected virtual bool decodeContent(
		XmlTextReader reader,
		XBContext xbContext,
		bool decodeAllContent) {
		try {
		// elementEmpty is set by decode from the start tag, so decode must run before this. An
		// empty element skips all reading and ends in the XBOccurrencesException at the bottom.
		bool more_content = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
		if (more_content) {
			String _localname = null;
			String _uriname = null;
			_localname = reader.LocalName; 
			_uriname = reader.NamespaceURI;
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				// Picks up any schema location attributes on the child while the reader is still
				// on its start tag.
				xbContext.decodeSchemaLocationAttrs(reader); 
				String pers_KennValue = reader.ReadString();
				// The pattern is checked before anything is stored, so a failing Pers_Kenn leaves
				// both the field and its flag untouched.
				pers_Kenn_patval.validate(pers_KennValue);
				pers_Kenn = pers_KennValue;
				_set_pers_Kenn = true;
				// Advances to the next element. If none remains, the cached names stay as they
				// were, and more_content being false stops every later match.
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String geb_DatValue = reader.ReadString();
				// Geb_Dat is whitespace-collapsed on decode only; encodeContent writes the stored
				// text unchanged.
				geb_DatValue = XBSimpleType.whitespaceCollapse(geb_DatValue);
				geb_Dat = geb_DatValue;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			} else {
				// A required child is missing. If another element stands in its place, that
				// element is reported; if the content has run out, an occurrence count of 0 is
				// reported for geb_Dat.
				if (more_content) {
					throw new XBUnexpectedElementException(_uriname, _localname);
				}
				throw new XBOccurrencesException(0, "geb_Dat");
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String titelValue = reader.ReadString();
				titel_patval.validate(titelValue);
				titel = titelValue;
				// Length is measured after the pattern check. For example, a 21-character title
				// passes the pattern but throws here with 21, and an empty title passes the
				// pattern but throws with 0.
				if (titel.Length < 1 ||
titel.Length > 20) {
					throw new XBLengthVioException(titel.Length); 
				}
				_set_titel = true;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String vNameValue = reader.ReadString();
				// The V_Name text goes through Alphanumerisch38.decode, and encodeContent uses the
				// matching encode, so both directions apply that type's rules.
				v_Name = Alphanumerisch38.decode(vNameValue, xbContext);
				_set_v_Name = true;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String zNameValue = reader.ReadString();
				z_Name = Alphanumerisch38.decode(zNameValue, xbContext);
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			} else {
				// Z_Name is required: another element in its place, or no element at all, ends
				// decoding with an exception.
				if (more_content) {
					throw new XBUnexpectedElementException(_uriname, _localname);
				}
				throw new XBOccurrencesException(0, "z_Name");
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String dat_UntValue = reader.ReadString();
				// Dat_Unt is collapsed the same way as Geb_Dat, on decode only.
				dat_UntValue = XBSimpleType.whitespaceCollapse(dat_UntValue);
				dat_Unt = dat_UntValue;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			} else {
				if (more_content) {
					throw new XBUnexpectedElementException(_uriname, _localname);
				}
				throw new XBOccurrencesException(0, "dat_Unt");
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String register_Value = reader.ReadString();
				register_ = register_Value;
				// Register allows at most one character and has no lower bound, so an empty
				// Register is accepted. For example, "AB" throws with length 2.
				if (register_.Length > 1) {
					throw new XBLengthVioException(register_.Length); 
				}
				_set_register_ = true;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				xbContext.decodeSchemaLocationAttrs(reader); 
				String registernummerValue = reader.ReadString();
				registernummer_patval.validate(registernummerValue);
				registernummer = registernummerValue;
				// Registernummer must be 1 to 20 characters after passing its pattern. Its flag is
				// set only once both checks succeed.
				if (registernummer.Length < 1 ||
registernummer.Length > 20) {
					throw new XBLengthVioException(registernummer.Length); 
				}
				_set_registernummer = true;
				more_content = XMLStreamHelper.moveToContentElement(reader);
				if (more_content) {
					_localname = reader.LocalName;
					_uriname = reader.NamespaceURI;
				}
			}
			if (more_content &&
				XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8],   // name
				 _uriname,   // namespace uri
				 _localname))
			{
				// A fresh nested object is created on each decode and decodes itself with isNilled
				// and hasDefault false. The names are not re-cached afterwards because F_Name_Komp
				// is the last child.
				f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
				xbContext.decodeSchemaLocationAttrs(reader); 
				f_Name_Komp.decode(reader, xbContext, false, false);
				more_content = XMLStreamHelper.moveToContentElement(reader);
			}
			// decode passes true, so any element left after F_Name_Komp is an error. With false,
			// the caller gets true back and handles the remaining content.
			if (decodeAllContent && more_content) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			// Reached when the element is empty or has no child element at all. Because Geb_Dat is
			// required, this case is never valid.
			throw new XBOccurrencesException(0);
		}
		return more_content;
		} catch (XmlException e) {
			// An XmlException from the reader is rethrown as XBException with the original as
			// inner exception, so callers handle a single exception family.
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Writes the children in the order decodeContent expects. Optional strings are written only
	/// when their flag is set, while Geb_Dat, Z_Name and Dat_Unt are written unconditionally from
	/// whatever the fields hold. These checks are the only validation that setter-assigned values
	/// get.
	/// </summary>
	protected virtual void encodeContent(
		XBXmlEncoder encoder,
		XBContext xbContext) {
		if (_set_pers_Kenn) {
			encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			String pers_KennValue = pers_Kenn;
			pers_Kenn_patval.validate(pers_KennValue);
			encoder.encodeChars(pers_KennValue);
			encoder.encodeEndElement();
		}
		encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
		String geb_DatValue = geb_Dat;
		encoder.encodeChars(geb_DatValue);
		encoder.encodeEndElement();
		if (_set_titel) {
			encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			// On encode the length is checked before the pattern, the reverse of decode. Both
			// checks run after the Titel start tag has been written.
			if (titel.Length < 1 ||
titel.Length > 20) {
				throw new XBLengthVioException(titel.Length); 
			}
			String titelValue = titel;
			titel_patval.validate(titelValue);
			encoder.encodeChars(titelValue);
			encoder.encodeEndElement();
		}
		if (_set_v_Name) {
			encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			String vNameValue = Alphanumerisch38.encode(v_Name, xbContext);
			encoder.encodeChars(vNameValue);
			encoder.encodeEndElement();
		}
		encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
		String zNameValue = Alphanumerisch38.encode(z_Name, xbContext);
		encoder.encodeChars(zNameValue);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
		String dat_UntValue = dat_Unt;
		encoder.encodeChars(dat_UntValue);
		encoder.encodeEndElement();
		if (_set_register_) {
			encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			// As on decode, a Register longer than one character throws, here after its start tag
			// is written.
			if (register_.Length > 1) {
				throw new XBLengthVioException(register_.Length); 
			}
			String register_Value = register_;
			encoder.encodeChars(register_Value);
			encoder.encodeEndElement();
		}
		if (_set_registernummer) {
			encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			if (registernummer.Length < 1 ||
registernummer.Length > 20) {
				throw new XBLengthVioException(registernummer.Length); 
			}
			String registernummerValue = registernummer;
			registernummer_patval.validate(registernummerValue);
			encoder.encodeChars(registernummerValue);
			encoder.encodeEndElement();
		}
		if (f_Name_Komp != null) {
			encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			// The start and end tags are written here around the nested encode, which writes only
			// namespaces, attributes and content. Passing null for elemDeclType means no xsi:type
			// is added for the child.
			f_Name_Komp.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Expects the reader on this element's start tag, since it reads that tag's namespaces,
	/// emptiness and attributes before any content.
	/// </summary>
	public virtual void decode(XmlTextReader reader, 
                        		      XBContext xbContext, 
                        		      bool isNilled, 
                        		      bool hasDefault) {
		decodeNamespaces(reader);
		// Recorded while the reader is still on the start tag, before the loop below moves onto
		// attributes. decodeContent reads it later.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool more_attributes = reader.MoveToFirstAttribute(); more_attributes; more_attributes = reader.MoveToNextAttribute()) {
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String local_name = reader.LocalName;
			String prefix = reader.Prefix; 
			// Attributes in the XML Schema instance namespace and namespace declarations are
			// skipped. Every other attribute goes to decodeAttr with null presence flags.
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(local_name, ns, prefix, text, null, xbContext);
			}
		}
		validateAttrs(null);
		// A nilled element must be empty. Its content is not decoded, so all fields keep their
		// current values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Writes this element's namespaces, attributes and content. The caller writes the start tag
	/// before and the end tag after, as encodeContent does for F_Name_Komp.
	/// </summary>
	public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext,
		XBQualifiedName elemDeclType,
		bool ignoreContent)
	{

		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and differs from XSD_TYPE. A null
		// or equal type adds nothing.
		if (elemDeclType != null &&
  !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// With ignoreContent set, the element is marked xsi:nil="true" and no children are
		// written, which matches the isNilled path in decode.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);

	}
} // End definition of complex type FBMetadaten_ELEM_UNTER.

}
