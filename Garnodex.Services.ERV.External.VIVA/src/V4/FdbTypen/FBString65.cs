/*
 * Checks strings of the FBString65 simple type, returning the value unchanged. It uses the same
 * character pattern as FBString60 but allows up to 65 characters. The private constructor leaves
 * only the static encode and decode.
 */
using com.objsys.xbinder.runtime;
using System.Xml.Schema;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FBString65
	{
		static XBPatternValidator patternValidator = 
		   new XBPatternValidator();

		static FBString65 ()
		{
			// Same pattern as FBString60: first and last characters come from sets without the
			// space, spaces are allowed only between them, and the trailing empty alternative
			// matches an empty string.
			patternValidator.addPattern(@"[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		} // End of static initializer

		private FBString65() 
		{
		} // End of empty c'tor

		public static string encode(string value, 
			XBContext xbContext)
		{
			// For example, a 66-character value throws XBLengthVioException(66), and a null value
			// throws on value.Length.
			if(value.Length > 65)
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);

			return value;
		} // End of method

		public static string decode(string text, 
			XBContext xbContext)
		{
			// The pattern is checked before the length here, the opposite order to encode.
			patternValidator.validate(text);
			if(text.Length > 65)
			{
				throw new XBLengthVioException(text.Length);
			}

			return text;
		} // End of method

	} // End of class

} // End of namespace
