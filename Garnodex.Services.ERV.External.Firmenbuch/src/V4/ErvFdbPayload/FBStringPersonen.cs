/*
 * Checks text against a fixed character pattern for a simple string type: encode and decode run
 * the same check and return the input unchanged, with no trimming or conversion, and xbContext is
 * not used.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{
/**
 * class : FBStringPersonen
 */
public class FBStringPersonen
{
    private static XBPatternValidator patternValidator;
    static FBStringPersonen()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern(@"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }

    /// <summary>
    /// The private constructor leaves the static methods as the only way to use the class.
    /// </summary>
    private FBStringPersonen() {}

    public static String encode(String value, XBContext xbContext)
    {
        patternValidator.validate(value);
        return value;
    }

    public static String decode(String text, XBContext xbContext)
    {
        patternValidator.validate(text);
        return text;
    }
}
}
