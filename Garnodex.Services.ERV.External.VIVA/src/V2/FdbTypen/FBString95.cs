/*
 * Restricts strings to at most 95 characters and to one character pattern. It offers static encode
 * and decode checks that return the text unchanged or throw. The pattern validator is built once
 * in the static constructor, and the private constructor leaves the static methods as the only way
 * to use the class.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml.Schema;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// restricts xs:string
    /// maxLength: 95
    /// </summary>
    public class FBString95
    {
        private static XBPatternValidator patternValidator;
        static FBString95()
        {
            patternValidator = new XBPatternValidator();
            // The leading and trailing character classes leave out the space that the middle class
            // allows, so a space is only admitted between other characters. The final bar adds an
            // empty alternative.
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString95()
        {
        }

        /// <summary>
        /// Checks a value before output: the length first, then the pattern. A null value fails at
        /// the Length check with a NullReferenceException.
        /// </summary>
        public static String encode(String value, XBContext xbContext)
        {
            // inner content of XBSimpleType.xf_encode()
            if (value.Length > 95)
            {
                // The exception carries the actual length, for example 96 for a 96-character
                // value.
                throw new XBLengthVioException (value.Length);
            }
            patternValidator.validate(value);

            return value;
        }

        public static String decode(String text, XBContext xbContext)
        {
            // On input the pattern is checked before the length, so text that fails both rules
            // throws the pattern error.
            patternValidator.validate (text);
            // inner content of XBSimpleType.xf_decode()
            if (text.Length > 95) {
                throw new XBLengthVioException (text.Length);
            }
            return text;
        }
    }
}
