/*
 * Binds one address element of the extract response to fields and back. decode reads attributes,
 * then hands the children to decodeContent, which walks them in a fixed order and passes the
 * leading choice group to DKZ03_A_Typ_1. encode and encodeContent write the same children back in
 * that order. Each scalar field is paired with a _set_ flag. decode and the setters raise the
 * flag, and the getters, properties and encodeContent check it. The choice group counts as present
 * when it is non-null. Subclasses hook in through the virtual decodeAttr, validateAttrs,
 * encodeAttrs and decodeContent methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;

    /// <summary>
    /// Address part of the extract: an optional choice group, then STAAT, PLZ, ORT and ZUSTELLBAR,
    /// all optional and in that order.
    /// </summary>
    public class DKZ03_A_Typ : XBComplexType
    {
        /// <summary>
        /// Written by decode from the current reader position and read by decodeContent. It
        /// describes only the element that decode was last called on.
        /// </summary>
        protected bool elementEmpty;
        protected DKZ03_A_Typ_1 dKZ03_A_Typ_1;
        protected string sTAAT;
        /// <summary>
        /// The flag tells an absent element apart from one that is present but empty. An empty
        /// STAAT element sets the flag and stores an empty string, while a missing one leaves the
        /// flag false.
        /// </summary>
        protected bool _set_sTAAT;
        protected string pLZ;
        protected bool _set_pLZ;
        protected string oRT;
        protected bool _set_oRT;
        /// <summary>
        /// The flag matters most here because the default false is also a valid decoded value.
        /// Without the flag, an absent ZUSTELLBAR could not be told apart from an explicit false.
        /// </summary>
        protected bool zUSTELLBAR;
        protected bool _set_zUSTELLBAR;
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ");
        /// <summary>
        /// decodeContent reads this array by position: 0 is STAAT, 1 PLZ, 2 ORT and 3 ZUSTELLBAR.
        /// The choice group has no entry because DKZ03_A_Typ_1.acceptsElem matches its elements.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STAAT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PLZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLBAR") };

        /// <summary>
        /// Maps an xsi:type name to the matching subclass. A null type or the base type gives the
        /// base class, and any other name throws a validation exception.
        /// </summary>
        public static DKZ03_A_Typ createObject(XBQualifiedName type)
        {
            if ((type == null) || type.equals(XSD_TYPE))
            {
                return new DKZ03_A_Typ();
            }
            // Each subclass test compares namespace and local name together. A known local name in
            // another namespace therefore reaches the exception below.
            if (type.equals(FI_DKZ03_A_Typ.XSD_TYPE))
            {
                return new FI_DKZ03_A_Typ();
            }
            if (type.equals(ZW_DKZ03_A_Typ.XSD_TYPE))
            {
                return new ZW_DKZ03_A_Typ();
            }
            if (type.equals(PE_DKZ03_A_Typ.XSD_TYPE))
            {
                return new PE_DKZ03_A_Typ();
            }
            string message = "unknown type:" + type;
            throw new XBValidationException(message);
        }

        /// <summary>
        /// Expects the reader on the element's start tag. Whether the element is nil comes from the
        /// caller through isNilled and is not read from the element's own attributes here.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Recorded before attributes are read, because decodeContent uses it to skip child
            // reading for self-closing elements.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // MoveToFirstAttribute returns false when the element has no attributes, so the loop
            // body runs zero times in that case.
            for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped, since the runtime itself
                // handles type, nil and namespace declarations.
                if ((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    // The base decodeAttr accepts nothing. Attributes other than xsi and xmlns
                    // therefore have no effect on this class unless a subclass overrides it.
                    this.decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                // A nilled element must have no content, otherwise the assertion fails.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes this level strict: any child left over after the known
                // elements raises an exception instead of being returned to the caller.
                this.decodeContent(reader, xbContext, true);
            }
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Returns whether the reader stopped on an unconsumed element. When decodeAllContent is
        /// true, any leftover element raises XBUnexpectedElementException. Subclasses can pass
        /// false and read their own trailing elements.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool flag;
                // For a self-closing element nothing is read, so every _set_ flag and the choice
                // group keep whatever values they already had.
                if (this.elementEmpty)
                {
                    flag = false;
                }
                else
                {
                    // Puts the reader on the first child start element, or reports that the
                    // element has no child elements.
                    flag = XMLStreamHelper.moveToContentElement(reader);
                }
                if (flag)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // The choice group is tried before STAAT. Its decoder leaves the reader on the
                    // next element, so no extra move is needed here; only the end check is.
                    if (flag && DKZ03_A_Typ_1.acceptsElem(namespaceURI, localName))
                    {
                        this.dKZ03_A_Typ_1 = new DKZ03_A_Typ_1();
                        this.dKZ03_A_Typ_1.decode(reader, xbContext);
                        // isEndContent is used here instead of moveToContentElement because the
                        // nested decode already advanced the reader.
                        if (flag = !XMLStreamHelper.isEndContent(reader))
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Each block matches a name, reads the text, then advances and refreshes the
                    // names. Example with children STAAT then ORT: STAAT is read and the reader
                    // moves to ORT. The PLZ test fails and the ORT test matches. Because ORT was
                    // the last child, flag turns false and the ZUSTELLBAR test is skipped.
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        // Runs before ReadString, because ReadString moves the reader past the
                        // start tag and its attributes.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str = reader.ReadString();
                        this.sTAAT = str;
                        this._set_sTAAT = true;
                        if (flag = XMLStreamHelper.moveToContentElement(reader))
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str2 = reader.ReadString();
                        this.pLZ = str2;
                        this._set_pLZ = true;
                        if (flag = XMLStreamHelper.moveToContentElement(reader))
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str3 = reader.ReadString();
                        this.oRT = str3;
                        this._set_oRT = true;
                        if (flag = XMLStreamHelper.moveToContentElement(reader))
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text = reader.ReadString();
                        // Whitespace is collapsed first so padded text such as " true " still
                        // parses; parseBoolean follows the XML Schema boolean rules.
                        text = XBSimpleType.whitespaceCollapse(text);
                        this.zUSTELLBAR = XBSimpleType.parseBoolean(text);
                        this._set_zUSTELLBAR = true;
                        flag = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Example with children ORT then STAAT: ORT is read and the reader stops on
                    // STAAT. The ZUSTELLBAR test fails, flag stays true, and the exception names
                    // STAAT. The order of elements is enforced this way.
                    if (decodeAllContent & flag)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // True only when decodeAllContent is false and an unread child element is still on
                // the reader.
                return flag;
            }
            catch (XmlException exception)
            {
                throw new XBException(exception.ToString(), exception);
            }
        }

        /// <summary>
        /// Adds xsi:type only when the declared element type differs from this type, so a subclass
        /// instance written in a base slot can still be told apart. ignoreContent writes xsi:nil
        /// and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // A null declared type writes no xsi:type. For example, a subclass instance encoded
            // where DKZ03_A_Typ is declared compares unequal, so the subclass's own XSD_TYPE is
            // written when it defines one.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // The nil attribute is written after the other attributes and before any child
                // content. No children follow it.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The choice group goes first, then STAAT, PLZ, ORT and ZUSTELLBAR, the same order
            // decodeContent expects when reading.
            if (this.dKZ03_A_Typ_1 != null)
            {
                this.dKZ03_A_Typ_1.encode(encoder, xbContext);
            }
            if (this._set_sTAAT)
            {
                // The element namespace and prefix come from _auszugResponse_v1 constants, not
                // from particleInfo, so both places must name the same namespace.
                encoder.encodeStartElement("STAAT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string sTAAT = this.sTAAT;
                // The stored value is passed as it is. A flagged field set with null reaches
                // encodeChars as null.
                encoder.encodeChars(sTAAT);
                encoder.encodeEndElement();
            }
            if (this._set_pLZ)
            {
                encoder.encodeStartElement("PLZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string pLZ = this.pLZ;
                encoder.encodeChars(pLZ);
                encoder.encodeEndElement();
            }
            if (this._set_oRT)
            {
                encoder.encodeStartElement("ORT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string oRT = this.oRT;
                encoder.encodeChars(oRT);
                encoder.encodeEndElement();
            }
            if (this._set_zUSTELLBAR)
            {
                encoder.encodeStartElement("ZUSTELLBAR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // Lowercases the .NET "True"/"False" to "true"/"false" to produce valid xs:boolean
                // text. That output never needs escaping.
                string str4 = this.zUSTELLBAR.ToString().ToLower();
                encoder.encodeCharsNoEscaping(str4);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// The base class checks nothing. decode calls it once after all attributes, so subclasses
        /// can validate presence there.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// This field has no flag: being set means non-null, so assigning null through the setter
        /// unsets it.
        /// </summary>
        public DKZ03_A_Typ_1 getDKZ03_A_Typ_1()
        {
            if (this.dKZ03_A_Typ_1 == null)
            {
                throw new XBException("field dKZ03_A_Typ_1 not set");
            }
            return this.dKZ03_A_Typ_1;
        }

        /// <summary>
        /// Getters check the flag, not the value. After the parameterless setter clears the flag,
        /// this throws even though the old string is still stored.
        /// </summary>
        public string getORT()
        {
            if (!this._set_oRT)
            {
                throw new XBException("field oRT not set");
            }
            return this.oRT;
        }

        public string getPLZ()
        {
            if (!this._set_pLZ)
            {
                throw new XBException("field pLZ not set");
            }
            return this.pLZ;
        }

        public string getSTAAT()
        {
            if (!this._set_sTAAT)
            {
                throw new XBException("field sTAAT not set");
            }
            return this.sTAAT;
        }

        public bool getZUSTELLBAR()
        {
            if (!this._set_zUSTELLBAR)
            {
                throw new XBException("field zUSTELLBAR not set");
            }
            return this.zUSTELLBAR;
        }

        public bool isSetDKZ03_A_Typ_1()
        {
            return (this.dKZ03_A_Typ_1 != null);
        }

        public bool isSetORT()
        {
            return this._set_oRT;
        }

        public bool isSetPLZ()
        {
            return this._set_pLZ;
        }

        public bool isSetSTAAT()
        {
            return this._set_sTAAT;
        }

        public bool isSetZUSTELLBAR()
        {
            return this._set_zUSTELLBAR;
        }

        public void setDKZ03_A_Typ_1(DKZ03_A_Typ_1 value)
        {
            this.dKZ03_A_Typ_1 = value;
        }

        public void setORT(string value)
        {
            this.oRT = value;
            this._set_oRT = true;
        }

        /// <summary>
        /// Clears only the flag and keeps the old value. The getters, properties and encodeContent
        /// then all treat ORT as absent.
        /// </summary>
        public void setORT()
        {
            this._set_oRT = false;
        }

        public void setPLZ(string value)
        {
            this.pLZ = value;
            this._set_pLZ = true;
        }

        public void setPLZ()
        {
            this._set_pLZ = false;
        }

        public void setSTAAT(string value)
        {
            this.sTAAT = value;
            this._set_sTAAT = true;
        }

        public void setSTAAT()
        {
            this._set_sTAAT = false;
        }

        /// <summary>
        /// Setting false explicitly raises the flag, so encodeContent still writes ZUSTELLBAR with
        /// the text false.
        /// </summary>
        public void setZUSTELLBAR(bool value)
        {
            this.zUSTELLBAR = value;
            this._set_zUSTELLBAR = true;
        }

        public void setZUSTELLBAR()
        {
            this._set_zUSTELLBAR = false;
        }

        /// <summary>
        /// The property and the get and set methods share one field. Both getters throw on null,
        /// and assigning null through either setter leaves the choice group absent.
        /// </summary>
        public DKZ03_A_Typ_1 DKZ03_A_Typ_1
        {
            get
            {
                if (this.dKZ03_A_Typ_1 == null)
                {
                    throw new XBException("field dKZ03_A_Typ_1 not set");
                }
                return this.dKZ03_A_Typ_1;
            }
            set
            {
                this.dKZ03_A_Typ_1 = value;
            }
        }

        /// <summary>
        /// The property and the getORT and setORT methods use the same field and flag, so code may
        /// mix the two forms freely. The property has no way to clear the flag. Only the
        /// parameterless setORT can do that.
        /// </summary>
        public string ORT
        {
            get
            {
                if (!this._set_oRT)
                {
                    throw new XBException("field oRT not set");
                }
                return this.oRT;
            }
            set
            {
                this.oRT = value;
                this._set_oRT = true;
            }
        }

        public string PLZ
        {
            get
            {
                if (!this._set_pLZ)
                {
                    throw new XBException("field pLZ not set");
                }
                return this.pLZ;
            }
            set
            {
                this.pLZ = value;
                this._set_pLZ = true;
            }
        }

        public string STAAT
        {
            get
            {
                if (!this._set_sTAAT)
                {
                    throw new XBException("field sTAAT not set");
                }
                return this.sTAAT;
            }
            set
            {
                this.sTAAT = value;
                this._set_sTAAT = true;
            }
        }

        /// <summary>
        /// The getter throws when ZUSTELLBAR was neither decoded nor set, even though the stored
        /// field then holds false.
        /// </summary>
        public bool ZUSTELLBAR
        {
            get
            {
                if (!this._set_zUSTELLBAR)
                {
                    throw new XBException("field zUSTELLBAR not set");
                }
                return this.zUSTELLBAR;
            }
            set
            {
                this.zUSTELLBAR = value;
                this._set_zUSTELLBAR = true;
            }
        }
    }
}
