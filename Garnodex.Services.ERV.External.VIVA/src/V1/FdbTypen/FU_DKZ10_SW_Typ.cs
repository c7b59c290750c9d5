/*
 * Holds one FU_DKZ10_SW_Typ element and converts it to and from XML with the xbinder runtime.
 * decodeContent reads four parts in fixed order: a content group handed to FU_DKZ10_SW_Typ_1, a
 * nillable DATBIS text, a VSBEIDE text passed through FBGross1, and one to thirteen TXTVERTR texts
 * passed through FBString60. encodeContent writes them back in the same order with the matching
 * encode calls. TXTVERTR lives in an array whose used part is counted by _length_tXTVERTR. The
 * array accessors copy in and out, so arrays passed in or returned are copies.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

    public class FU_DKZ10_SW_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode from checkEmptyElement; when it is true, decodeContent sees no children
        /// and fails because the leading group is required.
        /// </summary>
        protected bool elementEmpty;
        protected FU_DKZ10_SW_Typ_1 fU_DKZ10_SW_Typ_1;
        /// <summary>
        /// Required, but may be nil: isNilled marks an xsi:nil element, and otherwise elemValue
        /// holds the whitespace-collapsed text.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        /// <summary>
        /// Required on decode, yet unlike the other fields its accessors have no set check and
        /// return null when it is unset.
        /// </summary>
        protected string vSBEIDE;
        /// <summary>
        /// Only the first _length_tXTVERTR slots are meaningful. Decode allocates 13 slots, so
        /// after reading 3 items, slots 3 to 12 are null.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Count of used TXTVERTR slots; every accessor and encodeContent bound by this count
        /// rather than by the array length.
        /// </summary>
        protected int _length_tXTVERTR;

        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
                                "FU_DKZ10_SW_Typ");

        /// <summary>
        /// Throws XBException when the group is unset instead of returning null; check
        /// isSetFU_DKZ10_SW_Typ_1 first.
        /// </summary>
        public FU_DKZ10_SW_Typ_1 getFU_DKZ10_SW_Typ_1()
        {
            if (this.fU_DKZ10_SW_Typ_1 == null) 
                throw new XBException("field fU_DKZ10_SW_Typ_1 not set");

            return this.fU_DKZ10_SW_Typ_1;
        }

        public Boolean isSetFU_DKZ10_SW_Typ_1()
        {
            return this.fU_DKZ10_SW_Typ_1 != null;
        }

        public void setFU_DKZ10_SW_Typ_1(FU_DKZ10_SW_Typ_1 value)
        {
            this.fU_DKZ10_SW_Typ_1 = value;
        }

        public FU_DKZ10_SW_Typ_1 FU_DKZ10_SW_Typ_1
        {
            get 
            {
                if (this.fU_DKZ10_SW_Typ_1 == null) 
                    throw new XBException("field fU_DKZ10_SW_Typ_1 not set");

                return this.fU_DKZ10_SW_Typ_1;
            }
            set { this.fU_DKZ10_SW_Typ_1 = value; }
        }

        /// <summary>
        /// Throws when DATBIS is unset; a nil DATBIS is still set, with isNilled true.
        /// </summary>
        public XBNillableElem<string> getDATBIS()
        {
            if ((object)this.dATBIS == null) 
                throw new XBException("field dATBIS not set");

            return this.dATBIS;
        }

        public Boolean isSetDATBIS()
        {
            return (object)this.dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value)
        {
            this.dATBIS = value;
        }

        public XBNillableElem<string> DATBIS
        {
            get 
            {
                if ((object)this.dATBIS == null) 
                    throw new XBException("field dATBIS not set");

                return this.dATBIS;
            }
            set { this.dATBIS = value; }
        }

        public string getVSBEIDE()
        {
            return this.vSBEIDE;
        }

        public void setVSBEIDE(string value)
        {
            this.vSBEIDE = value;
        }

        public string VSBEIDE
        {
            get 
            {
                return this.vSBEIDE;
            }
            set { this.vSBEIDE = value; }
        }

        /// <summary>
        /// Returns a copy trimmed to the used count, so changing it does not alter this object.
        /// After decoding 3 items, it returns a 3-element array, not 13.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (this.tXTVERTR == null) 
                throw new XBException("field tXTVERTR not set");

            String[] newArr = new String[this._length_tXTVERTR];
            System.Array.Copy(this.tXTVERTR, newArr, this._length_tXTVERTR);
            return newArr;
        }

        /// <summary>
        /// Bounded only by the used count: after decoding 3 items, index 3 throws XBArrayException
        /// even though the array has 13 slots.
        /// </summary>
        public string getTXTVERTR(int index)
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

        public Boolean isSetTXTVERTR()
        {
            return this.tXTVERTR != null;
        }

        /// <summary>
        /// Copies the input, so later changes to the caller's array do not reach this object. The
        /// count becomes value.Length, and encodeContent later rejects a count of 0 or one above
        /// 13.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            this.tXTVERTR = new String[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            
            this._length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Replaces one existing item and cannot grow the list, so allocate first with
        /// setTXTVERTR(int) or setTXTVERTR(string[]).
        /// </summary>
        public void setTXTVERTR(int index, String value)
        {
            if (this.tXTVERTR == null) 
                throw new XBException("field tXTVERTR not set");

            if (index >= this._length_tXTVERTR) 
                throw new XBArrayException(index);

            this.tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length slots, all null, and counts them all as used; fill them through
        /// setTXTVERTR(index, value) before encoding.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new String[length];
        }

        /// <summary>
        /// Follows the same copying rules as getTXTVERTR and setTXTVERTR(string[]): the getter
        /// returns a trimmed copy and the setter stores a copy of the value.
        /// </summary>
        public string[] TXTVERTR
        {
            get 
            {
                if (this.tXTVERTR == null) 
                    throw new XBException("field tXTVERTR not set");

                String[] newArr = new String[this._length_tXTVERTR];
                System.Array.Copy(this.tXTVERTR, newArr, this._length_tXTVERTR);
                return newArr;
            }
            set
            {
                this.tXTVERTR = value;
                this.tXTVERTR = new String[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                
                this._length_tXTVERTR = value.Length;
            }
        }

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
        }
		
		/// <summary>
		/// Accepts no attributes: decode passes here every attribute outside the xsi and xmlns
		/// namespaces and ignores the false result.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
            return false;
        }
		
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Reads the four parts in schema order and returns whether another sibling element
		/// follows; with decodeAllContent true, such a leftover throws instead. Example: group,
		/// DATBIS, VSBEIDE and two TXTVERTR fill every field, set _length_tXTVERTR to 2, and return
		/// false.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
            try
            {
                bool hasMoreContent;

                if (elementEmpty)
                    hasMoreContent = false;
                else
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);

                if (hasMoreContent)
                {
                    String newLocalName = null;
                    String newNamespaceURI = null;

					newLocalName = reader.LocalName;
					newNamespaceURI = reader.NamespaceURI;                

                    // The first part is a group rather than a single named element, so
                    // FU_DKZ10_SW_Typ_1.acceptsElem decides acceptance instead of particleInfo.
                    if (hasMoreContent && FU_DKZ10_SW_Typ_1.acceptsElem(newNamespaceURI, newLocalName))
                    {
                        this.fU_DKZ10_SW_Typ_1 = new FU_DKZ10_SW_Typ_1();
						this.fU_DKZ10_SW_Typ_1.decode (reader, xbContext);
							
						// After the group decode, further content is detected with isEndContent on
						// the reader, not by moving to the next element as the other parts do.
						hasMoreContent = !XMLStreamHelper.isEndContent(reader);
						if (hasMoreContent)
						{
							newLocalName = reader.LocalName;
							newNamespaceURI = reader.NamespaceURI;                
						}
                    }
                    else
                    {
                        if (hasMoreContent)
                            throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                        else
                            throw new XBOccurrencesException(0, "fU_DKZ10_SW_Typ_1");
                    }

                    
                    if (hasMoreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName)FU_DKZ10_SW_Typ.particleInfo[0],
                            newNamespaceURI,
                            newLocalName))
                    {
                        this.dATBIS = new XBNillableElem<string>();

                        // The xsi:nil flag is read before ReadString consumes the element's text.
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                                        
                        String tmpStrVal = reader.ReadString();

                        if (this.dATBIS.isNilled)
                        {
                            // A nil DATBIS must be empty, so any text returned for it makes
                            // decoding fail.
                            if (tmpStrVal.Length > 0)
                                throw new XBException("nilled element contains content");
                        }
                        else
                        {
                            // Collapse XML whitespace, so "  a   b  " is stored as "a b".
                            tmpStrVal = XBSimpleType.whitespaceCollapse(tmpStrVal);
                            this.dATBIS.elemValue = tmpStrVal;
                        }
                        
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent)
                        {
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasMoreContent)
                            throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                        else
                            throw new XBOccurrencesException(0, "dATBIS");
                    }

                    
                    if (hasMoreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName)FU_DKZ10_SW_Typ.particleInfo[1],
                            newNamespaceURI,
                            newLocalName))
                    {
                      xbContext.decodeSchemaLocationAttrs(reader);
                      String CONV_VSBEIDE = reader.ReadString();
                      // Stores the value as returned by FBGross1.decode rather than the raw text;
                      // encodeContent applies FBGross1.encode on the way out.
                      this.vSBEIDE = FBGross1.decode(CONV_VSBEIDE, xbContext);
  
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent)
                        {
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasMoreContent)
                            throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                        else
                            throw new XBOccurrencesException(0, "vSBEIDE");
                    }

                    
                    // Reset the count and allocate the maximum of 13 slots up front, so each
                    // decode starts with an empty list.
                    this._length_tXTVERTR = 0;
                    this.tXTVERTR = new String[13];

                    if (hasMoreContent)
                    {
                        // Reads consecutive TXTVERTR elements. The break at 13 keeps writes inside
                        // the array. A fourteenth TXTVERTR stays on the reader, where it counts as
                        // unexpected content when decodeAllContent is true.
                        for (;XBQualifiedName.namesMatch(
                            (XBQualifiedName)FU_DKZ10_SW_Typ.particleInfo[2],
                            newNamespaceURI,
                            newLocalName);)
                        {
                          xbContext.decodeSchemaLocationAttrs(reader);
                          String CONV_TXTVERTR = reader.ReadString();
                          this.tXTVERTR[this._length_tXTVERTR] = FBString60.decode(CONV_TXTVERTR, xbContext);
    
                            this._length_tXTVERTR++; 
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader); 
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                            
                            if (!hasMoreContent || this._length_tXTVERTR >= 13)
                                break;
                        }
                    }

                    // At least one TXTVERTR is required. With none and nothing following,
                    // XBOccurrencesException is thrown; with none and some other element
                    // following, XBUnexpectedElementException names that element.
                    if (this._length_tXTVERTR < 1 && !hasMoreContent)
                        throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");

                    if (this._length_tXTVERTR == 0 && hasMoreContent)
                        throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                    
                    if (decodeAllContent && hasMoreContent)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                return (hasMoreContent);
            }
            catch (System.Xml.XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
		
		/// <summary>
		/// Writes the group, DATBIS, VSBEIDE and TXTVERTR in decode order. Each required check runs
		/// just before its part, so a failure can leave earlier parts already written to the
		/// encoder.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
            if (this.fU_DKZ10_SW_Typ_1 == null) 
                throw new XBException("field fU_DKZ10_SW_Typ_1 not set");

            this.fU_DKZ10_SW_Typ_1.encode(encoder, xbContext);
            if ((object)this.dATBIS == null) 
                throw new XBException("field dATBIS not set");

            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nil DATBIS is written as an empty element with xsi:nil="true", and its elemValue
            // is ignored.
            if (this.dATBIS.isNilled)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
            {
                String tmpStrVal = this.dATBIS.elemValue;
                encoder.encodeChars(tmpStrVal);
            }
            encoder.encodeEndElement();

            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String CONV_VSBEIDE = FBGross1.encode(this.vSBEIDE, xbContext);
            encoder.encodeChars(CONV_VSBEIDE);
            encoder.encodeEndElement();

            // The used count must lie between 1 and 13, matching the decode limits; for example,
            // 14 items set through setTXTVERTR(string[]) throw here.
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
                 throw new XBOccurrencesException((this.tXTVERTR == null ? 0 : this._length_tXTVERTR));
            if (this.tXTVERTR != null)
            {
                for (int i = 0; i < this._length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String CONV_TXTVERTR = FBString60.encode(this.tXTVERTR[i], xbContext);
                    encoder.encodeChars(CONV_TXTVERTR);
                    encoder.encodeEndElement();
                }

            }
        }

		/// <summary>
		/// decodeContent reads these by position: 0 is DATBIS, 1 is VSBEIDE and 2 is TXTVERTR. The
		/// leading group has no entry because acceptsElem matches it.
		/// </summary>
		protected static object[] particleInfo = {
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};	
				
		/// <summary>
		/// Namespaces and the empty-element flag are captured before the attribute loop moves the
		/// reader, and content is decoded last. A nilled element must be empty and leaves every
		/// field unchanged; hasDefault is not used.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {               
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	        
	        for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute())
	        {
                String attrText = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

		     	if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
		     	 && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					this.decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
	        }
	        
			validateAttrs(null);
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }
        		
		/// <summary>
		/// When elemDeclType names a different type, xsi:type is written. ignoreContent writes
		/// xsi:nil="true" instead of children and skips every required-field check in
		/// encodeContent.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces (encoder);

			if ((elemDeclType != null) 
			&& (!XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);
		
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}	
    }

}
