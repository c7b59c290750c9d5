/*
 * Validates FBString15 text in both directions. Encode and decode each enforce at most 15
 * characters plus one shared pattern, then return the input unchanged. DKZ09_E_Typ uses them for
 * its HRAHRB element.
 */
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Value type class for schema type FBString15.
/// </summary>
public class FBString15
{
    /// <summary>
    /// Built once in the static constructor and shared by all calls.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

    static FBString15()
    {
        patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
        // The trailing empty alternative admits an empty value. Otherwise the first and last
        // characters come from classes without a space, and only the optional middle run may
        // contain spaces.
        patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿ"
                                            + "ĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒ"
                                            + "œŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^"
                                            + "`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòó"
                                            + "ôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũ"
                                            + "ŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬"
                                            + "\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄ"
                                            + "ąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦ"
                                            + "ŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬"
                                            + "\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }


    /// <summary>
    /// Private, so the class is used only through its static methods.
    /// </summary>
    private FBString15()
    {
    }


    public static string encode(string         value, 
                                XBContext xbContext)
    {
        // Length is checked first here, so a 16-character value throws XBLengthVioException with
        // 16 before pattern validation.
        if (value.Length > 15) {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
        }

        patternValidator.validate(value);

        return value;
    }
    public static string decode(string      text, 
                                XBContext xbContext)
    {
        // Here the pattern runs first, so over-long text that also breaks the pattern fails on the
        // pattern.
        patternValidator.validate(text);

        if (text.Length > 15) {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
        }

        return text;
    }
}
}
