/*
 * Validates strings against one character pattern and returns them unchanged in both directions;
 * the static constructor builds the pattern once into the shared validator that encode and decode
 * both call.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.FdbTypen 
{
  public class FBString
  {
      private static XBPatternValidator patternValidator = new XBPatternValidator();

      static FBString()
      {
        string latinLetters =
                              "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿ" +
                              "ĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋ" +
                              "ŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ";
        string symbols =
                              "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~" +
                              "¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷" +
                              "€™<>'/|";
        // The pattern accepts a value that begins and ends with an allowed non-space character and
        // has spaces only inside, or, through the empty alternative after the final bar, the empty
        // string; symbols with regex meaning are backslash-escaped.
        patternValidator.addPattern(
                              "[0-9a-zA-Z" + latinLetters + symbols + "]" +
                              "([0-9a-zA-Z " + latinLetters + symbols + "]*" +
                              "[0-9a-zA-Z" + latinLetters + symbols + "])?|");
      }

    private FBString()
    {
    }

    public static string encode(string value, XBContext xbContext)
    {
      patternValidator.validate(value);
      return value;
    }

    public static string decode(string text, XBContext xbContext)
    {
      patternValidator.validate(text);
      return text;
    }
  }
}
