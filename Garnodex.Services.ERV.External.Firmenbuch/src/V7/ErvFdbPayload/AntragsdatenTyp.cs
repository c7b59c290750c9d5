namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload {

public class AntragsdatenTyp : com.objsys.xbinder.runtime.XBComplexType {

	/// <summary>
	/// encode compares this name with the declared element type to decide whether an xsi:type
	/// attribute has to be written.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =  new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp" );

	/// <summary>
	/// Expected child names in schema order. decodeContent checks index 0 through 6 one after
	/// another, so this order must match both the decode sequence and the element order that
	/// encodeContent writes.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Antragscode" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Sitz" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "FN" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Fr" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Firmenwortlaut" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "ReferenzIBAN" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "USPKUR" )  	} ;
	
	/// <summary>
	/// These validators are shared by all instances and built once in the static constructor. Sitz
	/// and Firmenwortlaut have none: Sitz goes through parseInt32, and Firmenwortlaut is read by
	/// its own decoder.
	/// </summary>
	private static com.objsys.xbinder.runtime.XBPatternValidator antragscode_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator fN_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator fr_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator referenzIBAN_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator uSPKUR_patval;
	static AntragsdatenTyp() {
		antragscode_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		// This text pattern, also used for FN, Fr and USPKUR, is one bracketed character set
		// followed by *, so any length passes, including an empty string. The maximum lengths are
		// enforced separately in decodeContent and encodeContent.
		antragscode_patval.addPattern( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*" ) ;
		fN_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		fN_patval.addPattern( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*" ) ;
		fr_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		fr_patval.addPattern( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*" ) ;
		referenzIBAN_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		// This pattern allows only uppercase letters and digits, from 5 to 34 characters.
		// ReferenzIBAN has no separate length check, so this pattern is its only bound.
		referenzIBAN_patval.addPattern( "[0-9A-Z]{5,34}" ) ;
		uSPKUR_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		uSPKUR_patval.addPattern( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*" ) ;
	}
	
	/// <summary>
	/// decode sets this before decodeContent runs; when it is true, decodeContent treats the
	/// element as having no children at all.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// This is a required child with no presence flag. encodeContent reads its Length
	/// unconditionally, so it must hold a non-null value before encoding.
	/// </summary>
	protected string antragscode;
	protected int sitz;
	/// <summary>
	/// An int cannot be null to mark absence, so this flag carries it. encodeContent writes Sitz
	/// only when the flag is true, and both getters throw while it is false.
	/// </summary>
	protected bool _set_sitz = false;
	protected string fN;
	protected bool _set_fN = false;
	protected string fr;
	protected bool _set_fr = false;
	/// <summary>
	/// Presence is tracked by null instead of a flag. When the field is null, the Firmenwortlaut
	/// element is neither encoded nor reported as set.
	/// </summary>
	protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
	protected string referenzIBAN;
	protected bool _set_referenzIBAN = false;
	protected string uSPKUR;
	protected bool _set_uSPKUR = false;

	public string getAntragscode() {
		return antragscode;
	}
	public void setAntragscode(string value) {
		antragscode = value;
	}
	public string Antragscode {
		get {
			return antragscode;
		}
		set {
			antragscode = value;
		}
	}

	public int getSitz() {
		if (!_set_sitz) throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
			return sitz;
	}
	/// <summary>
	/// Test this before calling getSitz or reading Sitz, because both throw XBException when no
	/// value is present.
	/// </summary>
	public bool isSetSitz() {
		return _set_sitz;
	}
	public void setSitz(int value) {
		sitz = value;
		_set_sitz = true;
	}
	/// <summary>
	/// This parameterless overload clears only the presence flag. The stored sitz keeps its old
	/// value, but encodeContent omits Sitz and getSitz throws until a value is set again. The same
	/// holds for the parameterless setFN, setFr, setReferenzIBAN and setUSPKUR.
	/// </summary>
	public void setSitz() {
		_set_sitz = false;
	}
	public int Sitz {
		get {
			if (!_set_sitz) throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
				return sitz;
		}
		set {
			sitz = value;
			_set_sitz = true;
		}
	}
	

	public string getFN() {
		if (!_set_fN) throw new com.objsys.xbinder.runtime.XBException("field fN not set");
			return fN;
	}
	public bool isSetFN() {
		return _set_fN;
	}
	public void setFN(string value) {
		fN = value;
		_set_fN = true;
	}
	public void setFN() {
		_set_fN = false;
	}
	public string FN {
		get {
			if (!_set_fN) throw new com.objsys.xbinder.runtime.XBException("field fN not set");
				return fN;
		}
		set {
			fN = value;
			_set_fN = true;
		}
	}
	

	public string getFr() {
		if (!_set_fr) throw new com.objsys.xbinder.runtime.XBException("field fr not set");
			return fr;
	}
	public bool isSetFr() {
		return _set_fr;
	}
	public void setFr(string value) {
		fr = value;
		_set_fr = true;
	}
	public void setFr() {
		_set_fr = false;
	}
	public string Fr {
		get {
			if (!_set_fr) throw new com.objsys.xbinder.runtime.XBException("field fr not set");
				return fr;
		}
		set {
			fr = value;
			_set_fr = true;
		}
	}
	

	/// <summary>
	/// This throws when the field is null, so use isSetFirmenwortlaut to test for presence.
	/// Assigning null through the setter or the property marks the element absent.
	/// </summary>
	public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut() {
		if( firmenwortlaut == null )
			throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
		
		return firmenwortlaut;
	}
	public bool isSetFirmenwortlaut() {
		return (firmenwortlaut != null);
	}
	public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value) {
		firmenwortlaut = value;
	}
	public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut {
		get {
			if( firmenwortlaut == null )
				throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
			
			return firmenwortlaut;
		}
		set {
			firmenwortlaut = value;
		}
	}
	

	public string getReferenzIBAN() {
		if (!_set_referenzIBAN) throw new com.objsys.xbinder.runtime.XBException("field referenzIBAN not set");
			return referenzIBAN;
	}
	public bool isSetReferenzIBAN() {
		return _set_referenzIBAN;
	}
	public void setReferenzIBAN(string value) {
		referenzIBAN = value;
		_set_referenzIBAN = true;
	}
	public void setReferenzIBAN() {
		_set_referenzIBAN = false;
	}
	public string ReferenzIBAN {
		get {
			if (!_set_referenzIBAN) throw new com.objsys.xbinder.runtime.XBException("field referenzIBAN not set");
				return referenzIBAN;
		}
		set {
			referenzIBAN = value;
			_set_referenzIBAN = true;
		}
	}
	

	public string getUSPKUR() {
		if (!_set_uSPKUR) throw new com.objsys.xbinder.runtime.XBException("field uSPKUR not set");
			return uSPKUR;
	}
	public bool isSetUSPKUR() {
		return _set_uSPKUR;
	}
	public void setUSPKUR(string value) {
		uSPKUR = value;
		_set_uSPKUR = true;
	}
	public void setUSPKUR() {
		_set_uSPKUR = false;
	}
	public string USPKUR {
		get {
			if (!_set_uSPKUR) throw new com.objsys.xbinder.runtime.XBException("field uSPKUR not set");
				return uSPKUR;
		}
		set {
			uSPKUR = value;
			_set_uSPKUR = true;
		}
	}
	
	/// <summary>
	/// This type has no attributes, so these hooks do nothing: validateAttrs checks nothing,
	/// decodeAttr reports every attribute as unhandled by returning false, and encodeAttrs writes
	/// nothing.
	/// </summary>
	protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
	}
	
	protected virtual bool decodeAttr( string name, string ns, string prefix, string text,
				bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext ) {
	
		return false ;
	}
	protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext ) {
	}
	/// <summary>
	/// Returns whether the reader still stands on a further element. Each step matches the cached
	/// name against particleInfo, reads and checks the value, then moves to the next content
	/// element and caches its name for the following step. Example: with the children Antragscode,
	/// Fr, FN, the Fr step consumes Fr and the FN step has already passed, so FN remains and raises
	/// XBUnexpectedElementException when decodeAllContent is true.
	/// </summary>
	protected virtual bool decodeContent( System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent )
	{
		try {
		bool _haveMore;
		// An empty element such as <Antragsdaten/> leaves _haveMore false. That falls through to
		// XBOccurrencesException(0), because Antragscode is required.
		if( elementEmpty ) {
			_haveMore = false;
		}
		else {
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
		}
		
		string tmpLName = null;
		string tmpNsURI = null;

		if( _haveMore )
		{
			tmpLName = reader.LocalName;
			tmpNsURI = reader.NamespaceURI;
				// element 0 (required)
				if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],tmpNsURI,tmpLName) ) {
					xbContext.decodeSchemaLocationAttrs( reader );
	
		
					string elt_val = reader.ReadString( );
					// The value is stored before the length check, so when an over-long value
					// throws XBLengthVioException the field already holds it. Example: "ABCDE"
					// passes the pattern and is assigned, then Length 5 > 4 throws.
					antragscode_patval.validate( elt_val );
					antragscode = elt_val;
					if( antragscode.Length > 4 ) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(antragscode.Length);
					}
					_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
					if (_haveMore ){
						tmpLName = reader.LocalName;
						tmpNsURI = reader.NamespaceURI;
					}
				}
		else {
			if( _haveMore ) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tmpNsURI, tmpLName);
			}
			else {
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "antragscode");
			}
		}
		// element 1 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],tmpNsURI,tmpLName) ) {
			xbContext.decodeSchemaLocationAttrs( reader );
			string elt_val = reader.ReadString( );
				// Sitz is the only child whose text goes through whitespaceCollapse before
				// conversion. The string children are checked and stored exactly as ReadString
				// returns them.
				elt_val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse( elt_val );
			sitz = com.objsys.xbinder.runtime.XBSimpleType.parseInt32( elt_val );
			// The flag is set only after parseInt32 returns. If the parse throws, isSetSitz keeps
			// its earlier state.
			_set_sitz = true;
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
			if (_haveMore ){
				tmpLName = reader.LocalName;
				tmpNsURI = reader.NamespaceURI;
			}
		}
		// element 2 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2],tmpNsURI,tmpLName) ) {
			xbContext.decodeSchemaLocationAttrs( reader );
	
		
			string elt_val = reader.ReadString( );
			fN_patval.validate( elt_val );
			fN = elt_val;
			// FN allows at most 7 characters and Fr at most 21. As with Antragscode, each field is
			// assigned before its limit is checked, but its flag is set only after the check
			// passes.
			if( fN.Length > 7 ) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(fN.Length);
			}
			_set_fN = true;
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
			if (_haveMore ){
				tmpLName = reader.LocalName;
				tmpNsURI = reader.NamespaceURI;
			}
		}
		// element 3 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3],tmpNsURI,tmpLName) ) {
			xbContext.decodeSchemaLocationAttrs( reader );
	
		
			string elt_val = reader.ReadString( );
			fr_patval.validate( elt_val );
			fr = elt_val;
			if( fr.Length > 21 ) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(fr.Length);
			}
			_set_fr = true;
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
			if (_haveMore ){
				tmpLName = reader.LocalName;
				tmpNsURI = reader.NamespaceURI;
			}
		}
		// element 4 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4],tmpNsURI,tmpLName) ) {
			// A fresh AntragsdatenTyp_Firmenwortlaut is created on every decode and reads the
			// current element itself. The false arguments mean that the element is not nilled and
			// has no default.
			firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
			xbContext.decodeSchemaLocationAttrs( reader );
			firmenwortlaut.decode( reader, xbContext, false, false );
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
			if (_haveMore ){
				tmpLName = reader.LocalName;
				tmpNsURI = reader.NamespaceURI;
			}
		}
		// element 5 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5],tmpNsURI,tmpLName) ) {
			xbContext.decodeSchemaLocationAttrs( reader );
	
		
			string elt_val = reader.ReadString( );
			referenzIBAN_patval.validate( elt_val );
			referenzIBAN = elt_val;
			_set_referenzIBAN = true;
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
			if (_haveMore ){
				tmpLName = reader.LocalName;
				tmpNsURI = reader.NamespaceURI;
			}
		}
		// element 6 (optional)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6],tmpNsURI,tmpLName) ) {
			xbContext.decodeSchemaLocationAttrs( reader );
	
		
			string elt_val = reader.ReadString( );
			uSPKUR_patval.validate( elt_val );
			uSPKUR = elt_val;
			_set_uSPKUR = true;
			// This is the last child, so the cached name is not refreshed. The final check below
			// reads the name straight from the reader.
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
		}
		// decode always passes true, so any element left after the seven checks is an error,
		// whether it is unknown or out of order. With false, the caller gets true back and goes on
		// reading.
		if (decodeAllContent && _haveMore){
			throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		}
		else {
			// This is reached when the element contains no child elements at all.
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
		}
		
		return _haveMore;
		}
		catch( System.Xml.XmlException ex ) {
			// XML parse errors are rethrown as XBException, with the text of the original
			// exception as the message and the original exception as the inner one.
			throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
		}
	}
	
	/// <summary>
	/// Writes the children in the order decodeContent expects. Antragscode is always written; each
	/// other child depends on its set flag or, for Firmenwortlaut, on a non-null object. The length
	/// and pattern checks run after the start tag, so a failing value throws while the encoder
	/// holds an open element.
	/// </summary>
	protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
					com.objsys.xbinder.runtime.XBContext xbContext ) {
		
			encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				// Here length is checked before the pattern, the reverse of decodeContent, and
				// both must pass. Example: "ABCDE" throws XBLengthVioException before the pattern
				// is consulted.
				if( antragscode.Length > 4 ) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(antragscode.Length);
				}
				string elt_val = antragscode;
				antragscode_patval.validate( elt_val );
				encoder.encodeChars( elt_val );
			encoder.encodeEndElement();
			if( _set_sitz ) {
			encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				// The integer text from ToString is written with encodeCharsNoEscaping, while
				// every string child is written with encodeChars.
				elt_val =  sitz.ToString();
				encoder.encodeCharsNoEscaping( elt_val );
			encoder.encodeEndElement();
			}
			if( _set_fN ) {
			encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				if( fN.Length > 7 ) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(fN.Length);
				}
				elt_val = fN;
				fN_patval.validate( elt_val );
				encoder.encodeChars( elt_val );
			encoder.encodeEndElement();
			}
			if( _set_fr ) {
			encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				if( fr.Length > 21 ) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(fr.Length);
				}
				elt_val = fr;
				fr_patval.validate( elt_val );
				encoder.encodeChars( elt_val );
			encoder.encodeEndElement();
			}
			if( firmenwortlaut != null ) {
			encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				// A null declared type means the child never emits xsi:type for itself. The
				// surrounding start and end tags are written here, not by the child.
				firmenwortlaut.encode( encoder, xbContext, null, false ) ;
			encoder.encodeEndElement();
			}
			if( _set_referenzIBAN ) {
			encoder.encodeStartElement("ReferenzIBAN", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				elt_val = referenzIBAN;
				referenzIBAN_patval.validate( elt_val );
				encoder.encodeChars( elt_val );
			encoder.encodeEndElement();
			}
			if( _set_uSPKUR ) {
			encoder.encodeStartElement("USPKUR", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				elt_val = uSPKUR;
				uSPKUR_patval.validate( elt_val );
				encoder.encodeChars( elt_val );
			encoder.encodeEndElement();
			}
	}
		
	/// <summary>
	/// Decodes one AntragsdatenTyp element at the reader's current position. It processes namespace
	/// declarations, records whether the element is empty, then walks the attributes, skipping the
	/// xsi and xmlns namespaces and passing the rest to decodeAttr, which ignores them. Null
	/// presence flags are passed because no hook in this type reads them.
	/// </summary>
	public virtual void decode( System.Xml.XmlTextReader reader,
					com.objsys.xbinder.runtime.XBContext xbContext,
					bool isNilled,
					bool hasDefault ) {
		decodeNamespaces(reader);
		this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader );
		
		string value;
		string ns;
		string lName;
		string prefix; 
		for( bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute() ) {
			value = reader.Value;
			ns = reader.NamespaceURI;
			lName = reader.LocalName;
			prefix = reader.Prefix;
			if( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
				decodeAttr(lName, ns, prefix, value, null, xbContext);
			}
		}
		
		validateAttrs( null );
		
		// A nilled element must be empty and leaves every field unset. Otherwise all content is
		// decoded with decodeAllContent set to true, and the boolean result is discarded.
		if( isNilled ) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader );
		}
		else {
					decodeContent( reader, xbContext, true );
		}
	}
		
	/// <summary>
	/// Writes the namespace declarations first, then xsi:type only when a declared type is given
	/// and differs from XSD_TYPE. Example: FBAntrag_ELEM passes null, so no xsi:type appears. With
	/// ignoreContent true, xsi:nil="true" is written instead of any children.
	/// </summary>
	public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
					com.objsys.xbinder.runtime.XBContext xbContext,
					com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
					bool ignoreContent ) {
		encodeNamespaces( encoder );
		
	
		if( elemDeclType != null && ! AntragsdatenTyp.XSD_TYPE.equals( elemDeclType ) ) {
			encoder.encodeXsiType( XSD_TYPE );
		}
		
		encodeAttrs( encoder, xbContext );
		
		if( ignoreContent ) {
		
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
		} else {
			encodeContent( encoder, xbContext );
		}
	}
}
}
