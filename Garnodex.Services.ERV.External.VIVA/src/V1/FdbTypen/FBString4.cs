/*
 * Checks that a string fits a text type of at most four characters, before it is written to XML or
 * after it is read from it. encode and decode return the input unchanged or throw. Both share one
 * pattern validator built once in the static constructor, and the private constructor keeps the
 * class static-only.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FBString4 {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

        static FBString4() {
            FBString4.patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The trailing empty alternative accepts "". Otherwise the first and last characters
            // must come from a set without space, and space is admitted only between them: "A B"
            // passes, "AB " fails.
            FBString4.patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString4() {
        }

        public static string encode(System.String value, com.objsys.xbinder.runtime.XBContext xbContext) {
            // "ABCD" passes to the pattern check, while "ABCDE" throws XBLengthVioException(5). A
            // null value throws NullReferenceException because Length is read first.
            if (value.Length > 4) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static string decode(System.String text, com.objsys.xbinder.runtime.XBContext xbContext) {
            // The order is reversed from encode: an off-pattern value of any length fails on the
            // pattern before its length is looked at.
            patternValidator.validate(text);
            if (text.Length > 4) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
