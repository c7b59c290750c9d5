/*
 * Validates text values against character-pattern and length rules when they are read from or
 * written to XML, and binds one text element that has two optional boolean attributes. The three
 * string classes are static helpers that cannot be instantiated. Their encode and decode run the
 * same validator and return the input unchanged, so they reject bad text rather than transform it.
 * Text_ELEM keeps a separate "set" flag for each attribute, and these flags decide which
 * attributes get written. During decode it reads attributes before its character content, and on
 * encode it checks the content against its pattern again.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
   /// Patternvalidated XBString
   public class FBStringFuehrendeBlanks {
	private static XBPatternValidator patternValidator;
	/// <summary>
	/// Built once per type before first use, so every call shares this validator. Read as an XML
	/// Schema pattern, it accepts the empty string, or a run of the listed characters (blanks
	/// included) that ends in a non-blank one: "  Abc" and "" pass, "Abc " does not.
	/// </summary>
	static FBStringFuehrendeBlanks () {
	    patternValidator = new XBPatternValidator ();
	    patternValidator.addPattern ("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
	}
	private FBStringFuehrendeBlanks () {
	}
	public static string encode (string value, XBContext xbContext) {
	    patternValidator.validate (value);
	    return value;
	}
	public static string decode (string text, XBContext xbContext) {
	    patternValidator.validate (text);
	    return text;
	}
    }
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
   /// Patternvalidated XBString
   public class FBString80FB {
	private static XBPatternValidator patternValidator;
	/// <summary>
	/// Same pattern as FBStringFuehrendeBlanks, so leading blanks are allowed and a trailing blank
	/// is not; the 80-character cap is the only difference.
	/// </summary>
	static FBString80FB () {
	    patternValidator = new XBPatternValidator ();
	    patternValidator.addPattern ("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
	}
	private FBString80FB () {
	}
	public static string encode (string value, XBContext xbContext) {
	    // Length is counted in UTF-16 code units before the pattern check, so an 81-character
	    // value fails with XBLengthVioException(81) without being matched; a null value fails here
	    // with NullReferenceException.
	    if (value.Length > 80)
		throw new XBLengthVioException (value.Length);
	    patternValidator.validate (value);
	    return value;
	}
	public static string decode (string text, XBContext xbContext) {
	    // Here the pattern is checked first, so text that breaks both rules reports the pattern
	    // failure rather than the length.
	    patternValidator.validate (text);
	    if (text.Length > 80)
		throw new XBLengthVioException (text.Length);
	    return text;
	}
    }
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
   /// Patternvalidated XBString
   public class FBStringMitBlanks {
	private static XBPatternValidator patternValidator;
	/// <summary>
	/// Unlike the optional-group pattern above, this one needs at least one non-blank character,
	/// with blanks allowed on either side: " a b " passes, while "" and "   " fail.
	/// </summary>
	static FBStringMitBlanks () {
	    patternValidator = new XBPatternValidator ();
	    patternValidator.addPattern ("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
	}
	private FBStringMitBlanks () {
	}
	public static string encode (string value, XBContext xbContext) {
	    patternValidator.validate (value);
	    return value;
	}
	public static string decode (string text, XBContext xbContext) {
	    patternValidator.validate (text);
	    return text;
	}
    }
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
   public class Text_ELEM : XBComplexType {
    private static XBPatternValidator value_patval;
    public static readonly XBQualifiedName XSD_TYPE;
    /// <summary>
    /// The boolean alone cannot tell "false" from "absent"; the matching _set flag decides whether
    /// the getter answers and whether encodeAttrs writes the attribute.
    /// </summary>
    protected bool bold = (bool) false;
    /// True if the bold field has been set with a value (decode or set method).
    protected bool _set_bold = false;
    protected bool italic = (bool) false;
    /// True if the italic field has been set with a value (decode or set method).
    protected bool _set_italic = false;
    /// True if this element is empty. This can only happen after a call to
    /// decode. Once decode returns, this flag will be true if the element
    /// just decoded is empty. 
    protected bool elementEmpty = false;
    protected string value = null;
    /// <summary>
    /// XSD_TYPE is compared against the declared type in encode to decide whether xsi:type is
    /// needed; the content pattern is the same at-least-one-non-blank rule as FBStringMitBlanks.
    /// </summary>
    static Text_ELEM () {
	XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "text_ELEM");
	value_patval = new XBPatternValidator ();
	value_patval.addPattern ("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }

/// Returns the bold property value.
    public bool getBold () {
	if (!_set_bold) throw new XBException ("field bold not set");
	return bold; 
    }

/// Determines if the bold property value has been set.
/// Returns <code>true</code> if the property is set.
    public bool isSetBold () {
	return _set_bold;
    }

/// Sets the bold property value.
/// <param name = "value">The value to be set</param>
    public void setBold (bool value) {
	bold = value;
	_set_bold = true;
    }
    /// <summary>
    /// Clears only the set flag; the stored value stays but is no longer returned or encoded.
    /// </summary>
    public void setBold () {
	_set_bold = false;
    }

/// The bold property value.
    public bool Bold {
	get { return getBold (); }
	set { setBold (value); }
    }
/// Returns the italic property value.
    public bool getItalic () {
	if (!_set_italic) throw new XBException ("field italic not set");
	return italic; 
    }

/// Determines if the italic property value has been set.
/// Returns <code>true</code> if the property is set.
    public bool isSetItalic () {
	return _set_italic;
    }

/// Sets the italic property value.
/// <param name = "value">The value to be set</param>
    public void setItalic (bool value) {
	italic = value;
	_set_italic = true;
    }
    public void setItalic () {
	_set_italic = false;
    }

/// The italic property value.
    public bool Italic {
	get { return getItalic (); }
	set { setItalic (value); }
    }
/// Returns the value property value.
    public string getValue () {
	return value;
    }
    public void setValue (string value) {
	this.value = value;
    }
    public string Value {
	get { return getValue (); }
	set { setValue (value); }
    }
    protected virtual void validateAttrs (bool [] _attrPresenceFlags) {
    }
    /// <summary>
    /// Returns true only when both name and namespace match one of the two attributes; anything
    /// else returns false and changes nothing. Text is whitespace-collapsed before parsing, so "
    /// true " reads as true.
    /// </summary>
    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool [] _attrPresenceFlags, XBContext xbContext) {
	bool _attrMatched = false;
	if (name.CompareTo("bold") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
	    String s_bold;
	    s_bold = XBSimpleType.whitespaceCollapse (text);
	    bold = XBSimpleType.parseBoolean (s_bold);
	    _set_bold = true;
	    return true;
	}
	if (name.CompareTo("italic") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
	    String s_italic;
	    s_italic = XBSimpleType.whitespaceCollapse (text);
	    italic = XBSimpleType.parseBoolean (s_italic);
	    _set_italic = true;
	    return true;
	}
	return _attrMatched;
    }
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
	if (_set_bold) {
	    // Boolean.ToString yields "True" or "False"; lowering gives the "true"/"false" form that
	    // decodeAttr parses back.
	    string attr = bold.ToString ().ToLower ();
	    encoder.encodeAttr ("bold", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, attr);
	}
	if (_set_italic) {
	    string attr = italic.ToString ().ToLower ();
	    encoder.encodeAttr ("italic", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, attr);
	}
    }
    /// <summary>
    /// Namespaces and the empty-element check come first, then each attribute outside the xsi and
    /// xmlns namespaces goes to decodeAttr; its result is discarded, so unknown attributes are
    /// ignored before content is read.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
	decodeNamespaces (reader);
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
	for (bool onAttr = reader.MoveToFirstAttribute (); onAttr; onAttr = reader.MoveToNextAttribute ()) {
	    string _attrText = reader.Value;
	    string _attrNamespaceURI = reader.NamespaceURI;
	    string _attrName = reader.LocalName;
	    string _attrPrefix = reader.Prefix;
	    /* skip xsi, xmlns attributes */
	    if (_attrNamespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0
		&& _attrNamespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
		decodeAttr (_attrName, _attrNamespaceURI, _attrPrefix, _attrText, null, xbContext);
	    }
	}
	validateAttrs (null);
	// A nilled element must have no content; value is not touched and keeps whatever it held.
	if (isNilled) {
	    XMLStreamHelper.assertEmptyElement (reader);
	    return;
	}
	try {
	    string simpleText = reader.ReadString ();
	    // With hasDefault true, empty content keeps the current value. Otherwise the text, even
	    // when empty, must match the pattern, and because that pattern needs a non-blank
	    // character, "" is rejected.
	    if (!hasDefault || simpleText.Length > 0) { /* try decoding value */
		{
		    value_patval.validate (simpleText);
		    value = simpleText;
		}
	    }
	} catch (XmlException ex) {
	    throw new XBException (ex.ToString (), ex);
	}
    }
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
	encodeNamespaces (encoder);
	// xsi:type is written only when the caller names a declared type different from text_ELEM;
	// passing null skips it.
	if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
	    encoder.encodeXsiType (XSD_TYPE);
	}
	encodeAttrs (encoder, xbContext);
	// Attributes are already written at this point, so a nilled element still carries bold and
	// italic; only the content and its validation are skipped.
	if (ignoreContent) {
	    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    return;
	}
	string simpleText;
	simpleText = value;
	// Content is checked on the way out as well, so a value given to setValue that breaks the
	// pattern fails here instead of being written.
	value_patval.validate (simpleText);
	encoder.encodeChars (simpleText);
    }
   }
}
