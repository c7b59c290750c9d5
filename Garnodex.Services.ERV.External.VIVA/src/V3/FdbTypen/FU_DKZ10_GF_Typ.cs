/*
 * Binds a complex XML schema type with a five-part child sequence to a C# object and converts it
 * both ways with the XBinder runtime. The parts are VERTRETUNGSART, an embedded FU_DKZ10_GF_Typ_2
 * group, a nillable DATBIS, VSBEIDE and one to thirteen TXTVERTR strings. decode reads the
 * element's namespaces and attributes, then calls decodeContent, which walks the children strictly
 * in that order and throws on a missing, misplaced or surplus element. encodeContent writes the
 * same order back, turning the simple values into text through the FBGross1 and FBString60
 * helpers. TXTVERTR is kept in a fixed array plus a separate count, and the array accessors copy
 * and bounds-check against that count.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// 
    /// Complex type declaration for element "FU_DKZ10_GF_Typ"
    /// 
    /// 	/// \verbatim
    ///
    ///   Schema Component Representation
    ///   <xs:complexType name="FU_DKZ10_GF_Typ">
    ///     <xs:sequence>
    ///       <xs:element name="VERTRETUNGSART" type="FBGross1"/>
    ///       <xs:element name="FU_DKZ10_GF_Typ_2" type="FU_DKZ10_GF_Typ_2"/>
    ///       <xs:element name="DATBIS" nillable="true" type="FBZeitpunkt_Typ"/>
    ///       <xs:element name="VSBEIDE" type="FBGross1"/>
    ///       <xs:element maxOccurs="13" name="TXTVERTR" type="FBString60"/>
    ///     </xs:sequence>
    ///   </xs:complexType>
    ///
    /// \endverbatim
    /// 
    public class FU_DKZ10_GF_Typ : XBComplexType
    {
        /// <summary>
        /// Compared with the caller's declared element type in encode to decide whether xsi:type is
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GF_Typ");

        /// <summary>
        /// Recorded from the start tag in decode. When true, decodeContent fails at once, because
        /// VERTRETUNGSART is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// The plain string fields have no isSet check: their getters return null when unset
        /// instead of throwing.
        /// </summary>
        protected String vERTRETUNGSART;

        /// <summary>
        /// Decoded and encoded inline, without a wrapper element of its own.
        /// </summary>
        protected FU_DKZ10_GF_Typ_2 fU_DKZ10_GF_Typ_2;

        /// <summary>
        /// Holds the text together with a nil flag, so an explicit xsi:nil is kept apart from a
        /// value. A null field means the required element was never set.
        /// </summary>
        protected XBNillableElem<String> dATBIS;

        protected String vSBEIDE;

        /// <summary>
        /// Backing array whose capacity can exceed the number of used slots; decodeContent always
        /// allocates 13 slots.
        /// </summary>
        protected String[] tXTVERTR;

        /// <summary>
        /// Number of used slots in tXTVERTR. Getters, index checks and encoding use this count, not
        /// the array length; for example, three decoded entries give a count of 3 in a 13-slot
        /// array.
        /// </summary>
        protected int _length_tXTVERTR;

        /// <summary>
        /// Lists only the children matched directly by name. The embedded group is recognised by
        /// FU_DKZ10_GF_Typ_2.acceptsElem, so indices 1, 2 and 3 stand for DATBIS, VSBEIDE and
        /// TXTVERTR.
        /// </summary>
        protected static Object[] particleInfo = new Object[4] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR") };

        /// 
        /// Returns the value of field 'vERTRETUNGSART'.
        /// 
        /// 
        /// Returns the value of field 'vERTRETUNGSART'.
        /// 
        public String getVERTRETUNGSART()
        {
            return this.vERTRETUNGSART;
        }

        /// 
        /// Sets the value of field 'vERTRETUNGSART'.
        /// 
        /// 
        /// The value to use for field 'vERTRETUNGSART'.
        /// 
        public void setVERTRETUNGSART(String value)
        {
            this.vERTRETUNGSART = value;
        }

        /// 
        /// Returns the value of field 'vERTRETUNGSART'.
        /// 
        ///
        /// The value of field 'VERTRETUNGSART'.
        /// 
        public String VERTRETUNGSART
        {
            get
            {
                return this.vERTRETUNGSART;
            }
            set
            {
                this.vERTRETUNGSART = value;
            }
        }

        /// 
        /// Returns the value of field 'fU_DKZ10_GF_Typ_2'.
        /// 
        /// 
        /// Returns the value of field 'fU_DKZ10_GF_Typ_2'.
        /// 
        public FU_DKZ10_GF_Typ_2 getFU_DKZ10_GF_Typ_2()
        {
            // Unlike the other reference checks, this comparison is not cast to object, so any ==
            // overload on FU_DKZ10_GF_Typ_2 applies.
            if (this.fU_DKZ10_GF_Typ_2 == null)
            {
                throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
            }
            else
            {
                return this.fU_DKZ10_GF_Typ_2;
            }
        }

        /// 
        /// Checks to see if field 'fU_DKZ10_GF_Typ_2' is set.
        /// 
        /// 
        /// true if field 'fU_DKZ10_GF_Typ_2' is set.
        /// 
        public bool isSetFU_DKZ10_GF_Typ_2()
        {
            return this.fU_DKZ10_GF_Typ_2 != null;
        }

        /// 
        /// Sets the value of field 'fU_DKZ10_GF_Typ_2'.
        /// 
        /// 
        /// The value to use for field 'fU_DKZ10_GF_Typ_2'.
        /// 
        public void setFU_DKZ10_GF_Typ_2(FU_DKZ10_GF_Typ_2 value)
        {
            this.fU_DKZ10_GF_Typ_2 = value;
        }

        /// 
        /// Returns the value of field 'fU_DKZ10_GF_Typ_2'.
        /// 
        ///
        /// The value of field 'FU_DKZ10_GF_Typ_2'.
        /// 
        public FU_DKZ10_GF_Typ_2 FU_DKZ10_GF_Typ_2
        {
            get
            {
                if (this.fU_DKZ10_GF_Typ_2 == null)
                {
                    throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
                }
                else
                {
                    return this.fU_DKZ10_GF_Typ_2;
                }
            }
            set
            {
                this.fU_DKZ10_GF_Typ_2 = value;
            }
        }

        /// 
        /// Returns the value of field 'dATBIS'.
        /// 
        /// 
        /// Returns the value of field 'dATBIS'.
        /// 
        public XBNillableElem<String> getDATBIS()
        {
            // Throws when unset. A set value may still be nilled, so check isNilled before using
            // elemValue.
            if ((object)this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            else
            {
                return this.dATBIS;
            }
        }

        /// 
        /// Checks to see if field 'dATBIS' is set.
        /// 
        /// 
        /// true if field 'dATBIS' is set.
        /// 
        public bool isSetDATBIS()
        {
            return (object)this.dATBIS != null;
        }

        /// 
        /// Sets the value of field 'dATBIS'.
        /// 
        /// 
        /// The value to use for field 'dATBIS'.
        /// 
        public void setDATBIS(XBNillableElem<String> value)
        {
            this.dATBIS = value;
        }

        /// 
        /// Returns the value of field 'dATBIS'.
        /// 
        ///
        /// The value of field 'DATBIS'.
        /// 
        public XBNillableElem<String> DATBIS
        {
            get
            {
                if ((object)this.dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
                }
                else
                {
                    return this.dATBIS;
                }
            }
            set
            {
                this.dATBIS = value;
            }
        }

        /// 
        /// Returns the value of field 'vSBEIDE'.
        /// 
        /// 
        /// Returns the value of field 'vSBEIDE'.
        /// 
        public String getVSBEIDE()
        {
            return this.vSBEIDE;
        }

        /// 
        /// Sets the value of field 'vSBEIDE'.
        /// 
        /// 
        /// The value to use for field 'vSBEIDE'.
        /// 
        public void setVSBEIDE(String value)
        {
            this.vSBEIDE = value;
        }

        /// 
        /// Returns the value of field 'vSBEIDE'.
        /// 
        ///
        /// The value of field 'VSBEIDE'.
        /// 
        public String VSBEIDE
        {
            get
            {
                return this.vSBEIDE;
            }
            set
            {
                this.vSBEIDE = value;
            }
        }

        /// 
        /// Returns array of data stored in field 'tXTVERTR'.
        /// 
        /// 
        /// Returns array of data stored in field 'tXTVERTR'.
        /// 
        ///             
        public String[] getTXTVERTR()
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            else
            {
                // Returns a copy trimmed to the used count, so changes to the result do not reach
                // the field; with 2 of 13 slots used, a 2-element array comes back.
                String[] tmp = new String[this._length_tXTVERTR];
                Array.Copy(this.tXTVERTR, tmp, this._length_tXTVERTR);
                return tmp;
            }
        }

        /// 
        /// Returns element 'index' from array of data 'tXTVERTR'.
        /// 
        /// 
        /// The index of array element of field 'tXTVERTR' to return.
        /// 
        /// 
        /// Returns element 'index' from array of data 'tXTVERTR'.
        /// 
        public String getTXTVERTR(int index)
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            else
            {
                // An index at or beyond the used count throws XBArrayException, even when the
                // backing array has room.
                if (index >= this._length_tXTVERTR)
                {
                    throw new XBArrayException(index);
                }
                else
                {
                    return this.tXTVERTR[index];
                }
            }
        }

        /// 
        /// Returns the size of array 'tXTVERTR'.
        /// 
        /// 
        /// Returns the size of array 'tXTVERTR'.
        /// 
        public int getTXTVERTRLength()
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            return this._length_tXTVERTR;
        }

        /// 
        /// Checks to see if 'tXTVERTR' field has been set.
        /// 
        /// 
        /// true if 'tXTVERTR' field has been set.
        /// 
        public bool isSetTXTVERTR()
        {
            return this.tXTVERTR != null;
        }

        /// 
        /// Sets the value of field 'tXTVERTR'.
        /// 
        /// 
        /// Sets the value of field 'tXTVERTR'.
        /// 
        public void setTXTVERTR(String[] value)
        {
            // Stores a copy of the caller's array, so later changes to value are not seen here;
            // the used count becomes its full length.
            this.tXTVERTR = new String[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }

        /// 
        /// Sets the value of element 'index' to field 'tXTVERTR'.
        /// 
        /// 
        /// The index of array element of field 'tXTVERTR' to store.
        /// 
        /// 
        /// The value to use for field 'tXTVERTR'.
        /// 
        public void setTXTVERTR(int index, String value)
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            // Only slots already counted can be written; to change the number of entries, call
            // setTXTVERTR(String[]) or setTXTVERTR(int).
            if (index >= this._length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }

            this.tXTVERTR[index] = value;
        }

        /// 
        /// Allocates a new, empty array of the given size for field 'tXTVERTR'.
        /// 
        /// 
        /// the size of array
        /// 
        public void setTXTVERTR(int length)
        {
            // Allocates length null slots and counts all of them as used; fill them through
            // setTXTVERTR(index, value) before encoding.
            this._length_tXTVERTR = length;
            this.tXTVERTR = new String[length];
        }

        /// 
        /// Returns array of data stored in field 'tXTVERTR'.
        /// 
        ///
        /// The array of data stored in field 'TXTVERTR'.
        /// 
        ///           
        public String[] TXTVERTR
        {
            get
            {
                if (this.tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                else
                {
                    String[] tmp = new String[this._length_tXTVERTR];
                    Array.Copy(this.tXTVERTR, tmp, this._length_tXTVERTR);
                    return tmp;
                }
            }
            set
            {
                this.tXTVERTR = value;
                // Like setTXTVERTR(String[]), keeps a copy of the given array and sets the count
                // to its length.
                this.tXTVERTR = new String[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// This type declares no attributes, so these hooks are empty and decodeAttr returns false
        /// for every attribute.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the five children in fixed order with the reader positioned on this element, and
        /// returns whether a further sibling element follows. Each step refreshes localName and
        /// namespaceURI after advancing, so the next check sees the current element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool next;

                if (elementEmpty)
                {
                    next = false;
                }
                else
                {
                    next = XMLStreamHelper.moveToContentElement(reader);
                }

                if (next == true)
                {
                    String localName = null;

                    String namespaceURI = null;

                    localName = reader.LocalName;

                    namespaceURI = reader.NamespaceURI;

                    if (next == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        // ReadString takes the element's text content, and FBGross1.decode turns
                        // that text into the stored string.
                        String chars = reader.ReadString();
                        vERTRETUNGSART = FBGross1.decode(chars, xbContext);

                        next = XMLStreamHelper.moveToContentElement(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        // next is always true here because of the outer check, so a different
                        // first child is reported as unexpected.
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "vERTRETUNGSART");

                        }
                    }

                    // The embedded group has no element of its own; acceptsElem decides whether
                    // the current child starts it.
                    if (next == true && FU_DKZ10_GF_Typ_2.acceptsElem(namespaceURI, localName))
                    {
                        fU_DKZ10_GF_Typ_2 = new FU_DKZ10_GF_Typ_2();
                        fU_DKZ10_GF_Typ_2.decode(reader, xbContext);

                        // After the group has decoded its own children, the reader already stands
                        // on the next node, so the end of content is tested instead of advancing
                        // with moveToContentElement.
                        next = !XMLStreamHelper.isEndContent(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "fU_DKZ10_GF_Typ_2");

                        }
                    }

                    if (next == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        dATBIS = new XBNillableElem<String>();

                        // The nil flag is read from the start tag before ReadString consumes the
                        // element.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);

                        xbContext.decodeSchemaLocationAttrs(reader);

                        String chars = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            // A nilled DATBIS must be empty; any text throws.
                            if (chars.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            // Collapses whitespace as XML Schema defines it: whitespace characters
                            // become spaces, leading and trailing spaces are dropped, and inner
                            // runs shrink to one space, so ' a  b ' becomes 'a b'.
                            chars = XBSimpleType.whitespaceCollapse(chars);

                            dATBIS.elemValue = chars;
                        }

                        next = XMLStreamHelper.moveToContentElement(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        // DATBIS is required even though it may be nil, so a missing element
                        // throws.
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "dATBIS");

                        }
                    }

                    if (next == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String chars = reader.ReadString();
                        vSBEIDE = FBGross1.decode(chars, xbContext);

                        next = XMLStreamHelper.moveToContentElement(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "vSBEIDE");

                        }
                    }

                    // Each decode resets the count and allocates 13 fresh slots, the schema
                    // maximum, so earlier entries are discarded.
                    this._length_tXTVERTR = 0;
                    tXTVERTR = new String[13];
                    if (next == true)
                    {
                        // Fills slots while TXTVERTR elements follow; the loop stops at the end of
                        // content or when all 13 slots are used.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);

                            String chars = reader.ReadString();
                            tXTVERTR[this._length_tXTVERTR] = FBString60.decode(chars, xbContext);
                            this._length_tXTVERTR++;

                            next = XMLStreamHelper.moveToContentElement(reader);
                            // Stopping at 13 keeps the index inside the array. A fourteenth
                            // TXTVERTR leaves next true, which the decodeAllContent check below
                            // then rejects.
                            if (next == false || this._length_tXTVERTR >= 13)
                            {
                                break;
                            }

                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }

                    // The content ended before any TXTVERTR; this is reported as too few
                    // occurrences, since at least one is required.
                    if (this._length_tXTVERTR < 1 && next == false)
                    {
                        throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    }

                    // Another element stands where the first TXTVERTR belongs.
                    if (this._length_tXTVERTR == 0 & next == true)
                    {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }

                    // With decodeAllContent set, anything after the sequence throws; & on two
                    // bools gives the same result as &&.
                    if (decodeAllContent & next == true)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // An empty element, or one without any child element, lacks the required
                    // VERTRETUNGSART.
                    throw new XBOccurrencesException(0);
                }

                return next;
            }
            catch (XmlException ex)
            {
                // Reader-level XML errors are rethrown wrapped in XBException.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in schema order. Each required field is checked only when its turn
        /// comes, so an unset field throws after the earlier ones have already been written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String charValue = FBGross1.encode(this.vERTRETUNGSART, xbContext);
            encoder.encodeChars(charValue);
            encoder.encodeEndElement();
            if (fU_DKZ10_GF_Typ_2 == null)
            {
                throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
            }
            else
            {
                // The group writes its own child elements directly, with no surrounding start and
                // end tags.
                fU_DKZ10_GF_Typ_2.encode(encoder, xbContext);
            }

            if ((object)dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            else
            {
                encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // A nilled DATBIS is written as an empty element carrying xsi:nil="true";
                // otherwise elemValue is written as text without conversion.
                if (dATBIS.isNilled)
                {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                }
                else
                {
                    charValue = dATBIS.elemValue;
                    encoder.encodeChars(charValue);
                }
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            charValue = FBGross1.encode(this.vSBEIDE, xbContext);
            encoder.encodeChars(charValue);
            encoder.encodeEndElement();
            // The count must lie in the schema range 1 to 13; for example, setTXTVERTR(new
            // String[0]) gives count 0 and throws here.
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
            }
            if (this.tXTVERTR != null)
            {
                // Only the first count entries are written, so unused slots of a decoded 13-slot
                // array are ignored.
                for (int i = 0; i < this._length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    charValue = FBString60.encode(this.tXTVERTR[i], xbContext);
                    encoder.encodeChars(charValue);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. The empty-tag state is taken before the
        /// attribute loop moves the reader onto attribute nodes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool moreAttrs;

            for (moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Schema-instance and namespace-declaration attributes are not passed to
                // decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element must be empty and leaves all fields untouched. Otherwise
            // decodeContent runs with decodeAllContent true, so trailing children throw.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller supplies a declared type other than this
            // one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // With ignoreContent, xsi:nil="true" is written instead of children, so no field needs
            // to be set.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
