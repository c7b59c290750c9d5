using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten
{
/// <remarks>
/// Generated from:
/// <code>
/// &lt;xsd:simpleType xmlns:ErvFdbMetadaten="ns://erv.justiz.gv.at/Fdb/V1_7" name="FBString">
///   &lt;xsd:restriction base="ErvFBSimpleType:FBString">
///     &lt;xsd:pattern value="[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&quot;\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™&lt;&gt;&apos;_/#|]*"/>
///   &lt;/xsd:restriction>
/// &lt;/xsd:simpleType>
/// </code>
/// @generated
/// </remarks>
public class FBString {

static XBPatternValidator patternValidator;
static FBString () {
    patternValidator = new XBPatternValidator();
    patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
}

private FBString() {}

public static String encode(String value, XBContext xbContext) {
    patternValidator.validate(value);
    return value;
}

public static String decode(String text, XBContext xbContext) {
    patternValidator.validate(text);
    return text;
}
    }
}
