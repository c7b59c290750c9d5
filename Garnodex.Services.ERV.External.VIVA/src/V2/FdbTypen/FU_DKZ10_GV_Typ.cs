using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Class for FU_DKZ10_GV_Typ complex type.
    /// </summary>
    public class FU_DKZ10_GV_Typ : XBComplexType {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GV_Typ");

        protected bool elementEmpty;
        protected string dATVON;
        /// <summary>
        /// Null means DATBIS was never set; a non-null wrapper may still be nilled, which is
        /// written as xsi:nil.
        /// </summary>
        protected XBNillableElem<String> dATBIS;
        /// <summary>
        /// Choice group that holds either BEZPNR or BEZPNRneu; it is required on encode.
        /// </summary>
        protected FU_DKZ10_GV_Typ_3 fU_DKZ10_GV_Typ_3;
        /// <summary>
        /// The array may be longer than the count of used slots; _length_tXTVERTR gives the number
        /// of valid entries.
        /// </summary>
        protected String[] tXTVERTR;
        /// <summary>
        /// Decode allocates 13 slots and counts the filled ones here, so readers must not use
        /// tXTVERTR.Length.
        /// </summary>
        protected int _length_tXTVERTR;


        protected static Object [] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
        };


        public String getDATVON () {
            return this.dATVON;
        }

        public void setDATVON (String value) {
            // DATVON is not checked for null here; encode writes whatever value it holds.
            this.dATVON = value;
        }

        /// <summary>
        /// Property "DATVON":
        /// </summary>
        public String DATVON {
            get {
                return this.dATVON;
            }
            set {
                this.dATVON = value;
            }
        }



        public XBNillableElem<String> getDATBIS () {
            // Unlike DATVON, DATBIS has a set flag, and reading it before it is set throws.
            if (dATBIS == null)
                throw new XBException ("field dATBIS not set");
            return this.dATBIS;
        }

        public bool isSetDATBIS () {
            return (dATBIS != null);
        }

        public void setDATBIS (XBNillableElem<String> value) {
            this.dATBIS = value;
        }

        /// <summary>
        /// Property "DATBIS":
        /// </summary>
        public XBNillableElem<String> DATBIS {
            get {
                if (dATBIS == null)
                    throw new XBException ("field dATBIS not set");
                return this.dATBIS;
            }
            set {
                this.dATBIS = value;
            }
        }



        public FU_DKZ10_GV_Typ_3 getFU_DKZ10_GV_Typ_3 () {
            if (fU_DKZ10_GV_Typ_3 == null)
                throw new XBException ("field fU_DKZ10_GV_Typ_3 not set");
            return this.fU_DKZ10_GV_Typ_3;
        }

        public bool isSetFU_DKZ10_GV_Typ_3 () {
            return (fU_DKZ10_GV_Typ_3 != null);
        }

        public void setFU_DKZ10_GV_Typ_3 (FU_DKZ10_GV_Typ_3 value) {
            this.fU_DKZ10_GV_Typ_3 = value;
        }

        /// <summary>
        /// Property "FU_DKZ10_GV_Typ_3":
        /// </summary>
        public FU_DKZ10_GV_Typ_3 FU_DKZ10_GV_Typ_3 {
            get {
                if (fU_DKZ10_GV_Typ_3 == null)
                    throw new XBException ("field fU_DKZ10_GV_Typ_3 not set");
                return this.fU_DKZ10_GV_Typ_3;
            }
            set {
                this.fU_DKZ10_GV_Typ_3 = value;
            }
        }



        //--------------------------------
        // tXTVERTR related methods
        //--------------------------------

        public string[] getTXTVERTR () {
            if (tXTVERTR == null)
                throw new XBException ("field tXTVERTR not set");
            // Returns a copy trimmed to the used count, so changes to the result do not reach this
            // object.
            string[] items = new string[_length_tXTVERTR];
            Array.Copy (tXTVERTR, items, _length_tXTVERTR);
            return items;
        }

        public String getTXTVERTR (int index) {
            if (tXTVERTR == null)
                throw new XBException ("field tXTVERTR not set");
            // Only the upper bound is checked; a negative index reaches the array access below.
            if (index >= _length_tXTVERTR)
                throw new XBArrayException (index);
            return this.tXTVERTR [index];
        }

        public int getTXTVERTRLength () {
            if (tXTVERTR == null)
                throw new XBException ("field tXTVERTR not set");
            return _length_tXTVERTR;
        }


        public bool isSetTXTVERTR () {
            return (tXTVERTR != null);
        }

        /// <summary>
        /// Copies the input, so later changes to the caller's array do not affect this object.
        /// </summary>
        public void setTXTVERTR (string[] value) {    
            tXTVERTR = new string [value.Length];
            value.CopyTo (tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        public void setTXTVERTR (int index, String value) {
            if (tXTVERTR == null)
                throw new XBException ("field tXTVERTR not set");
            if (index >= _length_tXTVERTR)
                throw new XBArrayException (index);
            this.tXTVERTR [index] = value;
        }

        /// <summary>
        /// Allocates length empty slots that count as used, so encode writes them as they are
        /// unless each is set.
        /// </summary>
        public void setTXTVERTR (int length) {
            _length_tXTVERTR = length;
            tXTVERTR = new string [length];
        }


        /// <summary>
        /// Property "TXTVERTR":
        /// </summary>
        public string[] TXTVERTR {
            get {
                if (tXTVERTR == null)
                    throw new XBException ("field tXTVERTR not set");
                string[] items = new string[_length_tXTVERTR];
                Array.Copy (tXTVERTR, items, _length_tXTVERTR);
                return items;
            }
            set {    
                // This assignment is replaced straight away by the copy on the next line.
                this.tXTVERTR = value;
                tXTVERTR = new string [value.Length];
                value.CopyTo (tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }


        //--------------------------------
        // XML Attribute decoding
        //--------------------------------
        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr 
            (string name, string ns, string prefix, string text, 
            bool[] _attrPresenceFlags, XBContext xbContext) {

            // Returning false means every attribute other than xsi and xmlns is ignored.
            return false;   // Don't call base.decodeAttr(...)
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        }



        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, 
          bool decodeAllContent) {

            try {
                bool hasContent;
                // For a self-closing element the reader is not moved, so the missing-content path
                // below throws.
                if (elementEmpty) {
                    hasContent = false;
                } else {
                   hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasContent) {

                    string elemLocalName = null; // for Matching only
                    string elemNs = null;  // for Matching only

                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;

                    // Parse component "DATVON" with min=1, max=1
                    if (hasContent && XBQualifiedName.namesMatch 
                        (particleInfo [0 ] as XBQualifiedName,  elemNs, elemLocalName)) {

                        // Handle schemaLocation attrs
                        xbContext.decodeSchemaLocationAttrs (reader);

                        // Reading stops at the end tag; the next call moves to the following
                        // sibling element.
                        string dATVON_String = reader.ReadString ();
                        // CollapseWhiteSpace semantics for elements of simple types with
                        // base types other than string or anySimpleType

                        dATVON_String = XBSimpleType.whitespaceCollapse (dATVON_String);
                        this.dATVON = dATVON_String;

                        // Advance to the next element
                        hasContent = XMLStreamHelper.moveToContentElement (reader);
                        // Only call matching methods if hasContent
                        if( hasContent ) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The component did not have the required min occurrences and
                        // the child element was not encountered because it would cause
                        // a schema validity error by being out of order.
                        if( hasContent )
                            throw new XBUnexpectedElementException (elemNs, elemLocalName);
                        throw new XBOccurrencesException (0, "dATVON");
                    }

                    // Parse component "DATBIS" with min=1, max=1
                    if (hasContent && XBQualifiedName.namesMatch 
                        (particleInfo [1 ] as XBQualifiedName,  elemNs, elemLocalName)) {

                        // The wrapper is created before the nil check so that isSetDATBIS stays
                        // true even for a nilled DATBIS.
                        dATBIS = new XBNillableElem<String> ();

                        // Handle the nil attribute
                        dATBIS.isNilled =
                            XMLStreamHelper.isElementNilled (reader);

                        // Handle schemaLocation attrs
                        xbContext.decodeSchemaLocationAttrs (reader);

                        {
                            string dATBIS_String = reader.ReadString ();

                            if (dATBIS.isNilled) {
                                // A nilled DATBIS must be empty; any text is rejected and
                                // elemValue stays unset.
                                if (dATBIS_String.Length != 0)
                                    throw new XBException ("nilled element contains content");
                            }
                            else {
                                // CollapseWhiteSpace semantics for elements of simple types with
                                // base types other than string or anySimpleType

                                dATBIS_String = XBSimpleType.whitespaceCollapse (dATBIS_String);
                                dATBIS.elemValue = dATBIS_String;

                            }
                        }

                        // Advance to the next element
                        hasContent = XMLStreamHelper.moveToContentElement (reader);
                        // Only call matching methods if hasContent
                        if( hasContent ) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The component did not have the required min occurrences and
                        // the child element was not encountered because it would cause
                        // a schema validity error by being out of order.
                        if( hasContent )
                            throw new XBUnexpectedElementException (elemNs, elemLocalName);
                        throw new XBOccurrencesException (0, "dATBIS");
                    }

                    // Parse component "fU_DKZ10_GV_Typ_3" with min=1, max=1 
                    if (hasContent && FU_DKZ10_GV_Typ_3.acceptsElem (elemNs, elemLocalName)) {

                        // Only acceptsElem is used to check the element, because the choice has no
                        // wrapper element of its own.
                        fU_DKZ10_GV_Typ_3 = new FU_DKZ10_GV_Typ_3();
                        // The nested decode already advances the reader, so here only the end of
                        // content is checked instead of moving again.
                        fU_DKZ10_GV_Typ_3.decode (reader, xbContext);
                        // Don't advance to the next element (nested component)
                        hasContent = !XMLStreamHelper.isEndContent(reader);
                        // Only call matching methods if hasContent
                        if( hasContent ) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    else {
                        // The component did not have the required min occurrences and
                        // the child element was not encountered because it would cause
                        // a schema validity error by being out of order.
                        if( hasContent )
                            throw new XBUnexpectedElementException (elemNs, elemLocalName);
                        throw new XBOccurrencesException (0, "fU_DKZ10_GV_Typ_3");
                    }

                    // Parse component "TXTVERTR" with min=1, max=13
                    tXTVERTR = new String [13];
                    _length_tXTVERTR = 0;
                    if (hasContent) {
                        while (hasContent &&
                            XBQualifiedName.namesMatch (particleInfo [2 ] as XBQualifiedName,
                                elemNs, elemLocalName)) {

                            // Handle schemaLocation attrs
                            xbContext.decodeSchemaLocationAttrs (reader);

                            string tXTVERTR_String = reader.ReadString ();

                            // Each line is checked as an FBString60 value before it is stored.
                            this.tXTVERTR [_length_tXTVERTR] = FBString60.decode (tXTVERTR_String, xbContext);
                            _length_tXTVERTR++;
                            hasContent = XMLStreamHelper.moveToContentElement (reader);
                            // Only call matching methods if hasContent
                            if( hasContent ) {
                                elemLocalName = reader.LocalName;
                                elemNs = reader.NamespaceURI;
                            }
                            // Break when the maximum occurrences are reached
                            if (_length_tXTVERTR >= 13)
                                break;
                        }
                    }
                        
                    // We never passed the min occurrence threshold and we ran out of content.
                    if (_length_tXTVERTR < 1  && !hasContent) 
                        throw new XBOccurrencesException( _length_tXTVERTR, "tXTVERTR");
                    // Some other element where the first TXTVERTR should be is reported as
                    // unexpected.
                    if( _length_tXTVERTR == 0 && hasContent ) {
                        throw new XBUnexpectedElementException (elemNs, elemLocalName);
                    }                    

                    // Any element left over after the sequence is an error when this type is the
                    // final level of content.
                    if (decodeAllContent  && hasContent)
                        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
                else {
                    // An empty FU_DKZ10_GV_Typ element is an error because DATVON is required.
                    throw new XBOccurrencesException (0);
                }

                return hasContent;
            }
            catch (XmlException ex) {
                throw new XBException (ex.ToString(), ex);
            }

        }


        /// <summary>
        /// Children are written in schema order: DATVON, DATBIS, the choice, then 1 to 13 TXTVERTR
        /// elements.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
            //-------------------------------------
            // Encode DATVON ----------------------
            //-------------------------------------
            encoder.encodeStartElement (
                "DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            // Serialize the Simpletype
            String DATVON_String = dATVON;

            // Write out the element content
            encoder.encodeChars (DATVON_String);

            encoder.encodeEndElement ();
            //-------------------------------------
            // Encode DATBIS ----------------------
            //-------------------------------------
            if (dATBIS == null)
                throw new XBException ("field dATBIS not set");
            encoder.encodeStartElement (
                "DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            if (dATBIS.isNilled) {
                // A nilled DATBIS is written as an empty element with xsi:nil="true" and no text.
                encoder.encodeAttr ("nil",
                    "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi",
                    "true");
            }
            else {
                // Serialize the Simpletype
                String DATBIS_String = dATBIS.elemValue;

                // Write out the element content
                encoder.encodeChars (DATBIS_String);

            }


            encoder.encodeEndElement ();
            //-------------------------------------
            // Encode fU_DKZ10_GV_Typ_3 -----------
            //-------------------------------------
            if (fU_DKZ10_GV_Typ_3 == null)
                throw new XBException ("field fU_DKZ10_GV_Typ_3 not set");
            fU_DKZ10_GV_Typ_3.encode (encoder, xbContext);
            //-------------------------------------
            // Encode TXTVERTR --------------------
            //-------------------------------------
            // Verify the occurrences are correct.
            if (tXTVERTR == null
                || _length_tXTVERTR < 1
                || _length_tXTVERTR > 13)
                throw new XBOccurrencesException
                    (tXTVERTR == null ? 0 : _length_tXTVERTR);

            if (tXTVERTR != null) {

                for (int tXTVERTRIndex = 0; 
                     tXTVERTRIndex < _length_tXTVERTR; 
                     tXTVERTRIndex++) {

                    encoder.encodeStartElement (
                        "TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    // Serialize the Simpletype
                    String TXTVERTR_String = FBString60.encode (tXTVERTR[tXTVERTRIndex], xbContext);

                    // Write out the element content
                    encoder.encodeChars (TXTVERTR_String);

                    encoder.encodeEndElement ();
                }
            }

        }


        /// <summary> 
        /// Decode method for complex type "FU_DKZ10_GV_Typ"
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, 
            bool isNilled, bool hasDefault) {
            // Namespace declarations are read before the attributes so that prefixes resolve.
            decodeNamespaces (reader);

            // Emptiness must be recorded before the reader moves off the element onto its
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decode every attribute that is in the result document. There may be some
            // attributes that we don't recognize and we'll just ignore those.
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute();
                 hasMoreAttrs;
                 hasMoreAttrs = reader.MoveToNextAttribute()) {

                string attrValue = reader.Value;
                string attrUriString = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Ignore xsi attributes
                if (attrUriString.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                    continue; 

                // Ignore xmlns attributes
                if (attrUriString.CompareTo("http://www.w3.org/2000/xmlns/") == 0) 
                    continue;

                decodeAttr(attrName, attrUriString, attrPrefix, attrValue,
                           null, xbContext);
            } // Attribute for loop
            // Perform some validation (e.g., check for required attributes present)
            validateAttrs (null);

            // A nilled element must have no content, and its fields stay unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } // isNilled
            else {
                bool decodeAllContent=true; // Assume final level of complex content
                decodeContent (reader, xbContext, decodeAllContent);
            } // !isNilled
        }

        /// <summary> 
        /// Encode method for complex type "FU_DKZ10_GV_Typ"
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            if (elemDeclType != null  &&  ! XSD_TYPE.equals(elemDeclType)) 
                encoder.encodeXsiType(XSD_TYPE);   // Encode the xsi:type attribute
            encodeAttrs (encoder, xbContext);
            
            // ignoreContent writes xsi:nil and skips the content, so the required-field checks do
            // not run.
            if (ignoreContent) {
                encoder.encodeAttr 
                    ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent (encoder, xbContext);
            
        }

        public FU_DKZ10_GV_Typ () {
        }

  }
}
