/*
 * Checks text values of the schema string type FBString28 in both directions: at most 28
 * characters and a match for one pattern built once in the static constructor. encode and decode
 * return the input unchanged when it passes and throw otherwise. The two differ only in which
 * check runs first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Validation wrapper for simple type FBString28.
    /// </summary>
    public class FBString28 
    {   private static XBPatternValidator patternValidator;

        /// <summary>
        /// The pattern accepts one of two shapes. The first is a character from a set without the
        /// space, optionally followed by a run from a wider set that includes the space and ending
        /// in another non-space character. The second, the trailing empty alternative, is the empty
        /// string. A value therefore cannot start or end with a space.
        /// </summary>
        static FBString28() 
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒ"
                + "ÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎ"
                + "ďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉ"
                + "ŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒ"
                + "ǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?"
                + "@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z À"
                + "ÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøù"
                + "úûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳ"
                + "ĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹ"
                + "źŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\"
                + "\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇ"
                + "ÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄą"
                + "ĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚě"
                + "ĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚś"
                + "ŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&"
                + "\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸"
                + "¹º»¼½¾¿×÷€™<>'/|])?|"); 
        }

        /// <summary>
        /// The private constructor leaves the static methods as the only way to use this type.
        /// </summary>
        private FBString28()
        {
        }

        /// <summary>
        /// Validates FBString28 value prior XML encoding.
        /// </summary>
        /// <param name="value">value to encode</param>
        /// <returns>value if valid else exception is thrown</returns>
        public static String encode(String value, XBContext xbContext) 
        {
            // The length is checked before the pattern, so a 29-character value fails with a
            // length violation carrying 29 without the pattern being tried. A null value fails at
            // value.Length.
            if (value.Length > 28)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);

            return value;
        }

        /// <summary>
        /// Validates FBString28 value before assigning to local attributes.
        /// </summary>
        /// <param name="text">value to assign</param>
        /// <returns>assigned value if valid else exception is thrown</returns>
        public static String decode(String text, XBContext xbContext) 
        {
            // Here the pattern runs first, so an overlong value that also breaks the pattern is
            // reported as a pattern failure rather than a length violation.
            patternValidator.validate(text);

            if (text.Length > 28)
            {
                throw new XBLengthVioException(text.Length);
            }
            
            return text;
        }
    }
}
