/*
 * Checks string values of a simple schema type against one character-class pattern in both
 * directions. encode and decode return the value unchanged once it passes validation. The class
 * has only static members and a private constructor.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten
{
    public class FBString
    {
        private FBString() { }

        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = null;

        static FBString()
        {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Same character set as the titel and registernummer patterns, plus underscore and
            // '#'. Zero-length strings match, and no length limit is applied.
            patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }

        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }

    } // FBString
}
