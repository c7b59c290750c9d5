/*
 * Maps the EmpfaengerTyp element: the content inherited from AdresseTyp plus an optional Code
 * child. decodeContent lets the base class read its part first, then looks for Code and applies
 * the end-of-content check itself. encodeContent writes the base content and then Code. The
 * attribute hooks only forward to the base class. decode and encode follow the same steps as the
 * other generated types: namespaces, then attributes, then either content or xsi:nil.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{


    /// <summary>
    /// <para>Class for Empfaenger Typ complex type.</para>
    /// <para>For purposes of documentation, the XML Schema fragment that defines this class is:</para>
    /// <para>&lt;pre&gt;
    /// &lt;complexType name="EmpfaengerTyp"&gt;
    /// &lt;complexContent&gt;
    /// &lt;restriction base="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}AdresseTyp"&gt;
    /// &lt;sequence&gt;
    /// &lt;element name="Code" type="{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}CodeTyp" minOccurs="0"/&gt;
    /// &lt;/sequence&gt;
    /// &lt;/restriction&gt;
    /// &lt;/complexContent&gt;
    /// &lt;/complexType&gt;
    /// &lt;/pre&gt;</para>
    /// </summary>
    public class EmpfaengerTyp : AdresseTyp
    {

        /// <summary>
        /// Holds only the Code element, at index 0, which decodeContent tries after the base
        /// content.
        /// </summary>
        protected static Object[] particleInfo =
                new Object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Code") };
        /// <summary>
        /// Name compared in encode. An EmpfaengerTyp written where a different type was declared,
        /// such as AdresseTyp, therefore gets xsi:type EmpfaengerTyp.
        /// </summary>
        public static new readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EmpfaengerTyp");


        /// <summary>
        /// Optional Code value. _set_code records whether it is present and controls whether
        /// encodeContent writes the element.
        /// </summary>
        protected String code;
        protected bool _set_code;




        /// <summary>
        /// Gets the value of the code property.
        /// </summary>
        /// <returns>possible object is {@link string }</returns>
        public string getCode()
        {
            if (!_set_code) { throw new XBException("field code not set"); }

            return code;
        }

        /// <summary>
        /// Gets whether the code property is set</summary>
        /// <returns>true if the code property is set</returns>
        public bool isSetCode()
        {
            return _set_code;
        }


        /// <summary>
        /// Sets the value of the code property.
        /// </summary>
        /// <param name="value">allowed object is {@link string }</param>
        public void setCode(string value)
        {
            this.code = value;
            this._set_code = true;
        }


        /// <summary>
        /// Unsets the code property.
        /// </summary>
        public void setCode()
        {
            // Clears only the flag. The previous string is kept but ignored by getCode and
            // encodeContent.
            this._set_code = false;
        }

        /// <value>Gets or sets the value of the code property.</value>
        public string Code { get { if (!_set_code) { throw new XBException("field code not set"); } return this.code; } set { this.code = value; this._set_code = true; } }

        /// <summary>
        /// Adds no attribute checks of its own and passes the presence flags to the base class
        /// unchanged.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // The base class decides whether the attribute is known. This type adds none, so a
            // false result from the base is passed on.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }

            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        protected override bool decodeContent(XmlTextReader reader,
                                               XBContext xbContext,
                                               bool decodeAllContent)
        {
            try
            {
                bool more;
                // The base reads the inherited address elements first. false is passed because
                // Code may still follow, so the end-of-content check is made here instead.
                more = base.decodeContent(reader, xbContext, false);



                // If the base content used up all the children, there is no Code, and the method
                // returns false without checking decodeAllContent.
                if (more)
                {
                    Object[] particleInfo = EmpfaengerTyp.particleInfo;
                    String field = null;
                    String namespaceURI = null;

                    field = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    // Code is optional. A differently named element is left in place, and is
                    // rejected just below when decodeAllContent is true.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, field))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value;
                        value = reader.ReadString();

                        code =
                            (CodeTyp.decode(value, xbContext));
                        _set_code = true;


                        // After Code, more tells whether anything else remains, and the next check
                        // turns that into an error when the whole element must be consumed.
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if (decodeAllContent && more)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return more;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Base content comes first so the output keeps the schema order, with Code last.
            base.encodeContent(encoder, xbContext);
            if (_set_code)
            {
                encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                String _text = null;


                _text = CodeTyp.encode(code, xbContext);

                encoder.encodeChars(_text);


                encoder.encodeEndElement();
            }
        }

        public override void decode(XmlTextReader reader,
                                       XBContext xbContext,
                                       bool isNilled,
                                       bool hasDefault)
        {

            base.decodeNamespaces(reader);

            // elementEmpty is inherited and is set before the attributes are walked. This class's
            // decodeContent does not read it itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrURI = reader.NamespaceURI;
                String attrLocal = reader.LocalName;
                String attrPrefix = reader.Prefix;

                if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // The virtual call resolves to this class's decodeAttr, which consults
                    // AdresseTyp.
                    decodeAttr(attrLocal, attrURI, attrPrefix, attrValue, null, xbContext);
                }
            }


            validateAttrs(null);

            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true rejects anything left after Code, or left after the base content
                // when Code is absent.
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder,
                             XBContext xbContext,
                             XBQualifiedName elemDeclType,
                             bool ignoreContent)
        {

            base.encodeNamespaces(encoder);

            // Example: when the element is declared as EmpfaengerTyp, nothing is added; for any
            // other declared type, xsi:type EmpfaengerTyp is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
            {
                // xsi:nil="true" replaces the content, so neither the base fields nor Code are
                // written.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
