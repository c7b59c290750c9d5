using System;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

// Simple type FBString.
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten
{
	/// <summary>
	/// Free-text simple type: values are only pattern-checked and returned unchanged, with no
	/// length limit here.
	/// </summary>
	public class FBString
	{
		private static XBPatternValidator patternValidator;

		/// <summary>
		/// Unlike the Titel pattern, this character set also allows '_' and '#'; an empty string
		/// matches.
		/// </summary>
		static FBString()
		{
			// Create simple type validator.
			patternValidator = new XBPatternValidator();
			// pattern: [0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\$&\"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*");
		}
		/// <summary>
		/// Private constructor: the type is used only through its static encode and decode.
		/// </summary>
		private FBString()
		{
		}

		/// <summary>Encodes chars, returning encoded value as a string.</summary>
		public static String encode(String value, XBContext xbContext)
		{
			// Throws on a non-matching value before anything is returned, so callers never receive
			// an unchecked string.
			patternValidator.validate(value);
			return value;
		}

		/// <summary>Decodes a string into the simple type's internal format.</summary>
		public static String decode(String text, XBContext xbContext)
		{
			// Validate type constraints facets.
			patternValidator.validate(text);
			// No whitespace processing is applied, so the text is returned exactly as read.
			return text;
		}

	} // End FBString.

} // End of namespace ErvFdbMetadaten with prefix .
