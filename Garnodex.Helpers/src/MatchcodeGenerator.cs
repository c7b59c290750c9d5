/*
 * Turns one or more strings into a SHA-256 matchcode. Each string keeps only its letters and
 * digits and is lowercased with the German culture. The pieces are then joined with underscores,
 * and the UTF-8 bytes of the result are hashed. The static overloads create a fresh generator per
 * call.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Garnodex.Helpers
{
  public class MatchcodeGenerator
  {
    private CultureInfo ci;

    #region Constructor
    public MatchcodeGenerator()
    {
      ci = CultureInfo.GetCultureInfo("DE");
      if (ci == null) ci = CultureInfo.CurrentUICulture;
    }
    #endregion

    #region Interface for generating matchcodes
    public static byte[] GenerateMatchcode(string text)
    {
      return GenerateMatchcode(new string[] {text});
    }

    public static byte[] GenerateMatchcode(params string[] textList)
    {
      MatchcodeGenerator generator = new MatchcodeGenerator();
      return generator.GetMatchcode(textList);
    }
    #endregion

    #region Class Interface
    public byte[] GetMatchcode(string text) {
      return GetMatchcode(new string[] {text});
    }
    
    /// <summary>
    /// Example: {"Foo-Bar 1", "!!"} reduces to "foobar1" and null, and String.Join treats null as
    /// empty, giving "foobar1_". The hash is always 32 bytes.
    /// </summary>
    public byte[] GetMatchcode(string[] textList) {
      string[] trimmedList = new string[textList.Length];
      StringBuilder sb = new StringBuilder();
      
      for (int i=0; i<textList.Length; i++) {
        trimmedList[i] = getLettersOrDigitString(textList[i], sb);
      }
      
      string matchcode = String.Join("_", trimmedList);
      
      
      byte[] h;
      using (SHA256 sha256Hash = new SHA256Managed()) {
        h = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(matchcode));
      }
      return h;
    }
    #endregion

    #region local helpers
    /// <summary>
    /// The shared StringBuilder is cleared on each call, so one buffer serves every entry in the
    /// list.
    /// </summary>
    private string getLettersOrDigitString(string text, StringBuilder sb) {
      if (text == null) return null;
      sb.Clear();
      
      for (int i=0; i<text.Length; i++) {
        if (char.IsLetterOrDigit(text[i])) sb.Append(text[i]);
      }
      // Text with no letters or digits maps to null, the same as null input.
      if (sb.Length == 0) return null;
      return sb.ToString().ToLower(ci);
    }
    #endregion
  }
}
