/*
 * Limits a string to at most 76 characters and to one fixed character pattern, returning it
 * unchanged on encode and on decode. The static constructor fills one shared validator, and the
 * private constructor keeps callers on the static methods.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FBString76
    {

        static XBPatternValidator patternValidator;
        static FBString76()
        {
            FBString76.patternValidator = new XBPatternValidator();
            // The pattern takes a first character without space and, optionally, a further run
            // that allows spaces but ends without one; the empty alternative after the last bar
            // also accepts "". Inner spaces pass, so "Max Muster" is accepted, while " Max" is
            // rejected.
            FBString76.patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîï"
               + "ðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔ"
               + "ŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\"
               + "?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßà"
               + "áâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉ"
               + "ŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\"
               + "+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞß"
               + "àáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋ"
               + "ŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-"
               + "\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }
        FBString76()
        {
        }
        public static String encode(String value, XBContext xbContext)
        {
            // The length is measured before the pattern here, so a 77-character value throws
            // XBLengthVioException even if its characters would fit. Decode runs the two checks in
            // the opposite order.
            if (value.Length > 76)
            {
                throw new XBLengthVioException(value.Length);
            }

            FBString76.patternValidator.validate(value);

            return value;
        }

        public static String decode(String text, XBContext xbContext)
        {
            FBString76.patternValidator.validate(text);

            if (text.Length > 76)
            {
                throw new XBLengthVioException(text.Length);
            }

            return text;
        }
    }
}
