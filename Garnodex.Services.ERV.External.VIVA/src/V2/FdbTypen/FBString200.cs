/*
 * Codec for a text simple type limited to 200 characters, checked against a single character
 * pattern. Both directions return the string unchanged once it passes.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{       
        /// <summary>Codec object for simple type FBString200.</summary>
        public class FBString200
        {

            // Patterns to validate content.
            private static XBPatternValidator patternValidator;

            private FBString200()
            {
            }

            /// <summary>
            /// Length is checked before the pattern, so value must not be null. A 201-character
            /// string throws XBLengthVioException(201) before any pattern work.
            /// </summary>
            public static String encode(String value, XBContext xbContext)
            {
                // Check maximum length.
                if(value.Length > 200)
                    throw new XBLengthVioException(value.Length);


                // Validate content using patterns.
                patternValidator.validate(value);

                // Encode simple type content.
                return value;
            }

            /// <summary>
            /// Decoding checks the pattern first and the length second, so an over-long text with a
            /// bad character fails on the pattern.
            /// </summary>
            public static String decode(String text, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(text);

                // Check maximum length.
                if(text.Length > 200)
                    throw new XBLengthVioException(text.Length);


                // Decode simple type content.
                return text;
            }

            /// <summary>
            /// Built once per process when the class is first used, and shared by encode and
            /// decode.
            /// </summary>
            static FBString200()
            {
                patternValidator = new XBPatternValidator();
                    // Read as an XML Schema pattern, this accepts either the empty string or a
                    // value whose first and last characters come from the listed set without
                    // space, with spaces allowed only in between. A leading or trailing blank is
                    // therefore rejected.
                    patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|])?|");
            }
        }
}
