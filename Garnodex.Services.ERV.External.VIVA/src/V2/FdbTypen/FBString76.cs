/*
 * Checks a string of at most 76 characters against one shared pattern on both sides of XML
 * binding: encode runs before a value is written and decode after text is read. Each returns its
 * input unchanged or throws. The static constructor sets up the validator before either method
 * runs.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using com.objsys.xbinder.runtime;
  using System.IO;
  using System.Xml;

  /*
   * Note: the methods decode and encode may throw XBException, 
   * IOException, XmlException
   */
  
  /// <summary>
  /// Class for pattern validation of type Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBString76
  /// </summary>
  public class FBString76 {
    private static XBPatternValidator patternValidator;
    
    private FBString76() {
    }
    
    /// <summary>
    /// The length is checked before the pattern, so a 77-character value throws
    /// XBLengthVioException(77) without being matched. A null value fails on Length.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
      if (value.Length > 76)
        throw new XBLengthVioException(value.Length);
      
      patternValidator.validate(value);
      return value;
    }
    
    /// <summary>
    /// Same checks as encode, but in reverse order, so text that is both too long and off-pattern
    /// fails the pattern check first.
    /// </summary>
    public static string decode(string text, XBContext xbContext) {
      patternValidator.validate(text);
      
      if (text.Length > 76)
        throw new XBLengthVioException(text.Length);
      
      return text;
    }
    
    static FBString76() {
      patternValidator = new XBPatternValidator();
      // The pattern is one listed character, then optionally any run of listed characters or
      // spaces ending in a listed character, or else nothing at all. So spaces may only appear
      // inside a value, and the empty string fits.
      patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }
  }
}
