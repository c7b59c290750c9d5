/*
 * Checks a string against a fixed character pattern and a one-character maximum, and returns it
 * unchanged when both checks pass. The static constructor builds one validator that both static
 * methods share. The private constructor means the type is only used through encode and decode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
using System;
using com.objsys.xbinder.runtime;
//-------------------------------------------------------------------------------
// SimpleType FBString1
//-------------------------------------------------------------------------------
public class FBString1 {
    static XBPatternValidator patternValidator;

    /// <summary>
    /// The pattern's first and last character classes leave out the space, which appears only in
    /// the middle class. The trailing bar adds an empty alternative.
    /// </summary>
    static FBString1() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }
    private FBString1() {
    }
    public static String encode(String value,
        XBContext xbContext) {
        // Length is checked before the pattern. For example, "ab" throws XBLengthVioException(2)
        // without being validated. A null value fails at value.Length with a
        // NullReferenceException.
        if (value.Length > 1) {
            throw new XBLengthVioException(value.Length);
        }
        patternValidator.validate(value);
        return value;
    }
    public static String decode(String text, XBContext xbContext) {
        // Here the pattern runs before the length check. So for an over-long text that also breaks
        // the pattern, whatever validate raises surfaces instead of XBLengthVioException.
        patternValidator.validate(text);
        if (text.Length > 1) {
            throw new XBLengthVioException(text.Length);
        }
        return text;
    }
}
} // end of namespace
