/*
 * Maps an XML complex type whose content is, in order, a DATVON string, a DATBIS string that may
 * be xsi:nil, one FU_DKZ10_VN_Typ_3 group, and one to thirteen TXTVERTR strings. decode reads
 * attributes and the empty flag, then calls decodeContent. decodeContent matches children against
 * particleInfo, hands the group to FU_DKZ10_VN_Typ_3 through acceptsElem and decode, and fills a
 * thirteen-slot array for TXTVERTR using FBString60.decode. encodeContent writes the same
 * sequence, checks the TXTVERTR count range and converts each value with FBString60.encode.
 * tXTVERTR and _length_tXTVERTR work as a pair: only the first _length_tXTVERTR slots count, and
 * the accessors check bounds against that length rather than the array size.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using _FdbTypen = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Complex Type FU_DKZ10_VN_Typ.
	/// </summary>
	public class FU_DKZ10_VN_Typ : XBComplexType
	{
		// Constructors.
		public FU_DKZ10_VN_Typ() {
		}
		
		// Methods.
		public string getDATVON()
		{
			// DATVON has no not-set check and no isSet method; the getter returns whatever was
			// decoded or set, including null.
			return dATVON;
		}
		
		public void setDATVON(string value)
		{
			dATVON = value;
		}
		
		public string DATVON {
			get {
				return this.dATVON;
			}
			set {
				this.dATVON = value;
			}
		}
		
		public XBNillableElem<string> getDATBIS()
		{
			// DATBIS is wrapped in XBNillableElem so that an explicit xsi:nil element can be told
			// apart from a field that was never set, which is a null reference.
			if (this.dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			
			return dATBIS;
		}
		
		public Boolean isSetDATBIS()
		{
			return this.dATBIS != null;
		}
		
		public void setDATBIS(XBNillableElem<string> value)
		{
			dATBIS = value;
		}
		
		public XBNillableElem<string> DATBIS {
			get {
				if (this.dATBIS == null) {
					throw new XBException("field dATBIS not set");
				}
				
				return this.dATBIS;
			}
			set {
				this.dATBIS = value;
			}
		}
		
		public FU_DKZ10_VN_Typ_3 getFU_DKZ10_VN_Typ_3()
		{
			if (fU_DKZ10_VN_Typ_3 == null) {
				throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
			}
			
			return this.fU_DKZ10_VN_Typ_3;
		}
		
		public Boolean isSetFU_DKZ10_VN_Typ_3()
		{
			return this.fU_DKZ10_VN_Typ_3 != null;
		}
		
		public void setFU_DKZ10_VN_Typ_3(FU_DKZ10_VN_Typ_3 value)
		{
			fU_DKZ10_VN_Typ_3 = value;
		}
		
		public FU_DKZ10_VN_Typ_3 FU_DKZ10_VN_Typ_3 {
			get {
				if (this.fU_DKZ10_VN_Typ_3 == null) {
					throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
				}
				
				return this.fU_DKZ10_VN_Typ_3;
			}
			set {
				this.fU_DKZ10_VN_Typ_3 = value;
			}
		}
		
		public string[] getTXTVERTR()
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			
			// Returns a copy of only the used slots. After three values are decoded into the
			// 13-slot array, the caller gets a three-element array, and changes to it do not reach
			// the field.
			String[] result = new String[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			
			return result;
		}
		
		public string getTXTVERTR(Int32 index)
		{
			if (this.tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			// Indexes are checked against the used count, not the array length: with 3 decoded
			// values, index 3 throws XBArrayException even though the array has 13 slots.
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			
			return tXTVERTR[index];
		}
		
		public Int32 getTXTVERTRLength()
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			return this._length_tXTVERTR;
		}
		
		public Boolean isSetTXTVERTR()
		{
			return this.tXTVERTR != null;
		}
		
		public void setTXTVERTR(String[] value)
		{
			// The input is copied, so the caller's array stays separate; value must be non-null
			// because its Length is read.
			tXTVERTR = new String[value.Length];
			Array.Copy(value, 0, tXTVERTR, 0, value.Length);
			this._length_tXTVERTR = value.Length;
		}
		
		public void setTXTVERTR(Int32 index, string value)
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
		/// Allocates length empty slots to be filled with the indexed setter; a length of 0 or
		/// above 13 makes encodeContent throw XBOccurrencesException.
		/// </summary>
		public void setTXTVERTR(Int32 length)
		{
			this._length_tXTVERTR = length;
			this.tXTVERTR = new String[length];
		}
		
		public string[] TXTVERTR {
			get {
				if (tXTVERTR == null) {
					throw new XBException("field tXTVERTR not set");
				}
				
				String[] result = new String[_length_tXTVERTR];
				Array.Copy(tXTVERTR, result, _length_tXTVERTR);
				
				return result;
			}
			set {
				this.tXTVERTR = value;
				this.tXTVERTR = new String[value.Length];
				Array.Copy(value, 0, tXTVERTR, 0, value.Length);
				this._length_tXTVERTR = value.Length;
			}
		}
		
		/// <summary>
		/// No attributes are declared, so these three hooks do nothing and decodeAttr returns
		/// false.
		/// </summary>
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
		}
		
		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags
			, XBContext xbContext) {
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				Boolean nextPresent;
				if (elementEmpty) {
					nextPresent = false;
				}
				else {
					nextPresent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (nextPresent) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					if (nextPresent && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VN_Typ.particleInfo[0]
						, namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// The element text is read and whitespace-collapsed before it is stored,
						// so leading, trailing and repeated inner whitespace is reduced.
						String elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						dATVON = elemText;
						
						nextPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nextPresent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}

					}
					else {
						if (nextPresent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dATVON");
					}
					if (nextPresent && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VN_Typ.particleInfo[1]
						, namespaceURI, localName)) {
						dATBIS = new XBNillableElem<string>();
						// The nil flag is read before ReadString moves the reader on. A nilled
						// DATBIS with any text fails; otherwise the collapsed text becomes
						// elemValue.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						if (dATBIS.isNilled) {
							if (elemText.Length != 0) {
								throw new XBException("nilled element contains content");
							}
						}
						else {
							elemText = XBSimpleType.whitespaceCollapse(elemText);
							dATBIS.elemValue = elemText;
						}
						
						nextPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nextPresent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}

					}
					else {
						if (nextPresent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dATBIS");
					}
					// The group is recognised by its own acceptsElem rather than by a particleInfo
					// name. nextPresent then comes from isEndContent instead of
					// moveToContentElement, and the reader's current element is taken as the next
					// candidate.
					if (nextPresent && FU_DKZ10_VN_Typ_3.acceptsElem(namespaceURI, localName)) {
						fU_DKZ10_VN_Typ_3 = new FU_DKZ10_VN_Typ_3();
						fU_DKZ10_VN_Typ_3.decode(reader, xbContext);
						nextPresent = !XMLStreamHelper.isEndContent(reader);
						if (nextPresent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}

					}
					else {
						if (nextPresent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fU_DKZ10_VN_Typ_3");
					}
					_length_tXTVERTR = 0;
					// The array is sized for the maximum of 13 occurrences; unused slots stay
					// null, and _length_tXTVERTR counts the filled ones.
					tXTVERTR = new String[13];
					if (nextPresent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_VN_Typ.particleInfo[2], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String elemText = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(elemText, xbContext);

							_length_tXTVERTR++;

							nextPresent = XMLStreamHelper.moveToContentElement(reader);
							// The loop stops at 13 items even if more TXTVERTR follow; with 14,
							// nextPresent stays true and the decodeAllContent check below rejects
							// the fourteenth.
							if (!nextPresent || _length_tXTVERTR >= 13) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// At least one TXTVERTR is required. Zero items with no more content gives
					// XBOccurrencesException; zero items followed by some other element gives
					// XBUnexpectedElementException on the next check.
					if (_length_tXTVERTR < 1 && !nextPresent) {
						throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}

					if (_length_tXTVERTR == 0 & nextPresent) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}

					// When decodeAllContent is true, any element left after the TXTVERTR run
					// fails.
					if (decodeAllContent & nextPresent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return nextPresent;
			}
			catch (XmlException ex) {
				// XmlException is wrapped as XBException, with the original kept as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// DATVON is written first and unconditionally; the checks that follow cover only
			// DATBIS, the group and TXTVERTR.
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			
			String stringVal = dATVON;
			encoder.encodeChars(stringVal);
			encoder.encodeEndElement();
			if (this.dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS becomes an empty element carrying xsi:nil="true"; otherwise
			// elemValue is written as its text.
			if (this.dATBIS.isNilled) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				stringVal = dATBIS.elemValue;
				encoder.encodeChars(stringVal);
			}
			encoder.encodeEndElement();
			if (this.fU_DKZ10_VN_Typ_3 == null) {
				throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
			}
			
			// No wrapping element is written for the group; its encode is called directly between
			// DATBIS and TXTVERTR.
			fU_DKZ10_VN_Typ_3.encode(encoder, xbContext);
			// Enforces the 1 to 13 range before any TXTVERTR is written. For example, after
			// setTXTVERTR(0) the count is 0 and XBOccurrencesException(0) is thrown, after DATVON,
			// DATBIS and the group have already been written.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
				throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
			}
			if (tXTVERTR != null) {
				for (Int32 i = 0; i < _length_tXTVERTR; i++) {
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					
					stringVal = FBString60.encode(tXTVERTR[i], xbContext);
					encoder.encodeChars(stringVal);
					encoder.encodeEndElement();
				}
			}
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			// elementEmpty is captured before the attribute loop and is the first thing
			// decodeContent reads.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()
				) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Schema-instance and xmlns attributes are skipped; all others go to decodeAttr,
				// which ignores them.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element is asserted empty, and its content is left undecoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it is not XSD_TYPE.
			if (elemDeclType != null && !FU_DKZ10_VN_Typ.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is marked xsi:nil and the content checks in
			// encodeContent are not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		
		// Static Fields.
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			"FU_DKZ10_VN_Typ");
		/// <summary>
		/// Names for DATVON, DATBIS and TXTVERTR at indexes 0, 1 and 2. The group between DATBIS
		/// and TXTVERTR has no entry because FU_DKZ10_VN_Typ_3.acceptsElem matches it.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};
		// Non-static Fields.
		protected Boolean elementEmpty;
		protected string dATVON;
		protected XBNillableElem<string> dATBIS;
		protected FU_DKZ10_VN_Typ_3 fU_DKZ10_VN_Typ_3;
		protected string[] tXTVERTR;
		/// <summary>
		/// Count of valid leading entries in tXTVERTR; the setters and decodeContent set it, and
		/// every bounds check and copy uses it.
		/// </summary>
		protected Int32 _length_tXTVERTR;
	}
}
