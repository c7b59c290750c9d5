/*
 * Holds one XML choice between a `Code` text element and a nested `bPk` element, and converts it
 * to and from XML. The `_whichField` enum records which branch is set, and every getter, setter,
 * `decode` and `encode` goes through it. `decode` expects the reader to be on the choice element
 * itself and branches on its qualified name. `encode` writes only the selected branch. Code text
 * is checked against a static pattern and a 7-character limit in both directions, while `bPk`
 * content is handled by `EinschreiterTyp_1_bPk`.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload
{
	/// <summary>Base type implementation class for /EinschreiterTyp_1.</summary>
	public class EinschreiterTyp_1 {
		/// <summary>
		/// Returns true when the given namespace and local name match either branch in
		/// `particleInfo`, so a caller can test whether an element can start this choice before
		/// calling `decode`.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName) {
			if(XBQualifiedName.namesMatch(particleInfo[0], elemNs, elemLocalName)) return true;
			if(XBQualifiedName.namesMatch(particleInfo[1], elemNs, elemLocalName)) return true;
			return false;
		}
		// /EinschreiterTyp_1
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","EinschreiterTyp_1");
		/// <summary>
		/// Index 0 is the `Code` branch and index 1 the `bPk` branch; `acceptsElem` and `decode`
		/// look them up by these positions.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Code"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPk")
		};
		/// <summary>
		/// Starts as None, so a fresh instance has no branch, and `encode` throws until a setter or
		/// `decode` picks one.
		/// </summary>
		protected EinschreiterTyp_1.Choice _whichField;
		public enum Choice {None, code, bPk};
		protected bool elementEmpty;
		protected string code;
		private static XBPatternValidator code_patval = new XBPatternValidator();
		/// <summary>
		/// Builds the shared pattern once per type. Because the character class ends in `*`, an
		/// empty `Code` passes this check.
		/// </summary>
		static EinschreiterTyp_1() {
			code_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
		}
		protected EinschreiterTyp_1_bPk bPk;
		public String getCode() {
			if(_whichField != EinschreiterTyp_1.Choice.code) throw new XBException("field code not set");
			return code;
		}
		public bool isSetCode() {
			return (_whichField == EinschreiterTyp_1.Choice.code);
		}
		public void setCode(String value) {
			code = value;
			_whichField = EinschreiterTyp_1.Choice.code;
		}
		/// <summary>
		/// Clears the choice to None whichever branch was set; the stored strings stay in memory,
		/// but the getters throw and `encode` fails.
		/// </summary>
		public void setCode() {
			_whichField = EinschreiterTyp_1.Choice.None;
		}
		public string Code{get {if(_whichField != EinschreiterTyp_1.Choice.code) throw new XBException("field code not set");return code;} set {code = value;_whichField = EinschreiterTyp_1.Choice.code;}}
		public EinschreiterTyp_1_bPk getBPk() {
			if(_whichField != EinschreiterTyp_1.Choice.bPk) throw new XBException("field bPk not set");
			return bPk;
		}
		public bool isSetBPk() {
			return (_whichField == EinschreiterTyp_1.Choice.bPk);
		}
		/// <summary>
		/// Switching branches does not clear the previous `code` value; it only becomes unreachable
		/// through the getters.
		/// </summary>
		public void setBPk(EinschreiterTyp_1_bPk value) {
			bPk = value;
			_whichField = EinschreiterTyp_1.Choice.bPk;
		}
		public EinschreiterTyp_1_bPk BPk{get {if(_whichField != EinschreiterTyp_1.Choice.bPk) throw new XBException("field bPk not set");return bPk;} set {bPk = value;_whichField = EinschreiterTyp_1.Choice.bPk;}}
		public EinschreiterTyp_1.Choice getWhichField() {
			return _whichField;
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			try {
				String local_name = null; String uri = null;
				local_name = reader.LocalName;
				uri = reader.NamespaceURI;
				// Checks the pattern before the length, so an over-long value with a bad character
				// fails on the pattern. On either failure `_whichField` keeps its earlier value,
				// though a length failure has already stored the text in `code`.
				if(XBQualifiedName.namesMatch(particleInfo[0], uri, local_name)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string _v;
					_v = reader.ReadString();
					code_patval.validate(_v);
					code = _v;
					if(code.Length>7) throw new XBLengthVioException(code.Length);
					_whichField = EinschreiterTyp_1.Choice.code;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if(XBQualifiedName.namesMatch(particleInfo[1], uri, local_name)) {
					bPk = new EinschreiterTyp_1_bPk();
					xbContext.decodeSchemaLocationAttrs(reader);
					bPk.decode(reader, xbContext, false, false);
					_whichField = EinschreiterTyp_1.Choice.bPk;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(uri, local_name));
				}
			}
			catch(XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			// The None check comes first, so the default case only covers enum values outside the
			// three declared ones.
			if(_whichField == EinschreiterTyp_1.Choice.None) throw new XBException("no field set in choice group");
			switch(_whichField) {
				case EinschreiterTyp_1.Choice.code: 
					// The start tag is written before the length and pattern checks, so a failing
					// check leaves an open element in the encoder output.
					encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
					if(code.Length>7) throw new XBLengthVioException(code.Length);
					string _v;
					_v = code;
					code_patval.validate(_v);
					encoder.encodeChars(_v);
					encoder.encodeEndElement();
					break;
				case EinschreiterTyp_1.Choice.bPk: 
					encoder.encodeStartElement("bPk", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
					// Passes a null declared type, so the nested `bPk` writes no `xsi:type`.
					bPk.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				default: 
					throw new XBException("no field set for choice group");
			}
		}
	}
}
