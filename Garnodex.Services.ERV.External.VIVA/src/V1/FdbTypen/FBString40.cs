using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Text of at most 40 characters from the same character set as FBString200.
	/// </summary>
	public class FBString40
	{
		private static XBPatternValidator patternValidator;

		static FBString40() {
			patternValidator = new XBPatternValidator();
			// A leading or trailing space fails the pattern; the empty string passes through the
			// final empty branch.
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		// prevent a new object
		private FBString40() { }

		/** encode char value
		  *
		  *	@param value 
		  *	@param xbContext
		  * @return a value which can be included in a document
		  * @exception XBException
		  * @exception  XBPatternVioException -- the value violates a 
		  * pattern restriction
		  * @exception  XBLengthVioException  -- value's length violates a Length
		  * restriction.
		  */
		public static string encode( string value, XBContext xbContext) 
		{
			// A null value throws here before the pattern is checked.
			if (value.Length > 40) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}
		
		/** decode a char value
		  *
		  *	@param text - text read from a document
		  *	@param xbContext
		  * @return the decoded string
		  * @exception XBException
		  * @exception  XBPatternVioException -- the value violates a 
		  * pattern restriction
		  * @exception  XBLengthVioException  -- value's length violates a Length
		  * restriction.
		  */
		public static string decode( string text, XBContext xbContext) 
		{
			patternValidator.validate( text );
			// The pattern has no length bound, so this check is what enforces the 40-character
			// limit.
			if (text.Length > 40) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}

	}
}
