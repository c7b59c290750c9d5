/*
 * Holds a sequence of three parts: a choice group handled by FU_DKZ10_PA_Typ_1, a required DATBIS
 * string that may be nilled, and 1 to 13 TXTVERTR strings passed through FBString60. TXTVERTR is
 * kept as an array plus a separate count, so the array can hold more slots than are in use. Every
 * accessor works only within the counted part, and the whole-array getters return trimmed copies.
 * decode and encode follow the same pattern as the other complex types: attributes are ignored,
 * decodeContent matches children in order, and encodeContent checks each required part just before
 * writing it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System.Xml;

	public class FU_DKZ10_PA_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ");
		/// <summary>
		/// Only DATBIS and TXTVERTR appear here. The leading choice group is recognised by
		/// FU_DKZ10_PA_Typ_1.acceptsElem instead.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};

		protected bool elementEmpty;
		protected FU_DKZ10_PA_Typ_1 fU_DKZ10_PA_Typ_1;
		/// <summary>
		/// A null field means DATBIS is unset, while a non-null holder with isNilled set means it
		/// is present but nil. The two are different states.
		/// </summary>
		protected XBNillableElem<string> dATBIS;
		/// <summary>
		/// After decode this array always has 13 slots, and only the first _length_tXTVERTR of them
		/// hold decoded values.
		/// </summary>
		protected string[] tXTVERTR;
		protected int _length_tXTVERTR;

		public FU_DKZ10_PA_Typ_1 getFU_DKZ10_PA_Typ_1()
		{
			if (fU_DKZ10_PA_Typ_1 == null) {
				throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
			}
			return fU_DKZ10_PA_Typ_1;
		}

		public bool isSetFU_DKZ10_PA_Typ_1()
		{
			return fU_DKZ10_PA_Typ_1 != null;
		}

		public void setFU_DKZ10_PA_Typ_1(FU_DKZ10_PA_Typ_1 value)
		{
			fU_DKZ10_PA_Typ_1 = value;
		}

		public FU_DKZ10_PA_Typ_1 FU_DKZ10_PA_Typ_1 {
		   get {
				if (fU_DKZ10_PA_Typ_1 == null) {
					throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
				}
				return fU_DKZ10_PA_Typ_1;
		   }
		   set {
			   fU_DKZ10_PA_Typ_1 = value;
		   }
		}

		public XBNillableElem<string> getDATBIS()
		{
			if ((object) dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}

		public bool isSetDATBIS()
		{
			return (object) dATBIS != null;
		}

		public void setDATBIS(XBNillableElem<string> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<string> DATBIS {
		   get {
				if ((object) dATBIS == null) {
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
		   }
		   set {
			   dATBIS = value;
		   }
		}

		/// <summary>
		/// Returns a copy trimmed to the count, so changes to it do not reach this object. For
		/// example, three decoded values in the 13-slot array give a 3-element result.
		/// </summary>
		public string[] getTXTVERTR()
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			string[] temp_getarray = new string[_length_tXTVERTR];
			System.Array.Copy(tXTVERTR, temp_getarray, _length_tXTVERTR);
			return temp_getarray;
		}

		public string getTXTVERTR(int index)
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			// Indexes at or past the count are rejected even when the underlying array is larger.
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			return tXTVERTR[index];
		}

		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return tXTVERTR != null;
		}

		/// <summary>
		/// Stores a copy of the caller's array, and the count becomes its full length.
		/// </summary>
		public void setTXTVERTR(string[] value)
		{
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value)
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}

		/// <summary>
		/// Allocates length null slots and sets the count to match. Fill each slot with
		/// setTXTVERTR(index, value) before encoding.
		/// </summary>
		public void setTXTVERTR(int length)
		{
			_length_tXTVERTR = length;
			tXTVERTR = new string[length];
		}

		public string[] TXTVERTR {
		   get {
				if (tXTVERTR == null) {
					throw new XBException("field tXTVERTR not set");
				}
				string[] temp_getarray = new string[_length_tXTVERTR];
				System.Array.Copy(tXTVERTR, temp_getarray, _length_tXTVERTR);
				return temp_getarray;
		   }
		   // Like setTXTVERTR(string[]), the setter stores a copy and sets the count to
		   // value.Length.
		   set {
			   tXTVERTR = value;
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		   }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Decodes the attribute belonging to this complex type from a string representation.
		/// </summary>
		/// <param name="name">Name of attribute</param>
		/// <param name="ns">Namespace of attribute</param>
		/// <param name="prefix">Namespace prefix of attribute</param>
		/// <param name="text">String representation of attribute value</param>
		/// <param name="_attrPresenceFlags">Flags indicating specific values are specified in attributes</param>
		/// <returns>True if name and ns matched one of this object's attributes, false otherwise</returns>
		protected virtual bool decodeAttr(
		   string name,
		   string ns,
		   string prefix,
		   string text,
		   bool[] _attrPresenceFlags,
		   XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreElements;
				if (elementEmpty) {
					moreElements = false;
				}
				else {
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					string localName = null;
					string elemNs = null;
					localName = reader.LocalName;
					elemNs = reader.NamespaceURI;
// The choice group must come first, and the element's name must be one of its alternatives for
// FU_DKZ10_PA_Typ_1.decode to consume it.
if (moreElements && FU_DKZ10_PA_Typ_1.acceptsElem(elemNs, localName)) {
fU_DKZ10_PA_Typ_1 = new FU_DKZ10_PA_Typ_1();
fU_DKZ10_PA_Typ_1.decode(reader, xbContext);
    // The reader is only tested for end of content here, not advanced, so the next test sees
    // whatever element FU_DKZ10_PA_Typ_1.decode left the reader on.
    moreElements = !XMLStreamHelper.isEndContent(reader);
    if (moreElements) {
        localName = reader.LocalName;
        elemNs = reader.NamespaceURI;
    }
}
else {
    if (moreElements) {
        throw new XBUnexpectedElementException(elemNs, localName);
    } else {
        throw new XBOccurrencesException(0, "fU_DKZ10_PA_Typ_1");
    }
}
if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, localName)) {
dATBIS = new XBNillableElem<string>();
// The nil flag is read before ReadString consumes the element's text.
dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
xbContext.decodeSchemaLocationAttrs(reader);
string temp_elemstring_input = reader.ReadString();
if (dATBIS.isNilled) {
    // A nilled DATBIS with any text is an error. Otherwise whitespace is collapsed, so " x  y " is
    // stored as "x y".
    if (temp_elemstring_input.Length != 0) {
        throw new XBException("nilled element contains content");
    }
} else {
    temp_elemstring_input = XBSimpleType.whitespaceCollapse(temp_elemstring_input);
dATBIS.elemValue = temp_elemstring_input;
}
    moreElements = XMLStreamHelper.moveToContentElement(reader);
    if (moreElements) {
        localName = reader.LocalName;
        elemNs = reader.NamespaceURI;
    }
}
else {
    if (moreElements) {
        throw new XBUnexpectedElementException(elemNs, localName);
    } else {
        throw new XBOccurrencesException(0, "dATBIS");
    }
}
_length_tXTVERTR = 0;
// The 13 slots match the upper bound that encodeContent enforces.
tXTVERTR = new string[13];
if (moreElements) {
while (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, localName)) {
    xbContext.decodeSchemaLocationAttrs(reader);
    string temp_elemstring_input = reader.ReadString();
    // Each value passes through FBString60.decode before it is stored.
    tXTVERTR[_length_tXTVERTR] = FBString60.decode(temp_elemstring_input, xbContext);
_length_tXTVERTR++;
    moreElements = XMLStreamHelper.moveToContentElement(reader);
    // The loop ends at end of content or after the 13th value. A 14th TXTVERTR stays unread and is
    // rejected by the decodeAllContent check.
    if (!moreElements || _length_tXTVERTR >= 13) {break;}
    localName = reader.LocalName;
    elemNs = reader.NamespaceURI;
}} //while isMatch
// No TXTVERTR and nothing left gives an occurrence error with count 0.
if (_length_tXTVERTR < 1 && !moreElements) {
throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
}
// No TXTVERTR but some other element present gives an unexpected-element error naming that
// element.
if (_length_tXTVERTR == 0 & moreElements) {
    throw new XBUnexpectedElementException(elemNs, localName);
}
if (decodeAllContent && moreElements) {
    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
}
				} else {
					throw new XBOccurrencesException(0);
				}
				return moreElements;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
if (fU_DKZ10_PA_Typ_1 == null) {
	throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
}
// The choice group writes its own element, so no start or end tag is written for it here.
fU_DKZ10_PA_Typ_1.encode(encoder, xbContext);
if ((object) dATBIS == null) {
	throw new XBException("field dATBIS not set");
}
				encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// A nilled DATBIS is written as an empty element carrying xsi:nil="true".
				if (dATBIS.isNilled) {
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				} else {
					string temp_elemstring_print = dATBIS.elemValue;
					encoder.encodeChars(temp_elemstring_print);
				}
				encoder.encodeEndElement();
// The count must be 1 to 13. Because the choice group and DATBIS are already written at this
// point, a failure here leaves partial output; setTXTVERTR(new string[0]), for example, throws
// with count 0.
if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
	throw new XBOccurrencesException((tXTVERTR == null ? 0 : _length_tXTVERTR));
}
			if (tXTVERTR != null) {
			for (int i = 0; i < _length_tXTVERTR; i++) {
				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Each value is run through FBString60.encode before being written as text.
				string temp_elemstring_print = FBString60.encode(tXTVERTR[i], xbContext);
				encoder.encodeChars(temp_elemstring_print);
				encoder.encodeEndElement();
			} //for 13
			}//tXTVERTR != null
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute();
				 moreAttrs;
				 moreAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string attrNs = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
				  decodeAttr(name, attrNs, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and the fields keep their previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(
		   XBXmlEncoder encoder,
		   XBContext xbContext,
		   XBQualifiedName elemDeclType,
		   bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent true, xsi:nil="true" replaces the content, so the choice group,
			// DATBIS and TXTVERTR are not checked or written.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	} //FU_DKZ10_PA_Typ
}//ns FU_DKZ10_PA_Typ.cs
