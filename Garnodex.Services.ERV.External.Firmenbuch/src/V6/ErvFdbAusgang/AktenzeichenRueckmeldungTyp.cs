/*
 * Maps the AktenzeichenRueckmeldungTyp XML element to an object and back, using the XBinder
 * runtime. decode handles the element's attributes, then passes the child elements to
 * decodeContent. decodeContent walks them in the schema order Bezug, EingabeMessageId,
 * Firmenbuchnummer, Aktenzeichen, Dienststellendaten and stores each one in a protected field.
 * encode writes xsi:type or xsi:nil as needed and calls encodeContent, which writes the same
 * fields back in the same order. The get/set methods and the properties read and write those same
 * fields. Encoding throws when a required field is unset.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{


    /// <summary>
    /// <para>Class for Aktenzeichen Rueckmeldung Typ complex type.</para>
    /// <para>For purposes of documentation, the XML Schema fragment that defines this class is:</para>
    /// <para>&lt;pre&gt;
    /// &lt;complexType name="AktenzeichenRueckmeldungTyp"&gt;
    /// &lt;complexContent&gt;
    /// &lt;restriction base="soapenc:Struct"&gt;
    /// &lt;sequence&gt;
    /// &lt;element name="Bezug" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}BezugTyp" minOccurs="0"/&gt;
    /// &lt;element name="EingabeMessageId" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}EingabeMessageIdTyp" maxOccurs="unbounded"/&gt;
    /// &lt;element name="Firmenbuchnummer" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}FirmenbuchnummerTyp"/&gt;
    /// &lt;element name="Aktenzeichen" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}AktenzeichenTyp"/&gt;
    /// &lt;element name="Dienststellendaten" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}GerichtsdatenTyp"/&gt;
    /// &lt;/sequence&gt;
    /// &lt;/restriction&gt;
    /// &lt;/complexContent&gt;
    /// &lt;/complexType&gt;
    /// &lt;/pre&gt;</para>
    /// </summary>
    public class AktenzeichenRueckmeldungTyp : XBComplexType
    {

        /// <summary>
        /// Qualified names of the child elements in schema sequence order. decodeContent picks them
        /// by index 0 to 4, so the order here must stay in step with that method.
        /// </summary>
        protected static Object[] particleInfo =
                new Object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bezug"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EingabeMessageId"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchnummer"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzeichen"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststellendaten") };
        /// <summary>
        /// Schema type name of this class. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute is needed.
        /// </summary>
        public static new readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AktenzeichenRueckmeldungTyp");


        /// <summary>
        /// Set by decode from the reader before decodeContent runs. When it is true, decodeContent
        /// does not move into child content and treats the element as having no children.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Bezug is optional, so its presence is tracked by _set_bezug rather than by a null check.
        /// encodeContent writes the element only when the flag is true.
        /// </summary>
        protected String bezug;
        protected bool _set_bezug;
        /// <summary>
        /// Repeating element that needs at least one entry. Null means unset, and both getters
        /// create an empty list on demand.
        /// </summary>
        protected IList<string> eingabeMessageId;
        /// <summary>
        /// The three required child elements. Null means not set, and the getters and encodeContent
        /// throw XBException for a null one.
        /// </summary>
        protected FirmenbuchnummerTyp firmenbuchnummer;
        protected AktenzeichenTyp aktenzeichen;
        protected GerichtsdatenTyp dienststellendaten;




        /// <summary>
        /// Gets the value of the bezug property.
        /// </summary>
        /// <returns>possible object is {@link string }</returns>
        public string getBezug()
        {
            // Throws when the flag is off even if a string was stored earlier, for example after
            // setBezug() has unset it.
            if (!_set_bezug) { throw new XBException("field bezug not set"); }

            return bezug;
        }

        /// <summary>
        /// Gets whether the bezug property is set</summary>
        /// <returns>true if the bezug property is set</returns>
        public bool isSetBezug()
        {
            return _set_bezug;
        }


        /// <summary>
        /// Sets the value of the bezug property.
        /// </summary>
        /// <param name="value">allowed object is {@link string }</param>
        public void setBezug(string value)
        {
            this.bezug = value;
            // The flag is set even for a null value, so the element counts as present and
            // encodeContent passes that null to BezugTyp.encode.
            this._set_bezug = true;
        }


        /// <summary>
        /// Unsets the bezug property.
        /// </summary>
        public void setBezug()
        {
            // Only clears the flag. The old string stays in the field but is no longer returned or
            // encoded.
            this._set_bezug = false;
        }

        /// <value>Gets or sets the value of the bezug property.</value>
        public string Bezug { get { if (!_set_bezug) { throw new XBException("field bezug not set"); } return this.bezug; } set { this.bezug = value; this._set_bezug = true; } }


        /// <summary>
        /// Gets the value of the eingabeMessageId property.
        /// </summary>
        /// <returns>possible object is {@link List<string> string }</returns>
        public IList<string> getEingabeMessageId()
        {
            // Because the list is created lazily, calling this getter alone makes
            // isSetEingabeMessageId return true, even while the list is still empty.
            if (eingabeMessageId == null)
            {
                eingabeMessageId = new List<string>();
            }
            return this.eingabeMessageId;
        }


        /// <summary>
        /// Tell whether the eingabeMessageId property is set.
        /// </summary>
        /// <returns>true is the eingabeMessageId property is set</returns>
        public bool isSetEingabeMessageId()
        {
            // Only compares with null, so an empty list still counts as set, although
            // encodeContent rejects an empty list.
            return (this.eingabeMessageId != null);
        }


        /// <summary>
        /// Unsets the eingabeMessageId property.
        /// </summary>
        public void unsetEingabeMessageId()
        {
            // After this, the next getter call starts a new empty list.
            this.eingabeMessageId = null;
        }

        /// <summary>
        /// Read-only property. Callers add or remove ids through the returned list, which is the
        /// same instance held in the field.
        /// </summary>
        public IList<string> EingabeMessageId { get { if (eingabeMessageId == null) { eingabeMessageId = new List<string>(); } return this.eingabeMessageId; } }


        /// <summary>
        /// Gets the value of the firmenbuchnummer property.
        /// </summary>
        /// <returns>possible object is {@link  FirmenbuchnummerTyp }</returns>
        public FirmenbuchnummerTyp getFirmenbuchnummer()
        {
            // A null reference counts as unset, so this required field has no separate flag.
            // Passing null to setFirmenbuchnummer unsets it again.
            if (firmenbuchnummer == null) { throw new XBException("field firmenbuchnummer not set"); }


            return firmenbuchnummer;
        }


        /// <summary>
        /// Tell whether the firmenbuchnummer property is set.
        /// </summary>
        /// <returns>true is the firmenbuchnummer property is set</returns>
        public bool isSetFirmenbuchnummer()
        {
            return (this.firmenbuchnummer != null);
        }

        /// <summary>
        /// Sets the value of the firmenbuchnummer property.
        /// </summary>
        /// <param name="value">allowed object is {@link FirmenbuchnummerTyp }</param>
        public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
        {
            this.firmenbuchnummer = value;
        }

        /// <value>Gets or sets the firmenbuchnummer property.</value>
        public FirmenbuchnummerTyp Firmenbuchnummer { get { if (firmenbuchnummer == null) { throw new XBException("field firmenbuchnummer not set"); } return this.firmenbuchnummer; } set { this.firmenbuchnummer = value; } }

        /// <summary>
        /// Gets the value of the aktenzeichen property.
        /// </summary>
        /// <returns>possible object is {@link  AktenzeichenTyp }</returns>
        public AktenzeichenTyp getAktenzeichen()
        {
            if (aktenzeichen == null) { throw new XBException("field aktenzeichen not set"); }


            return aktenzeichen;
        }


        /// <summary>
        /// Tell whether the aktenzeichen property is set.
        /// </summary>
        /// <returns>true is the aktenzeichen property is set</returns>
        public bool isSetAktenzeichen()
        {
            return (this.aktenzeichen != null);
        }

        /// <summary>
        /// Sets the value of the aktenzeichen property.
        /// </summary>
        /// <param name="value">allowed object is {@link AktenzeichenTyp }</param>
        public void setAktenzeichen(AktenzeichenTyp value)
        {
            this.aktenzeichen = value;
        }

        /// <value>Gets or sets the aktenzeichen property.</value>
        public AktenzeichenTyp Aktenzeichen { get { if (aktenzeichen == null) { throw new XBException("field aktenzeichen not set"); } return this.aktenzeichen; } set { this.aktenzeichen = value; } }

        /// <summary>
        /// Gets the value of the dienststellendaten property.
        /// </summary>
        /// <returns>possible object is {@link  GerichtsdatenTyp }</returns>
        public GerichtsdatenTyp getDienststellendaten()
        {
            if (dienststellendaten == null) { throw new XBException("field dienststellendaten not set"); }


            return dienststellendaten;
        }


        /// <summary>
        /// Tell whether the dienststellendaten property is set.
        /// </summary>
        /// <returns>true is the dienststellendaten property is set</returns>
        public bool isSetDienststellendaten()
        {
            return (this.dienststellendaten != null);
        }

        /// <summary>
        /// Sets the value of the dienststellendaten property.
        /// </summary>
        /// <param name="value">allowed object is {@link GerichtsdatenTyp }</param>
        public void setDienststellendaten(GerichtsdatenTyp value)
        {
            this.dienststellendaten = value;
        }

        /// <value>Gets or sets the dienststellendaten property.</value>
        public GerichtsdatenTyp Dienststellendaten { get { if (dienststellendaten == null) { throw new XBException("field dienststellendaten not set"); } return this.dienststellendaten; } set { this.dienststellendaten = value; } }

        /// <summary>
        /// Hook for subclasses. This type declares no attributes, so nothing is checked here.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) { /* Empty by default */ }

        /// <summary>
        /// Returning false means the attribute was not consumed. decode ignores the result, so
        /// attributes not handled here are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        { /* Empty by default */ }

        /// <summary>
        /// Reads the child elements in schema order. more records whether
        /// XMLStreamHelper.moveToContentElement found another element, and field/namespaceURI hold
        /// that element's name. Returns whether an element is left after Dienststellendaten; with
        /// decodeAllContent true, such a leftover element is an error instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                               XBContext xbContext,
                                               bool decodeAllContent)
        {
            try
            {
                bool more;


                // An empty element has no children, so the reader is not advanced and the code
                // goes straight to the missing-content error below.
                if (elementEmpty)
                {
                    more = false;
                }
                else
                {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }

                if (more)
                {
                    Object[] particleInfo = AktenzeichenRueckmeldungTyp.particleInfo;
                    String field = null;
                    String namespaceURI = null;

                    field = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    // Bezug is optional. If the first child has another name, nothing is consumed
                    // and the same element is tested against EingabeMessageId next.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, field))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value;
                        value = reader.ReadString();

                        bezug =
                            (BezugTyp.decode(value, xbContext));
                        _set_bezug = true;


                        // Advance to the next child and refresh the name pair, because every
                        // following test reads field and namespaceURI rather than the reader.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more)
                        {
                            field = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Counts the ids read, so the checks after the loop can tell a missing
                    // required element from a misplaced one.
                    int eingabeMessageIdCount_0 = 0;
                    // A fresh list replaces any ids already held, so decoding into a reused object
                    // does not append to old entries.
                    eingabeMessageId = new List<string>();
                    if (more)
                    {
                        // Consumes consecutive EingabeMessageId elements. For example, three in a
                        // row give a count of 3 and leave field on the following Firmenbuchnummer
                        // element.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, field))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String value_0;
                            value_0 = reader.ReadString();

                            String value2;
                            value2 =
                                    (EingabeMessageIdTyp.decode(value_0, xbContext));

                            eingabeMessageId.Add(value2);
                            eingabeMessageIdCount_0++;



                            // If no element follows, the loop ends with more false, and the
                            // Firmenbuchnummer step below then reports a missing element.
                            more = XMLStreamHelper.moveToContentElement(reader);
                            if (!more)
                            {
                                break;
                            }
                            field = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }

                    }
                    // No ids and no further content means the required repeating element is
                    // missing, reported with an occurrence count of 0.
                    if (eingabeMessageIdCount_0 < 1 && !more)
                    {
                        throw new XBOccurrencesException(eingabeMessageIdCount_0,
                                   "eingabeMessageId");
                    }

                    // No ids but another element present means that element stands where
                    // EingabeMessageId was required, so it is reported as unexpected.
                    if (eingabeMessageIdCount_0 == 0 && more)
                    {
                        throw new XBUnexpectedElementException(namespaceURI, field);
                    }
                    // Required element: a different name raises an unexpected-element error, and
                    // the end of content raises an occurrence error.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, field))
                    {
                        firmenbuchnummer = new FirmenbuchnummerTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        firmenbuchnummer.decode(reader, xbContext, false, false);

                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more)
                        {
                            field = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, field);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "firmenbuchnummer");
                        }
                    }
                    // Same required-element handling as Firmenbuchnummer, applied to Aktenzeichen.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, field))
                    {
                        aktenzeichen = new AktenzeichenTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aktenzeichen.decode(reader, xbContext, false, false);

                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more)
                        {
                            field = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, field);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aktenzeichen");
                        }
                    }
                    // Last element of the sequence. field and namespaceURI are not refreshed after
                    // it, because the final check reads the reader directly.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, field))
                    {
                        dienststellendaten = new GerichtsdatenTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        dienststellendaten.decode(reader, xbContext, false, false);

                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (more)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, field);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dienststellendaten");
                        }
                    }
                    // When the whole element must be consumed, any child after Dienststellendaten
                    // is rejected. With decodeAllContent false, such content is left unread and
                    // signalled by returning true.
                    if (decodeAllContent && more)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // No child content at all, including an empty element, fails because
                    // EingabeMessageId and the three elements after it are required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException e)
            {
                // XML parse errors from the reader surface as XBException, with the original kept
                // as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the child elements in schema order. Each required value is checked just before
        /// its element is written, so a missing one stops encoding after the earlier elements have
        /// already been output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Bezug is written only when its flag is set, whether or not the stored string is
            // null.
            if (_set_bezug)
            {
                encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                String _text = null;


                _text = BezugTyp.encode(bezug, xbContext);

                encoder.encodeChars(_text);


                encoder.encodeEndElement();
            }
            // An unset or empty id list fails with its occurrence count, which is 0 in both cases,
            // before any EingabeMessageId is written.
            if (eingabeMessageId == null || eingabeMessageId.Count < 1)
            {
                throw new XBOccurrencesException(eingabeMessageId == null ? 0 : eingabeMessageId.Count);
            }
            if (eingabeMessageId != null)
            {
                // Each id becomes its own EingabeMessageId element, in list order, with its text
                // produced by EingabeMessageIdTyp.encode.
                foreach (string value in eingabeMessageId)
                {
                    encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    String _text = null;
                    String value2 =
                        value;

                    _text = EingabeMessageIdTyp.encode(value2, xbContext);

                    encoder.encodeChars(_text);

                    encoder.encodeEndElement();
                }
            }
            if (firmenbuchnummer == null)
            {
                throw new XBException("field firmenbuchnummer not set");
            }
            else
            {
                encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                firmenbuchnummer.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (aktenzeichen == null)
            {
                throw new XBException("field aktenzeichen not set");
            }
            else
            {
                encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                aktenzeichen.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (dienststellendaten == null)
            {
                throw new XBException("field dienststellendaten not set");
            }
            else
            {
                encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                dienststellendaten.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Reads one element of this type. When isNilled is true the element must be empty and no
        /// fields are decoded; hasDefault is not used here.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                                       XBContext xbContext,
                                       bool isNilled,
                                       bool hasDefault)
        {

            // Namespace declarations are handled by the base class before the attributes are
            // walked.
            base.decodeNamespaces(reader);

            // Emptiness is recorded before the attribute loop moves the reader onto the
            // attributes. decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrURI = reader.NamespaceURI;
                String attrLocal = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are not passed to decodeAttr.
                if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocal, attrURI, attrPrefix, attrValue, null, xbContext);
                }
            }


            // Null presence flags are passed because this type tracks no attributes.
            validateAttrs(null);

            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true means any child after the last expected one is rejected.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes this object's namespaces, an optional xsi:type, its attributes and its content.
        /// The element's own start and end tags come from the caller, as encodeContent does for the
        /// nested types.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                             XBContext xbContext,
                             XBQualifiedName elemDeclType,
                             bool ignoreContent)
        {

            base.encodeNamespaces(encoder);

            // Example: if the element is declared with this very type, no xsi:type is written; if
            // it is declared with another type, xsi:type names AktenzeichenRueckmeldungTyp.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // With ignoreContent, the element is marked xsi:nil="true" and none of the fields are
            // written or checked.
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
