/*
 * Represents a closed set of six string codes as a class with one shared instance per code, and
 * the private constructor keeps any other instances from being made. Decoding goes through
 * validate, which compares the text with each instance's code in turn and returns the matching
 * shared instance or throws. Encoding returns the code string, so a decoded value can be compared
 * by reference with the static members.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9 {
// definition of the enumeration restricted simple type "FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo"
public class FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo {

// enumerator declarations
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo MU = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("MU");
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo TA = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("TA");
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo TI = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("TI");
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZA = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("ZA");
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZI = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("ZI");
 public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZT = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo("ZT");


 private string lexicalValue;
 private string actualValue;
 private FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo(string lexicalValue) {this.lexicalValue=lexicalValue; assignValue();}
 private void assignValue() { 
   if (xbContext == null) {
     xbContext = new com.objsys.xbinder.runtime.XBContext();
   }
   // The actual value is the lexical value unchanged, so valueOf and ToString give the same
   // string.
   actualValue = lexicalValue;
 }

 public string valueOf() {
  return actualValue;
 }

 public static FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo validate(string value) {
  // A null argument makes every CompareTo return nonzero, so it falls through to the exception,
  // and so does a case variant such as "zi", while "ZI" returns at the fifth check.
  if (MU.actualValue.CompareTo(value) == 0) return MU;
  if (TA.actualValue.CompareTo(value) == 0) return TA;
  if (TI.actualValue.CompareTo(value) == 0) return TI;
  if (ZA.actualValue.CompareTo(value) == 0) return ZA;
  if (ZI.actualValue.CompareTo(value) == 0) return ZI;
  if (ZT.actualValue.CompareTo(value) == 0) return ZT;
  // The message is the rejected text wrapped in double quotes.
  throw new com.objsys.xbinder.runtime.XBEnumException("\"" + value + "\"");
 }

 /// <summary>
 /// Gives the same string as ToString, for callers that use this lowercase name.
 /// </summary>
 public string toString() { return lexicalValue; }
 public override string ToString() { return lexicalValue; }

  static com.objsys.xbinder.runtime.XBContext xbContext = null;
 /// <summary>
 /// The context argument is not read, and a null value throws a NullReferenceException.
 /// </summary>
 public static string encode(FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo value,  com.objsys.xbinder.runtime.XBContext xbContext)
 {
  return value.toString();
 }
 /// <summary>
 /// Decoding is validate: an exact code returns its shared instance and any other text throws.
 /// </summary>
 public static FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo decode(string text,  com.objsys.xbinder.runtime.XBContext xbContext) {
  return validate(text);
 }
}

}
