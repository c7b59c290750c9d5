/*
 * Codec for a text simple type limited to 40 characters, using the same allowed-character pattern
 * as FBString200. Valid input is returned unchanged in both directions.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{       
        /// <summary>Codec object for simple type FBString40.</summary>
        public class FBString40
        {

            // Patterns to validate content.
            private static XBPatternValidator patternValidator;

            private FBString40()
            {
            }

            /// <summary>
            /// Encoding checks length before the pattern, so value must not be null. A 41-character
            /// value throws XBLengthVioException(41).
            /// </summary>
            public static String encode(String value, XBContext xbContext)
            {
                // Check maximum length.
                if(value.Length > 40)
                    throw new XBLengthVioException(value.Length);


                // Validate content using patterns.
                patternValidator.validate(value);

                // Encode simple type content.
                return value;
            }

            /// <summary>
            /// Decoding reverses the order: the pattern runs first, so a text that is both too long
            /// and has a bad character fails on the pattern.
            /// </summary>
            public static String decode(String text, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(text);

                // Check maximum length.
                if(text.Length > 40)
                    throw new XBLengthVioException(text.Length);


                // Decode simple type content.
                return text;
            }

            /// <summary>
            /// The static constructor runs once on first use and fills the validator that encode
            /// and decode share.
            /// </summary>
            static FBString40()
            {
                patternValidator = new XBPatternValidator();
                    // Read as an XML Schema pattern, this allows an empty value, or one whose
                    // first and last characters are from the listed set without space, with inner
                    // spaces permitted. " Wien" fails because of its leading blank.
                    patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|])?|");
            }
        }
}
