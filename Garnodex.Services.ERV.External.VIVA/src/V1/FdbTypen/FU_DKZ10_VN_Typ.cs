/*
 * Reads and writes an XML complex type from the FBTypen namespace. Its content is a DATVON string,
 * a nillable DATBIS, a group decoded and encoded by FU_DKZ10_VN_Typ_3, and then 1 to 13 TXTVERTR
 * strings. TXTVERTR is kept in an array together with a separate length count, and only the first
 * length entries are valid. The accessors copy arrays in and out, so callers never share the
 * stored array. decode handles attributes and nil, then calls decodeContent, which matches
 * children in order. encode writes xsi:type or xsi:nil as needed, then calls encodeContent.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Xml.Schema;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FU_DKZ10_VN_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VN_Typ");

		protected bool elementEmpty;
		/// <summary>
		/// Has no isSet method, and the getter returns null when unset with no exception.
		/// </summary>
		protected string dATVON; // minOccurs=1 maxOccurs=1
		/// <summary>
		/// A null field means absent, and encodeContent throws for it. A wrapper with isNilled true
		/// is written as xsi:nil instead of text.
		/// </summary>
		protected XBNillableElem<string> dATBIS; // minOccurs=1 maxOccurs=1
		protected FU_DKZ10_VN_Typ_3 fU_DKZ10_VN_Typ_3; // minOccurs=1 maxOccurs=1
		/// <summary>
		/// May hold more slots than valid entries. After decode it has 13 slots, and
		/// _length_tXTVERTR says how many are filled.
		/// </summary>
		protected string[] tXTVERTR; // minOccurs=1 maxOccurs=13 min=1 max=13
		protected int _length_tXTVERTR;
		protected static Object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};

		public String getDATVON()
		{
			return this.dATVON;
		}

		public void setDATVON(String value)
		{
			this.dATVON = value;
		}

		public String DATVON
		{
			get { return this.dATVON; }
			set { this.dATVON = value; }
		}

		public XBNillableElem<String> getDATBIS()
		{
			if (this.dATBIS == null)
				throw new XBException("field dATBIS not set");

			return this.dATBIS;
		}

		public bool isSetDATBIS()
		{
			return this.dATBIS != null;
		}

		public void setDATBIS(XBNillableElem<String> value)
		{
			this.dATBIS = value;
		}

		public XBNillableElem<String> DATBIS
		{
			get
			{
				if (this.dATBIS == null)
					throw new XBException("field dATBIS not set");

				return this.dATBIS;
			}
			set { this.dATBIS = value; }
		}

		public FU_DKZ10_VN_Typ_3 getFU_DKZ10_VN_Typ_3()
		{
			if (this.fU_DKZ10_VN_Typ_3 == null)
				throw new XBException("field fU_DKZ10_VN_Typ_3 not set");

			return this.fU_DKZ10_VN_Typ_3;
		}

		public bool isSetFU_DKZ10_VN_Typ_3()
		{
			return this.fU_DKZ10_VN_Typ_3 != null;
		}

		public void setFU_DKZ10_VN_Typ_3(FU_DKZ10_VN_Typ_3 value)
		{
			this.fU_DKZ10_VN_Typ_3 = value;
		}

		public FU_DKZ10_VN_Typ_3 FU_DKZ10_VN_Typ_3
		{
			get
			{
				if (this.fU_DKZ10_VN_Typ_3 == null)
					throw new XBException("field fU_DKZ10_VN_Typ_3 not set");

				return this.fU_DKZ10_VN_Typ_3;
			}
			set { this.fU_DKZ10_VN_Typ_3 = value; }
		}

		/// <summary>
		/// Returns a copy of only the valid entries. Example: after decoding 2 TXTVERTR elements,
		/// the 13-slot array yields a 2-element result.
		/// </summary>
		public String[] getTXTVERTR()
		{
			if (this.tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");

			String[] array = new String[this._length_tXTVERTR];
			Array.Copy(this.tXTVERTR, array, this._length_tXTVERTR);
			return array;
		}

		public String getTXTVERTR(int index)
		{
			if (this.tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");

			if (index >= this._length_tXTVERTR)
				throw new XBArrayException(index);

			return this.tXTVERTR[index];
		}

		public int getTXTVERTRLength()
		{
			if (this.tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");

			return this._length_tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return this.tXTVERTR != null;
		}

		/// <summary>
		/// Copies the caller's array and takes its length as the count. The 1 to 13 limit is
		/// checked only in encodeContent.
		/// </summary>
		public void setTXTVERTR(String[] value)
		{
			this.tXTVERTR = new String[value.Length];
			value.CopyTo(this.tXTVERTR, 0);
			this._length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, String value)
		{
			if (this.tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");

			if (index >= this._length_tXTVERTR)
				throw new XBArrayException(index);

			this.tXTVERTR[index] = value;
		}

		/// <summary>
		/// Allocates length empty slots. Fill them with setTXTVERTR(index, value) before encoding,
		/// or the null entries go to FBString60.encode.
		/// </summary>
		public void setTXTVERTR(int length)
		{
			this._length_tXTVERTR = length;
			this.tXTVERTR = new String[length];
		}

		public String[] TXTVERTR
		{
		get 
			{
				if (this.tXTVERTR == null)
					throw new XBException("field tXTVERTR not set");

				String[] array = new String[this._length_tXTVERTR];
				Array.Copy(this.tXTVERTR, array, this._length_tXTVERTR);
				return array;
			}
			// Stores a copy and its length, the same as setTXTVERTR(String[]).
			set
			{
				this.tXTVERTR = value;
				this.tXTVERTR = new String[value.Length];
				value.CopyTo(this.tXTVERTR, 0);
				this._length_tXTVERTR = value.Length;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool held;
				if (elementEmpty) held = false;
				else  held = XMLStreamHelper.moveToContentElement(reader);

				if (held) {
					string localName = null;
					string nsUri = null;
					localName= reader.LocalName;
					nsUri = reader.NamespaceURI;
					if (held && 
						XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName) ) //1 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// Reads the text content of DATVON, which is then whitespace-collapsed and
						// stored without further checks.
						String tmpStr = reader.ReadString();
						tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
						{
							this.dATVON = tmpStr;
						}
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
					}
					else if (held)
						throw new XBUnexpectedElementException(nsUri, localName);
					else throw new XBOccurrencesException(0, "dATVON");

					if (held && 
						XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsUri, localName) ) //2 
					{
						dATBIS = new XBNillableElem<string>();
						// The nil flag is read before the text. A nilled DATBIS that contains text
						// throws.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpStr = reader.ReadString();
						if (dATBIS.isNilled) {
							if (tmpStr.Length != 0) throw new XBException("nilled element contains content");
						}
						else {
							tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
							{
								dATBIS.elemValue = tmpStr;
							}
						}
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
					}
					else if (held)
						throw new XBUnexpectedElementException(nsUri, localName);
					else throw new XBOccurrencesException(0, "dATBIS");

					// The group type decides by itself whether the current element starts it.
					if (held && 
						FU_DKZ10_VN_Typ_3.acceptsElem(nsUri, localName) ) //3 
					{
						fU_DKZ10_VN_Typ_3 = new FU_DKZ10_VN_Typ_3();
						((FU_DKZ10_VN_Typ_3)fU_DKZ10_VN_Typ_3).decode(reader, xbContext);
						// Unlike the single elements, held here comes from isEndContent rather
						// than from moveToContentElement.
						held = !XMLStreamHelper.isEndContent(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
					}
					else if (held)
						throw new XBUnexpectedElementException(nsUri, localName);
					else throw new XBOccurrencesException(0, "fU_DKZ10_VN_Typ_3");

					_length_tXTVERTR = 0;
					// Reset on every decode to the schema maximum of 13 slots.
					this.tXTVERTR = new String[13];
					if (held) {
					for (;XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsUri, localName) ; ) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpStr = reader.ReadString();
						{
							// Each value is converted through FBString60.decode before it is
							// stored.
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(tmpStr, xbContext);
							_length_tXTVERTR++;
						}
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
						if (! held || _length_tXTVERTR >= 13) break;
					}
					}
					// With no TXTVERTR read: if no element remains, XBOccurrencesException(0) is
					// thrown; if another element is present, it is reported as unexpected.
					if ( _length_tXTVERTR < 1) {
						if (! held) throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR"); }
					if (_length_tXTVERTR == 0 &&  held)
							throw new XBUnexpectedElementException(nsUri, localName);

				if (decodeAllContent & held) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				throw new XBOccurrencesException(0);
			}

				return held;
			}
			catch (XmlException xmlExc) {
				throw new XBException(xmlExc.ToString(), xmlExc);
			}
		}

		/// <summary>
		/// Writes DATVON, DATBIS, the group and then TXTVERTR. Required fields are checked as each
		/// one is reached.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
		
		// dATVON = string minOccurs=1 maxOccurs=1

		encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		string temp_dATVON = dATVON;
		encoder.encodeChars(temp_dATVON);
		encoder.encodeEndElement();
				
		// dATBIS = string minOccurs=1 maxOccurs=1

		if (dATBIS == null) throw new XBException("field dATBIS not set");
		encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A nilled DATBIS gets the xsi:nil attribute and no text.
		if (dATBIS.isNilled) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
		string temp_dATBIS = dATBIS.elemValue;
		encoder.encodeChars(temp_dATBIS);
		} //end-if nilled
		encoder.encodeEndElement();
				
		// fU_DKZ10_VN_Typ_3 = FU_DKZ10_VN_Typ_3 minOccurs=1 maxOccurs=1

		if (fU_DKZ10_VN_Typ_3 == null) throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
		// The group writes its own elements, with no wrapper element here.
		fU_DKZ10_VN_Typ_3.encode(encoder, xbContext);
		
		// tXTVERTR = string(60) minOccurs=1 maxOccurs=13 min=1 max=13

		if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) 
			throw new XBOccurrencesException(tXTVERTR == null?0:_length_tXTVERTR);

		if (tXTVERTR != null) {
			for (int __i_tXTVERTR = 0; __i_tXTVERTR < _length_tXTVERTR; __i_tXTVERTR++) {
				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Only the first _length_tXTVERTR entries are written, each converted through
				// FBString60.encode.
				string sValue = FBString60.encode(tXTVERTR[__i_tXTVERTR], xbContext);
				encoder.encodeChars(sValue);
				encoder.encodeEndElement();
			}
		}

		}

		// decode content
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool hasAttrs = reader.MoveToFirstAttribute();
				hasAttrs;
				hasAttrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string __attrNsUri = reader.NamespaceURI;
				string __attrName = reader.LocalName;
				string __attrPrefix = reader.Prefix;
				if ((__attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) // skip xsi:type and xsi:nil attributes
					&& (__attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) // skip xmlns attributes
					this.decodeAttr(__attrName, __attrNsUri, __attrPrefix, text, null, xbContext);
			} // for
			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true makes any element after TXTVERTR an error.
				decodeContent(reader, xbContext, /*decodeAllContent*/true);
			}
		}	// decode

		// encode content
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);

			// Writes xsi:nil="true" and skips encodeContent, so its occurrence checks do not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}		// encode	
	}	// class FU_DKZ10_VN_Typ

}	// namespace
