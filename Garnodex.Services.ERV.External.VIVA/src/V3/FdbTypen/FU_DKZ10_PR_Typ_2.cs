/*
 * Holds a choice between a DATVON string and a MITEINTRAGUNG boolean, with _whichField recording
 * which one is active. Setting either alternative switches the choice to it, and a getter for the
 * inactive alternative throws. decode reads the chosen child element itself rather than a wrapper,
 * and encode writes only that child element. acceptsElem lets a containing type test whether the
 * current element belongs to this choice before calling decode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System.Xml;

	public class FU_DKZ10_PR_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ_2");
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
		private static XBPatternValidator mITEINTRAGUNG_patval;
		static FU_DKZ10_PR_Typ_2() {
			mITEINTRAGUNG_patval = new XBPatternValidator();
			// MITEINTRAGUNG text must be "true" or "1". Values such as "false" or "0" fail the
			// check in both decode and encode.
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		public enum Choice {
			None,
			dATVON,
			mITEINTRAGUNG
		}

		/// <summary>
		/// This starts as None, which is 0, until a setter or decode picks an alternative.
		/// </summary>
		protected Choice _whichField;

		protected bool elementEmpty;
		protected string dATVON;
		/// <summary>
		/// Switching to DATVON leaves the old boolean in this field, but the getters no longer
		/// return it.
		/// </summary>
		protected bool mITEINTRAGUNG;

		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, elemLocalName)) {
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, elemLocalName)) {
				return true;
			}
			return false;
		}

		public string getDATVON()
		{
			if (_whichField != Choice.dATVON) {
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}

		public bool isSetDATVON()
		{
			return _whichField == Choice.dATVON;
		}

		public void setDATVON(string value)
		{
			dATVON = value;
			_whichField = Choice.dATVON;
		}

		/// <summary>
		/// The parameterless overload clears the whole choice to None rather than only DATVON, and
		/// encode then throws.
		/// </summary>
		public void setDATVON()
		{
			_whichField = Choice.None;
		}

		public string DATVON {
		   get {
				if (_whichField != Choice.dATVON) {
					throw new XBException("field dATVON not set");
				}
				return dATVON;
		   }
		   set {
			   dATVON = value;
			   _whichField = Choice.dATVON;
		   }
		}

		public bool getMITEINTRAGUNG()
		{
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}

		public bool isSetMITEINTRAGUNG()
		{
			return _whichField == Choice.mITEINTRAGUNG;
		}

		public void setMITEINTRAGUNG(bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Like the parameterless setDATVON, this resets the whole choice to None.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			_whichField = Choice.None;
		}

		public bool MITEINTRAGUNG {
		   get {
				if (_whichField != Choice.mITEINTRAGUNG) {
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
		   }
		   set {
			   mITEINTRAGUNG = value;
			   _whichField = Choice.mITEINTRAGUNG;
		   }
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			try {
				string localName = null;
				string elemNs = null;
				localName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				// The reader must be positioned on DATVON or MITEINTRAGUNG itself.
				if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string temp_elemstring_input = reader.ReadString();
					temp_elemstring_input = XBSimpleType.whitespaceCollapse(temp_elemstring_input);
dATVON = temp_elemstring_input;
					_whichField = Choice.dATVON;
					// Advances to the next element so the caller sees the following sibling. The
					// result of the call is not used here.
					XMLStreamHelper.moveToContentElement(reader);
				} else if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string temp_elemstring_input = reader.ReadString();
					temp_elemstring_input = XBSimpleType.whitespaceCollapse(temp_elemstring_input);
// Validation runs after whitespace collapse, so " 1 " becomes "1", passes the pattern and parses
// to true.
mITEINTRAGUNG_patval.validate(temp_elemstring_input);
    mITEINTRAGUNG = XBSimpleType.parseBoolean(temp_elemstring_input);
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				} else {
					// Any other element name throws, which is why callers check acceptsElem first.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, localName));
				}
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A value of 0 is Choice.None, meaning neither alternative is set.
			if (_whichField == 0) {
				throw new XBException("no field set in choice group");
			}
			Choice choiceSelect = _whichField;
			switch (choiceSelect) {
				case Choice.dATVON:
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string temp_elemstring_print = dATVON;
					encoder.encodeChars(temp_elemstring_print);
					encoder.encodeEndElement();
					break;
				case Choice.mITEINTRAGUNG:
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
// ToString gives "True" or "False", and lowering gives "true" or "false". Only "true" passes the
// pattern, so a false value makes encode throw.
string temp_boolstring_print = mITEINTRAGUNG.ToString().ToLower();
mITEINTRAGUNG_patval.validate(temp_boolstring_print);
					// No escaping is applied, since the text can only be "true" by this point.
					encoder.encodeCharsNoEscaping(temp_boolstring_print);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			}
		}
	} //FU_DKZ10_PR_Typ_2
}//ns FU_DKZ10_PR_Typ_2.cs
