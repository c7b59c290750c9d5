/*
 * Limits a string to at most 3 characters and to a fixed character pattern, then returns it
 * unchanged in both directions of the XML binding. One validator is built by the static
 * constructor and used by encode and decode alike, and no instance is ever needed.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FBString3
    {

        static XBPatternValidator patternValidator;
        static FBString3()
        {
            FBString3.patternValidator = new XBPatternValidator();
            // The pattern needs a non-space character first and, if there is more than one
            // character, a non-space character last, with spaces allowed only in between. The
            // trailing empty alternative lets an empty string through. With the 3-character limit,
            // "A B" passes, while "AB " fails the pattern and "ABCD" fails the length.
            FBString3.patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîï"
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
        FBString3()
        {
        }
        public static String encode(String value, XBContext xbContext)
        {
            if (value.Length > 3)
            {
                throw new XBLengthVioException(value.Length);
            }

            FBString3.patternValidator.validate(value);

            return value;
        }

        public static String decode(String text, XBContext xbContext)
        {
            // Here the pattern is checked before the length, the reverse of encode, so which
            // exception a text that breaks both rules raises depends on the direction.
            FBString3.patternValidator.validate(text);

            if (text.Length > 3)
            {
                throw new XBLengthVioException(text.Length);
            }

            return text;
        }
    }
}
