/*
 * Checks text for a string type whose maximum length is zero, so both directions pass only the
 * empty string through and reject anything longer.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// <br/><b>Declaration :</b><pre>
  ///
  ///    &lt;simpleType name="DKZ99_Typ" xmlns="http://www.w3.org/2001/XMLSchema"&gt;
  ///        &lt;restriction base="string"&gt;
  ///            &lt;maxLength value="0"/&gt;
  ///        &lt;/restriction&gt;
  ///    &lt;/simpleType&gt;
  ///
  ///
  /// </pre>
  /// </summary>
  public class DKZ99_Typ
  {

    /// <summary>
    /// Private so the type is used only through its static methods and never instantiated.
    /// </summary>
    private DKZ99_Typ()
    {
    }

    public static string encode(string value, XBContext xbContext)
    {
      // A value such as "ab" throws XBLengthVioException carrying length 2.
      if (value.Length > 0) {
        throw new XBLengthVioException(value.Length);
      }
      return value;
    }

    public static string decode(string text, XBContext xbContext)
    {
      if (text.Length > 0) {
        throw new XBLengthVioException(text.Length);
      }
      return text;
    }

  }

}
