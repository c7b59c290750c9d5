/*
 * Binds an XML complex type whose children must appear in this order: VERTRETUNGSART, a choice
 * group held in FU_DKZ10_AB_Typ_2, a nillable DATBIS, and then 1 to 13 TXTVERTR elements. decode
 * first reads namespace declarations and attributes, then calls decodeContent, which walks the
 * children in schema order and throws when an element is missing or out of place. encode writes
 * the same children in the same order through encodeContent. The getters for required fields throw
 * XBException while the field is unset. TXTVERTR is kept as a backing array plus a separate
 * logical length, and its array getters return trimmed copies.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	public class FU_DKZ10_AB_Typ : XBComplexType
	{
		#region Attributes
		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE 
    		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FU_DKZ10_AB_Typ");

		/// <summary>
		/// decodeContent reads these by index: 0 is VERTRETUNGSART, 1 is DATBIS and 2 is TXTVERTR.
		/// The names of the choice-group elements are held in FU_DKZ10_AB_Typ_2.
		/// </summary>
		protected static object[] particleInfo = { 
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","VERTRETUNGSART"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","DATBIS"),
		   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","TXTVERTR")};

		/// <summary>
		/// Set by decode from checkEmptyElement. When it is true, decodeContent does not advance
		/// the reader and treats the content as ended, so the first required child fails with
		/// XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;

        //--------------------------------------------------------------------
        protected String vERTRETUNGSART;

        //--------------------------------------------------------------------
        protected FU_DKZ10_AB_Typ_2 fU_DKZ10_AB_Typ_2;

        //--------------------------------------------------------------------
        protected XBNillableElem<String> dATBIS;

        //--------------------------------------------------------------------
        protected String[] tXTVERTR;

        /// <remarks>
        /// Contains the number of elements of the array property {@link #getTXTVERTR}.
        /// Note: To ensure a valid array, this property must have a non-zero value.
        /// </remarks>
        protected int _length_tXTVERTR; 
        #endregion

        #region Operations

        /// <summary>
        /// Unlike the other getters, this one returns the field without checking whether it is set,
        /// so it returns null before a value is assigned.
        /// </summary>
        public String getVERTRETUNGSART() 
		{
			return vERTRETUNGSART;
		}
		
		public void setVERTRETUNGSART(String value) 
		{
			vERTRETUNGSART = value;
		}

		#region VERTRETUNGSART Property
		public String VERTRETUNGSART 
		{
			get 
			{
				return vERTRETUNGSART;
			}
			set 
			{
				vERTRETUNGSART = value;
			}
		}
		#endregion

        /// <summary>
        /// Throws rather than returning null; call isSetFU_DKZ10_AB_Typ_2 first when the choice may
        /// be absent.
        /// </summary>
        public FU_DKZ10_AB_Typ_2 getFU_DKZ10_AB_Typ_2() 
		{
			if (fU_DKZ10_AB_Typ_2 == null) {
				throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
			}
			return fU_DKZ10_AB_Typ_2;
		}
		
		public bool isSetFU_DKZ10_AB_Typ_2() 
		{
			return fU_DKZ10_AB_Typ_2 != null;
		}
		
		public void setFU_DKZ10_AB_Typ_2(FU_DKZ10_AB_Typ_2 value) 
		{
			fU_DKZ10_AB_Typ_2 = value;
		}

		#region FU_DKZ10_AB_Typ_2 Property
		public FU_DKZ10_AB_Typ_2 FU_DKZ10_AB_Typ_2 
		{
			get 
			{
				if (fU_DKZ10_AB_Typ_2 == null) {
					throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
				}
				return fU_DKZ10_AB_Typ_2;
			}
			set 
			{
				fU_DKZ10_AB_Typ_2 = value;
			}
		}
		#endregion
		/// <summary>
		/// Returns the wrapper itself; check isNilled before reading elemValue, because a nilled
		/// DATBIS carries no value.
		/// </summary>
		public XBNillableElem<String> getDATBIS() 
		{
			if (dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}
		
		public bool isSetDATBIS() 
		{
			return dATBIS != null;
		}
		
		public void setDATBIS(XBNillableElem<String> value) 
		{
			dATBIS = value;
		}

		#region DATBIS Property
		public XBNillableElem<String> DATBIS 
		{
			get 
			{
				if (dATBIS == null) {
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set 
			{
				dATBIS = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Copies only the first _length_tXTVERTR slots, so callers cannot change the stored array
		/// and unused capacity is trimmed. For example, after decoding 2 TXTVERTR elements the
		/// backing array has 13 slots but this returns an array of length 2.
		/// </summary>
		public String[] getTXTVERTR() 
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}

			String[] _tXTVERTR_copy = new String[_length_tXTVERTR];
			System.Array.Copy(tXTVERTR, _tXTVERTR_copy, _length_tXTVERTR);
			return _tXTVERTR_copy;
		}
		
		public String getTXTVERTR(int index) 
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			// The index is checked against the logical count, not the backing array, so the unused
			// decode slots stay unreachable.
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

			// This is the logical count, which can be smaller than the backing array after
			// decoding.
			return _length_tXTVERTR;
		}
		
		public bool isSetTXTVERTR() 
		{
			return tXTVERTR != null;
		}
		
		/// <summary>
		/// Copies the input, so later changes to the caller's array do not reach this object; the
		/// count becomes value.Length.
		/// </summary>
		public void setTXTVERTR(String[] value) 
		{
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}
		
		/// <summary>
		/// Only replaces an existing slot; the array must first be sized by setTXTVERTR(int) or
		/// setTXTVERTR(String[]).
		/// </summary>
		public void setTXTVERTR(
			int index, String value)
		{
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}

			tXTVERTR[index] = value;
		}

		/// <remarks>
		/// This setter method initializes the length of the variable length array 
		/// while simultaneously allocating memory for it.
		/// The array can then be populated using any of the setter methods:
		/// {@link #setTXTVERTR(String[])}, {@link #setTXTVERTR(int, String)} 
		/// </remarks>
		public void setTXTVERTR(int length) 
		{
			// The length is not checked here, and the new slots start as null. encodeContent later
			// rejects counts outside 1..13.
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}

		#region TXTVERTR Property
		public String[] TXTVERTR 
		{
			get 
			{
				if (tXTVERTR == null) {
					throw new XBException("field tXTVERTR not set");
				}

				String[] _tXTVERTR_copy = new String[_length_tXTVERTR];
				System.Array.Copy(tXTVERTR, _tXTVERTR_copy, _length_tXTVERTR);
				return _tXTVERTR_copy;
			}
			set 
			{
				tXTVERTR = value;
				tXTVERTR = new String[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}
		#endregion

		#region Marshalling Methods
		/// <summary>
		/// The type has no attributes: validateAttrs checks nothing, decodeAttr returns false for
		/// every attribute and encodeAttrs writes nothing. The methods are virtual, so a derived
		/// type can add attribute handling.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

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

		/// <summary>
		/// Each step checks bMoreContent and the current element name, and throws
		/// XBUnexpectedElementException for a wrong element or XBOccurrencesException when the
		/// content has ended early. Returns whether content remains after the last TXTVERTR.
		/// </summary>
		protected virtual bool decodeContent(
			XmlTextReader reader, 
			XBContext xbContext,
			bool decodeAllContent)
		{
			try 
			{
				bool bMoreContent;
				// An empty element has no children, so the reader must not be advanced past its
				// end into content that follows it.
				if (elementEmpty) {
					bMoreContent = false;
				}
				else {
					bMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}

				string elemName = null;
				string elemNs = null;
				if (bMoreContent) {
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
				}


				if (bMoreContent && XBQualifiedName.namesMatch(
					((XBQualifiedName)(particleInfo[0])), elemNs, elemName)) { 
				//--- VERTRETUNGSART
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString consumes the element's text, so moveToContentElement is needed to
					// reach the next child.
					string vERTRETUNGSARTString = reader.ReadString();
					
					this.vERTRETUNGSART = FBGross1.decode(vERTRETUNGSARTString, xbContext);


					bMoreContent = 
					XMLStreamHelper.moveToContentElement(reader);
					if (bMoreContent) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					} // if bMoreContent .. elemName
				} 
				else {
					if (bMoreContent) {
						throw new XBUnexpectedElementException(
							elemNs, elemName);
					}
					else 
						throw new XBOccurrencesException(0);
				} // if bMoreContent and expected element vERTRETUNGSART


				// FU_DKZ10_AB_Typ_2.decode advances the reader itself, so only isEndContent is
				// checked here instead of calling moveToContentElement.
				if (bMoreContent && 
					FU_DKZ10_AB_Typ_2.acceptsElem(elemNs, elemName)) {
					this.fU_DKZ10_AB_Typ_2 = new FU_DKZ10_AB_Typ_2();
					this.fU_DKZ10_AB_Typ_2.decode(reader, xbContext);


					bMoreContent = !XMLStreamHelper.isEndContent(reader);
					if (bMoreContent) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					} // if bMoreContent .. elemName
				} 
				else {
					if (bMoreContent) {
						throw new XBUnexpectedElementException(
							elemNs, elemName);
					}
					else 
						throw new XBOccurrencesException(
							0, "fU_DKZ10_AB_Typ_2");
				} // if bMoreContent and expected element fU_DKZ10_AB_Typ_2


				if (bMoreContent && XBQualifiedName.namesMatch(
					((XBQualifiedName)(particleInfo[1])), elemNs, elemName)) { 
				//--- DATBIS
					this.dATBIS = new XBNillableElem<String>();
					// The nil flag is read before ReadString, while the reader is still on the
					// DATBIS start tag.
					this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);

					xbContext.decodeSchemaLocationAttrs(reader);
					string dATBISString = reader.ReadString();
					
					if (dATBIS.isNilled) {
						// A nilled DATBIS may be empty, but any text in it is rejected.
						if (dATBISString.Length != 0) {
							throw new XBException(
							"nilled element contains content");
						}
					}
					else {
						// The value is only whitespace-collapsed; no format check is made before
						// it is stored as a string.
						dATBISString = XBSimpleType.whitespaceCollapse(
							dATBISString);
						dATBIS.elemValue = dATBISString;
					} // if dATBIS is nilled .. else


					bMoreContent = 
					XMLStreamHelper.moveToContentElement(reader);
					if (bMoreContent) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					} // if bMoreContent .. elemName
				} 
				else {
					if (bMoreContent) {
						throw new XBUnexpectedElementException(
							elemNs, elemName);
					}
					else 
						throw new XBOccurrencesException(
							0, "dATBIS");
				} // if bMoreContent and expected element dATBIS


				// A 13-slot buffer is allocated up front, and the loop stops when it is full. With
				// 14 TXTVERTR elements, the loop exits with the 14th as the current element and
				// bMoreContent true. When decodeAllContent is set, that element then triggers
				// XBUnexpectedElementException below.
				_length_tXTVERTR = 0;
				tXTVERTR = new String[13]; 
				if (bMoreContent) {
					while (XBQualifiedName.namesMatch(
						((XBQualifiedName)(particleInfo[2])), elemNs, elemName)) 
					{ // loop on TXTVERTR
						xbContext.decodeSchemaLocationAttrs(reader);
						string tXTVERTRString = reader.ReadString();
						
						tXTVERTR[_length_tXTVERTR] = FBString60.decode(tXTVERTRString, xbContext);
						++_length_tXTVERTR;

						bMoreContent =
						XMLStreamHelper.moveToContentElement(reader);
						if (bMoreContent) {
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}

						if (!bMoreContent || _length_tXTVERTR >= 13)
							break;

					} // loop on TXTVERTR
					
				} // if (bMoreContent)

				// When no TXTVERTR was read, ended content gives an occurrences error, while a
				// different element still present is reported by name as unexpected.
				if (_length_tXTVERTR < 1 && ! bMoreContent ) 
					throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");

				if (_length_tXTVERTR == 0 && bMoreContent) 
					throw new XBUnexpectedElementException(
						elemNs, elemName);


				// When decodeAllContent is false, leftover content is not an error; it is left to
				// the caller and signalled by returning true.
				if (decodeAllContent && bMoreContent) {
					throw new XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
				}

				return bMoreContent;
			}
			catch (XmlException ex) 
			{
				// Callers see only XBException; the message carries the full ToString of the
				// XmlException.
				throw new XBException(ex.ToString(), ex);
			}

		}

		/// <summary>
		/// Required fields are checked here rather than when set, so an incomplete object fails
		/// only during encoding, after earlier elements may already have been written.
		/// </summary>
		protected virtual void encodeContent(
			XBXmlEncoder encoder,
			XBContext xbContext)
		{
			encoder.encodeStartElement("VERTRETUNGSART",
				_FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);

			string vERTRETUNGSARTString = 
					FBGross1.encode(this.vERTRETUNGSART, xbContext);
					encoder.encodeChars(vERTRETUNGSARTString);


			encoder.encodeEndElement();

			if (fU_DKZ10_AB_Typ_2 == null) {
				throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
			}
			fU_DKZ10_AB_Typ_2.encode(encoder, xbContext);


			if (dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS",
				_FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);

			// A nilled DATBIS is written as an empty element with xsi:nil="true". Otherwise
			// elemValue is written exactly as stored, without a simple-type encoder.
			if (dATBIS.isNilled) {
				encoder.encodeAttr("nil", 
								"http://www.w3.org/2001/XMLSchema-instance",
								"xsi", "true");
			}
			else {
				vERTRETUNGSARTString = dATBIS.elemValue;
				encoder.encodeChars(vERTRETUNGSARTString);
			}

			encoder.encodeEndElement();

			// Mirrors the decode limits. For example, setTXTVERTR(0) or setTXTVERTR(20) succeeds
			// at set time but fails here.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
				throw new XBOccurrencesException(
				tXTVERTR == null ? 0 : _length_tXTVERTR);
			}

			if (tXTVERTR != null) {
				for (int i = 0; i < _length_tXTVERTR; i++) { // loop on TXTVERTR
					encoder.encodeStartElement("TXTVERTR",
						_FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);

					vERTRETUNGSARTString = 
						FBString60.encode(tXTVERTR[i], xbContext);
					encoder.encodeChars(vERTRETUNGSARTString);


					encoder.encodeEndElement();
				} // loop on TXTVERTR
			}

		}

		/// <summary>
		/// Namespaces, the empty check and attributes are handled before content. When isNilled is
		/// true, the element must be empty and no content is decoded, so the required fields stay
		/// unset.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader, 
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool isAttr = reader.MoveToFirstAttribute();
			while (isAttr) {
				string attrText = reader.Value;
				string attrNs   = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Namespace declarations and xsi attributes are not passed to decodeAttr, so only
				// ordinary attributes reach it.
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
				}
				isAttr = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, /* decodeAllContent = */ true);
		}

		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);

			// xsi:type is added only when an element type is declared and differs from this type;
			// a null elemDeclType writes none.
			if (elemDeclType != null && 
				! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// ignoreContent writes xsi:nil in place of the children, so the required-field checks
			// in encodeContent are skipped.
			if (ignoreContent) {
				encoder.encodeAttr("nil", 
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
		#endregion
		#endregion
	}
}
