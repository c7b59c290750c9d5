/*
 * Binds a complex type whose content is a choice group, then a DATBIS element that may be nilled,
 * then between 1 and 13 TXTVERTR strings. The choice group is delegated to FU_DKZ10_PA_Typ_1
 * through its static acceptsElem and its own decode and encode. DATBIS is read and written inline
 * as an XBNillableElem<string>, and each TXTVERTR value passes through FBString60. TXTVERTR is
 * stored as an array plus a separate logical length, and the accessors work within that length.
 * decode handles attributes and nil, decodeContent walks the children in order, and encode and
 * encodeContent mirror them with the same required-field and occurrence checks.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    //-------- Imports -----------
    using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;

    /// <summary>
    /// Getters and properties throw XBException while the matching field is unset; a successful
    /// decodeContent replaces all three fields.
    /// </summary>
    public class FU_DKZ10_PA_Typ : XBComplexType
    {
        //---- Private data ----
        protected bool elementEmpty = false;

        //---- Declaration of field fU_DKZ10_PA_Typ_1
        protected FU_DKZ10_PA_Typ_1 fU_DKZ10_PA_Typ_1;

        //---- Declaration of field dATBIS
        protected XBNillableElem<string> dATBIS;

        //---- Declaration of field tXTVERTR
        protected string[] tXTVERTR;

        //---- Declaration of field _length_tXTVERTR
        protected int _length_tXTVERTR;

        /// <summary>
        /// Written as xsi:type by encode when the caller declares a different type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ");

        //---- Methods for field fU_DKZ10_PA_Typ_1
        public FU_DKZ10_PA_Typ_1 getFU_DKZ10_PA_Typ_1()
        {
            if (fU_DKZ10_PA_Typ_1 == null)
            {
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

        public FU_DKZ10_PA_Typ_1 FU_DKZ10_PA_Typ_1
        {
            get
            {
                if( fU_DKZ10_PA_Typ_1 == null ) {
                    throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
                }
                return fU_DKZ10_PA_Typ_1;
            }
            set {
                fU_DKZ10_PA_Typ_1 = value;
            }
        }

        //---- Methods for field dATBIS
        public XBNillableElem<string> getDATBIS()
        {
            if ( dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value)
        {
            dATBIS = value;
        }

        /// <summary>
        /// An XBNillableElem whose isNilled is true encodes as an empty DATBIS carrying xsi:nil;
        /// otherwise elemValue is written as text.
        /// </summary>
        public XBNillableElem<string> DATBIS
        {
            get
            {
                if( dATBIS == null ) {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set {
                dATBIS = value;
            }
        }

        //---- Methods for field tXTVERTR
        public string[] getTXTVERTR()
        {
            // Returns a copy trimmed to the logical length, so editing the result leaves the
            // stored values unchanged; after three values are decoded into the 13-slot buffer, the
            // copy has length 3.
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            string[] tmpArray = new string[_length_tXTVERTR];
            System.Array.Copy(tXTVERTR, tmpArray, _length_tXTVERTR);
            return tmpArray;
        }

        /// <summary>
        /// Only the upper bound is checked, against the logical length rather than the buffer size;
        /// a negative index reaches the array access and raises IndexOutOfRangeException.
        /// </summary>
        public string getTXTVERTR(int index)
        {
        if ( tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            if( index >= _length_tXTVERTR ) {
              throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }

        /// <summary>
        /// Reports the logical count, which can be smaller than the stored buffer's length after
        /// decoding.
        /// </summary>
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
        /// Stores a copy of the caller's array and takes its whole length as the logical length; a
        /// null array fails at value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;

        }

        /// <summary>
        /// Replaces one existing slot without growing the array, so an index at or beyond the
        /// logical length throws XBArrayException.
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
        if ( tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            if( index >= _length_tXTVERTR ) {
              throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length slots, all null, and makes that the logical length. Fill them with
        /// setTXTVERTR(index, value) before encoding, because encodeContent passes every slot to
        /// FBString60.encode.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        /// <summary>
        /// The getter copies in the same way as getTXTVERTR(); the setter keeps a private copy of
        /// the assigned array and sets the logical length from it.
        /// </summary>
        public string[] TXTVERTR
        {
            get
            {
                if( tXTVERTR == null ) {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] tmpArray = new string[_length_tXTVERTR];
                System.Array.Copy(tXTVERTR, tmpArray, _length_tXTVERTR);
                return tmpArray;
            }
            set {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        //----- metadata information -------
        protected static object [] particleInfo = {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR"),
        };


        //---- Attribute decoding ----
        protected virtual void validateAttrs(bool [] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// This type defines no attributes, so all non-schema attributes that decode passes in are
        /// ignored.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        //-------- Attribute encoding -----
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
        {
        }

        //-------- Content decoding -------
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent)
        {
            // Content is a sequence: the choice group first, then DATBIS, then the TXTVERTR run.
            // Any step that finds the wrong element, or none, throws.
            try {
                bool hasMoreChildren;
                if (elementEmpty) {
                    hasMoreChildren = false;
                }
                else {
                    hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMoreChildren) {
                    String currElemName = null;
                    String currElemNS = null;
                    currElemName = reader.LocalName;
                    currElemNS = reader.NamespaceURI;


                    // The choice group has no wrapper element, so the group's own acceptsElem
                    // decides from the current child's name whether the group starts here.
                    if ( hasMoreChildren &&
                      FU_DKZ10_PA_Typ_1.acceptsElem(currElemNS, currElemName) )
                    {
                        fU_DKZ10_PA_Typ_1 = new FU_DKZ10_PA_Typ_1();
                        fU_DKZ10_PA_Typ_1.decode(reader, xbContext);

                      // The reader is not advanced with moveToContentElement here; only
                      // isEndContent is checked at the position the group's decode left, and the
                      // next name is read from there.
                      hasMoreChildren = !XMLStreamHelper.isEndContent(reader);
                      if (hasMoreChildren) {
                          currElemName = reader.LocalName;
                          currElemNS = reader.NamespaceURI;
                      }
                    } // end if fU_DKZ10_PA_Typ_1
                    else
                    {
                        if ( hasMoreChildren ) {
                           throw new XBUnexpectedElementException(currElemNS, currElemName);
                        }
                        else {
                           throw new XBOccurrencesException(0, "fU_DKZ10_PA_Typ_1");
                        }
                    } // else


                    if ( hasMoreChildren &&
                       XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNS, currElemName))
                    {
                        dATBIS = new XBNillableElem<string>();
                        // The nil state is read from the element before ReadString consumes it.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string str = reader.ReadString();
                        // A nilled DATBIS must be empty and leaves elemValue untouched; otherwise
                        // the text is whitespace-collapsed, so "  a   b " is stored as "a b".
                        if (dATBIS.isNilled) {
                            if (str.Length != 0) {
                         throw new XBException("nilled element contains content");
                      }
                           }
                          else {
                            str = XBSimpleType.whitespaceCollapse(str);
                          dATBIS.elemValue = str;
                            }
                        hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreChildren) {
                          currElemName = reader.LocalName;
                          currElemNS = reader.NamespaceURI;
                        }
                    } // end if dATBIS
                    else
                    {
                        if ( hasMoreChildren ) {
                           throw new XBUnexpectedElementException(currElemNS, currElemName);
                        }
                        else {
                           throw new XBOccurrencesException(0, "dATBIS");
                        }
                    } // else


          // The buffer always holds 13 slots, the same maximum that encodeContent enforces, while
          // _length_tXTVERTR counts the filled ones.
          _length_tXTVERTR = 0;
          tXTVERTR = new string[13];

                    if ( hasMoreChildren )
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNS, currElemName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);

                            string str = reader.ReadString();
                // Each value goes through FBString60.decode before it is stored in the next free
                // slot.
                tXTVERTR[_length_tXTVERTR] = FBString60.decode(str, xbContext);

                _length_tXTVERTR++ ;
                            hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                            // Stops after the 13th value so the buffer cannot overflow. With 14
                            // TXTVERTR children, the 14th stays current and, because decode passes
                            // decodeAllContent as true, raises XBUnexpectedElementException below.
                            if( ! hasMoreChildren ||
                    _length_tXTVERTR >= 13)
              {
                                break;
                            }
                            else {
                                currElemName = reader.LocalName;
                                currElemNS = reader.NamespaceURI;
                            }
                        } // end while
                    } // end if tXTVERTR
          // When no TXTVERTR was read: if the content has ended, the count 0 is reported as an
          // occurrence error; if another element stands where the first TXTVERTR belongs, that
          // element's name is reported instead.
          if ( _length_tXTVERTR < 1 && ! hasMoreChildren) {
            throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
          }


          if ( _length_tXTVERTR == 0 && hasMoreChildren  ) {
              throw new XBUnexpectedElementException(currElemNS, currElemName);
          }

                    // Leftover elements reach this check only when decodeAllContent is true; with
                    // false, the method returns true so the caller can handle the following
                    // element.
                    if (decodeAllContent && hasMoreChildren) {
                       throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } // end if hasMoreChildren
                else
                {
                    throw new XBOccurrencesException(0);
                }

                return hasMoreChildren;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        //------ Content encoding ------
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // Children are written in the order decodeContent expects. A missing choice group or
            // DATBIS throws, either before any output or part-way through it.
            if( fU_DKZ10_PA_Typ_1 == null) {
                throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
            }
            // Called without start and end elements, so the choice group's elements appear
            // directly inside this element.
            fU_DKZ10_PA_Typ_1.encode(encoder, xbContext);
            if( dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if( dATBIS.isNilled )
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                string String = dATBIS.elemValue;
                encoder.encodeChars(String);
            }
            encoder.encodeEndElement();


      // The occurrence check runs before any TXTVERTR is written. An unset array, 0 values or more
      // than 13 values all throw, reporting the count, or 0 for a null array.
      if ( tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
        throw new XBOccurrencesException((tXTVERTR == null) ? 0 : _length_tXTVERTR );
      }
            if ( tXTVERTR != null) {
                // Only the first _length_tXTVERTR slots are written, so unused buffer slots left
                // by decoding never appear in the output.
                for (int i = 0; i < _length_tXTVERTR; i++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string String = FBString60.encode(tXTVERTR[i], xbContext);

                    encoder.encodeChars(String);
                    encoder.encodeEndElement();
                }
            }
        }

        //---- Complex type decoding ----
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read before the attribute loop below moves the reader; decodeContent relies
            // on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


            // Schema-instance and xmlns attributes are skipped; other attributes go to decodeAttr
            // and are dropped.
            for (bool hasMoreAttribs = reader.MoveToFirstAttribute();
                    hasMoreAttribs; hasMoreAttribs = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // A non-standard attribute
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            } // end for attribs


            validateAttrs(null);
            
            // With isNilled, the element must be empty and the stored fields are left as they
            // were.
            if (isNilled) {
                // element is nilled so should have an empty content
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }


        //---- Complex type encoding -----
        public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool ignoreContent)
        {
            // schema location info
            encodeNamespaces(encoder);

            // XSI type info
            if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType))) {
                // encode the base type only if the element is of this type
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // A nilled element gets xsi:nil="true" and no content, so the required-field checks in
            // encodeContent do not run.
            if (ignoreContent) {
                // element was nilled
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    } // end complexType
}
