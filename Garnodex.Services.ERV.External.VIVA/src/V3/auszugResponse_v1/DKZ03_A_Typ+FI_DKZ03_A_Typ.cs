/*
 * Maps an XML complex type and its subtypes to C# objects, reading them from an XmlTextReader and
 * writing them through an XBXmlEncoder. DKZ03_A_Typ holds an optional choice group (DKZ03_A_Typ_1)
 * followed by optional STAAT, PLZ, ORT and ZUSTELLBAR child elements, each tracked by a presence
 * flag that its getters check before returning. decode reads the element's attributes through the
 * virtual decodeAttr, then decodeContent walks the child elements in schema order; encode writes
 * xsi:type when needed, then attributes, then either xsi:nil or content. FI_DKZ03_A_Typ adds four
 * attributes that it handles before deferring to the base, and createObject picks the class to
 * build from an XSD type name. Each class matches expected child elements against its static
 * particleInfo table by index.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    /// <summary>
    /// A choice between a repeated STELLE string list and a nested DKZ03_A_Typ_3; _whichField
    /// records which branch holds data, so only one branch is reported as set at a time.
    /// </summary>
    public class DKZ03_A_Typ_1
    {
        /// <summary>
        /// None (0) means neither branch is chosen, and encode then writes nothing for the group.
        /// </summary>
        protected DKZ03_A_Typ_1.Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Meaningful only while _whichField is sTELLE; when the other branch is chosen this may
        /// still hold an old list that no method reports.
        /// </summary>
        protected System.Collections.Generic.IList<string> sTELLE;
        protected DKZ03_A_Typ_3 dKZ03_A_Typ_3;
        /// <summary>
        /// Returns true if the element is STELLE (particleInfo[0]) or anything DKZ03_A_Typ_3
        /// accepts; DKZ03_A_Typ.decodeContent uses it to decide whether the choice group starts at
        /// the current element.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1.DKZ03_A_Typ_3.acceptsElem(elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Switching to the STELLE branch creates a fresh empty list, so calling this while
        /// DKZ03_A_Typ_3 is chosen moves the choice to STELLE; once on the branch, repeated calls
        /// return the same list, which callers fill directly.
        /// </summary>
        public System.Collections.Generic.IList<string> getSTELLE()
        {
            if (_whichField != DKZ03_A_Typ_1.Choice.sTELLE)
            {
                sTELLE = new System.Collections.Generic.List<string>();
                _whichField = DKZ03_A_Typ_1.Choice.sTELLE;
            }
            return sTELLE;
        }
        public bool isSetSTELLE()
        {
            return _whichField == DKZ03_A_Typ_1.Choice.sTELLE;
        }
        /// <summary>
        /// Returns the choice to None whichever branch was chosen, so it also leaves a chosen
        /// DKZ03_A_Typ_3 no longer reported as set.
        /// </summary>
        public void unsetSTELLE()
        {
            sTELLE = null;
            _whichField = DKZ03_A_Typ_1.Choice.None;
        }
        /// <summary>
        /// Unlike getSTELLE, this throws XBException when the STELLE branch is not chosen, so
        /// reading it never changes the choice.
        /// </summary>
        public System.Collections.Generic.IList<string> STELLE
        {
            get
            {
                if (_whichField != DKZ03_A_Typ_1.Choice.sTELLE)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field sTELLE not set");
                }
                if (_whichField != DKZ03_A_Typ_1.Choice.sTELLE)
                {
                    this.sTELLE = new System.Collections.Generic.List<string>();
                    _whichField = DKZ03_A_Typ_1.Choice.sTELLE;
                }
                return sTELLE;
            }
        }
        /// <summary>
        /// Throws XBException unless the DKZ03_A_Typ_3 branch is the chosen one.
        /// </summary>
        public DKZ03_A_Typ_3 getDKZ03_A_Typ_3()
        {
            if (_whichField != DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dKZ03_A_Typ_3 not set");
            }
            return dKZ03_A_Typ_3;
        }
        public bool isSetDKZ03_A_Typ_3()
        {
            return _whichField == DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3;
        }
        /// <summary>
        /// Selecting this branch leaves the sTELLE field untouched but makes isSetSTELLE false.
        /// </summary>
        public void setDKZ03_A_Typ_3(DKZ03_A_Typ_3 value)
        {
            dKZ03_A_Typ_3 = value;
            _whichField = DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3;
        }
        public DKZ03_A_Typ_3 DKZ03_A_Typ_3
        {
            get
            {
                if (_whichField != DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field dKZ03_A_Typ_3 not set");
                }
                return dKZ03_A_Typ_3;
            }
            set
            {
                dKZ03_A_Typ_3 = value;
                _whichField = DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3;
            }
        }
        /// <summary>
        /// Lets callers branch on the chosen alternative without triggering the throwing getters.
        /// </summary>
        public DKZ03_A_Typ_1.Choice getWhichField()
        {
            return _whichField;
        }
        /// <summary>
        /// Decides the branch from the element the reader is on: STELLE starts the list branch,
        /// anything DKZ03_A_Typ_3 accepts starts the nested branch. If neither matches, nothing is
        /// consumed and _whichField keeps its previous value. XmlException is rethrown as
        /// XBException with the original as inner exception.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string localName = null;
                string elementNS = null;
                localName = reader.LocalName;
                elementNS = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elementNS, localName))
                {
                    int iter0Count = 0;
                    this.sTELLE = new System.Collections.Generic.List<string>();
                    // Example: three STELLE siblings followed by STAAT; each pass reads one text
                    // and advances, and after the third the name check fails on STAAT, leaving a
                    // list of three and the reader on STAAT for the caller.
                    do
                    {
                        // Schema-location attributes on each STELLE are passed to the context
                        // before ReadString consumes the element's text.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stelleValue = reader.ReadString();
                        this.sTELLE.Add(stelleValue);
                        _whichField = DKZ03_A_Typ_1.Choice.sTELLE;
                        iter0Count++;
                        // When no further element follows, the loop ends here without reading the
                        // names of a node that is not an element.
                        if (!com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader))
                        {
                            break;
                        }
                        localName = reader.LocalName;
                        elementNS = reader.NamespaceURI;
                    }
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elementNS, localName));
                }
                else if (Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1.DKZ03_A_Typ_3.acceptsElem(elementNS, localName))
                {
                    // The nested type reads its own elements and leaves the reader wherever it
                    // stops; the caller checks for end of content afterwards.
                    this.dKZ03_A_Typ_3 = new DKZ03_A_Typ_3();
                    this.dKZ03_A_Typ_3.decode(reader, xbContext);
                    _whichField = DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3;
                }
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes only the chosen branch: STELLE becomes one STELLE element per list item in list
        /// order, in the _auszugResponse_v1 namespace; None writes nothing. The default case is
        /// reached only when _whichField holds a value outside the enum.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_whichField != DKZ03_A_Typ_1.Choice.None)
            {
                switch (_whichField)
                {
                    case DKZ03_A_Typ_1.Choice.sTELLE:
                        {
                            if (sTELLE != null)
                            {
                                foreach (string stelleValue in sTELLE)
                                {
                                    encoder.encodeStartElement("STELLE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                                    string stelleText = stelleValue;
                                    encoder.encodeChars(stelleText);
                                    encoder.encodeEndElement();
                                }
                            }
                        }
                        break;
                    case DKZ03_A_Typ_1.Choice.dKZ03_A_Typ_3:
                        {
                            this.dKZ03_A_Typ_3.encode(encoder, xbContext);
                        }
                        // Returning here has the same effect as break, since nothing follows the
                        // switch.
                        return;
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }
        public DKZ03_A_Typ_1()
        {
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ_1");
        /// <summary>
        /// Index 0 is the STELLE name that acceptsElem and decode compare against.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STELLE")};
        public enum Choice
        {
            None = 0,
            sTELLE = 1,
            dKZ03_A_Typ_3 = 2
        }
    }
    /// <summary>
    /// A sequence of the optional DKZ03_A_Typ_1 choice group and four optional elements, with no
    /// attributes of its own; subclasses add attributes through the virtual hooks.
    /// </summary>
    public class DKZ03_A_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Set by decode before content is read; true makes decodeContent skip looking for
        /// children, as for a self-closing element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means the choice group is absent; no separate flag is kept for it.
        /// </summary>
        protected DKZ03_A_Typ_1 dKZ03_A_Typ_1;
        protected string sTAAT;
        /// <summary>
        /// Each _set_ flag records presence apart from the value, so a false ZUSTELLBAR or a null
        /// string still counts as present once set.
        /// </summary>
        protected bool _set_sTAAT;
        protected string pLZ;
        protected bool _set_pLZ;
        protected string oRT;
        protected bool _set_oRT;
        protected bool zUSTELLBAR;
        protected bool _set_zUSTELLBAR;
        /// <summary>
        /// Maps an XSD type name, for example from xsi:type, to the instance to decode into; null
        /// or the base name gives DKZ03_A_Typ, the three listed subtype names give their classes,
        /// and any other name throws XBValidationException naming it.
        /// </summary>
        public static DKZ03_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
            {
                return new DKZ03_A_Typ();
            }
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
            throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
        }
        public DKZ03_A_Typ_1 getDKZ03_A_Typ_1()
        {
            if (dKZ03_A_Typ_1 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dKZ03_A_Typ_1 not set");
            }
            return dKZ03_A_Typ_1;
        }
        public bool isSetDKZ03_A_Typ_1()
        {
            return dKZ03_A_Typ_1 != null;
        }
        /// <summary>
        /// Passing null marks the choice group absent, so isSetDKZ03_A_Typ_1 becomes false and
        /// encodeContent skips it.
        /// </summary>
        public void setDKZ03_A_Typ_1(DKZ03_A_Typ_1 value)
        {
            dKZ03_A_Typ_1 = value;
        }
        public DKZ03_A_Typ_1 DKZ03_A_Typ_1
        {
            get
            {
                if (dKZ03_A_Typ_1 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field dKZ03_A_Typ_1 not set");
                }
                return dKZ03_A_Typ_1;
            }
            set
            {
                dKZ03_A_Typ_1 = value;
            }
        }
        /// <summary>
        /// Throws instead of returning null when STAAT was never set, so callers should test
        /// isSetSTAAT first.
        /// </summary>
        public string getSTAAT()
        {
            if (!_set_sTAAT)
            {
                throw new com.objsys.xbinder.runtime.XBException("field sTAAT not set");
            }
            return sTAAT;
        }
        public bool isSetSTAAT()
        {
            return _set_sTAAT;
        }
        /// <summary>
        /// Marks STAAT present even when the value is null.
        /// </summary>
        public void setSTAAT(string value)
        {
            sTAAT = value;
            _set_sTAAT = true;
        }
        /// <summary>
        /// This overload without a value clears only the flag; the old string stays in sTAAT but
        /// getters throw and encodeContent skips STAAT until a value is set again.
        /// </summary>
        public void setSTAAT()
        {
            _set_sTAAT = false;
        }
        public string STAAT
        {
            get
            {
                if (!_set_sTAAT)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field sTAAT not set");
                }
                return sTAAT;
            }
            set
            {
                sTAAT = value;
                _set_sTAAT = true;
            }
        }
        public string getPLZ()
        {
            if (!_set_pLZ)
            {
                throw new com.objsys.xbinder.runtime.XBException("field pLZ not set");
            }
            return pLZ;
        }
        public bool isSetPLZ()
        {
            return _set_pLZ;
        }
        public void setPLZ(string value)
        {
            pLZ = value;
            _set_pLZ = true;
        }
        /// <summary>
        /// Clears only the PLZ flag; the stored string stays but is treated as absent.
        /// </summary>
        public void setPLZ()
        {
            _set_pLZ = false;
        }
        public string PLZ
        {
            get
            {
                if (!_set_pLZ)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pLZ not set");
                }
                return pLZ;
            }
            set
            {
                pLZ = value;
                _set_pLZ = true;
            }
        }
        public string getORT()
        {
            if (!_set_oRT)
            {
                throw new com.objsys.xbinder.runtime.XBException("field oRT not set");
            }
            return oRT;
        }
        public bool isSetORT()
        {
            return _set_oRT;
        }
        public void setORT(string value)
        {
            oRT = value;
            _set_oRT = true;
        }
        /// <summary>
        /// Clears only the ORT flag; the stored string stays but is treated as absent.
        /// </summary>
        public void setORT()
        {
            _set_oRT = false;
        }
        public string ORT
        {
            get
            {
                if (!_set_oRT)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field oRT not set");
                }
                return oRT;
            }
            set
            {
                oRT = value;
                _set_oRT = true;
            }
        }
        /// <summary>
        /// The flag check is needed because the field defaults to false, which would otherwise read
        /// as a real value.
        /// </summary>
        public bool getZUSTELLBAR()
        {
            if (!_set_zUSTELLBAR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field zUSTELLBAR not set");
            }
            return zUSTELLBAR;
        }
        public bool isSetZUSTELLBAR()
        {
            return _set_zUSTELLBAR;
        }
        public void setZUSTELLBAR(bool value)
        {
            zUSTELLBAR = value;
            _set_zUSTELLBAR = true;
        }
        /// <summary>
        /// Clears only the flag; the stored bool stays but ZUSTELLBAR is treated as absent.
        /// </summary>
        public void setZUSTELLBAR()
        {
            _set_zUSTELLBAR = false;
        }
        public bool ZUSTELLBAR
        {
            get
            {
                if (!_set_zUSTELLBAR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field zUSTELLBAR not set");
                }
                return zUSTELLBAR;
            }
            set
            {
                zUSTELLBAR = value;
                _set_zUSTELLBAR = true;
            }
        }
        /// <summary>
        /// No attribute rules at this level; decode calls it with null flags after the attribute
        /// loop, and subclasses chain through it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Declares no attributes, so every attribute reaching here is reported as unhandled;
        /// decode ignores the result, so unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Visits each optional part once, in schema order; an element that does not match the part
        /// being tested is left in place for the next test. Returns whether an element remains
        /// after the last part; with decodeAllContent true a leftover element throws
        /// XBUnexpectedElementException, with false the caller may go on reading.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool nextElementExists;
                // An empty element has no children, so the reader is not moved and every part
                // stays unset.
                if (elementEmpty)
                {
                    nextElementExists = false;
                }
                else
                {
                    nextElementExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (nextElementExists)
                {
                    string localName = null;
                    string elementNS = null;
                    localName = reader.LocalName;
                    elementNS = reader.NamespaceURI;
                    // DKZ03_A_Typ_1.decode has already advanced past what it read, so only an
                    // end-of-content check is needed before refreshing the names.
                    if (nextElementExists && Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1.DKZ03_A_Typ_1.acceptsElem(elementNS, localName))
                    {
                        this.dKZ03_A_Typ_1 = new DKZ03_A_Typ_1();
                        this.dKZ03_A_Typ_1.decode(reader, xbContext);
                        nextElementExists = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (nextElementExists)
                        {
                            localName = reader.LocalName;
                            elementNS = reader.NamespaceURI;
                        }
                    }
                    // Example: children PLZ then ORT; the STAAT test fails, PLZ matches index 1
                    // and the reader moves to ORT, ORT matches index 2, then no element remains
                    // and ZUSTELLBAR is skipped. With ORT before PLZ, ORT is read and PLZ is left
                    // over.
                    if (nextElementExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elementNS, localName))
                    {
                        // Schema-location attributes on the child go to the context before
                        // ReadString consumes its text.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string staatText = reader.ReadString();
                        this.sTAAT = staatText;
                        this._set_sTAAT = true;
                        nextElementExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextElementExists)
                        {
                            localName = reader.LocalName;
                            elementNS = reader.NamespaceURI;
                        }
                    }
                    if (nextElementExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], elementNS, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string plzText = reader.ReadString();
                        this.pLZ = plzText;
                        this._set_pLZ = true;
                        nextElementExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextElementExists)
                        {
                            localName = reader.LocalName;
                            elementNS = reader.NamespaceURI;
                        }
                    }
                    if (nextElementExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], elementNS, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string ortText = reader.ReadString();
                        this.oRT = ortText;
                        this._set_oRT = true;
                        nextElementExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextElementExists)
                        {
                            localName = reader.LocalName;
                            elementNS = reader.NamespaceURI;
                        }
                    }
                    if (nextElementExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], elementNS, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string zustellbarText = reader.ReadString();
                        // Collapsing whitespace first lets text such as a padded or line-broken
                        // true still parse as a boolean.
                        zustellbarText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(zustellbarText);
                        zUSTELLBAR = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(zustellbarText);
                        _set_zUSTELLBAR = true;
                        // Names are not refreshed after the last part because only the leftover
                        // check follows, and it reads names straight from the reader.
                        nextElementExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Only the outermost caller asks for all content to be consumed; subclasses
                    // pass false and perform this check themselves.
                    if (decodeAllContent && nextElementExists)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return nextElementExists;
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes present parts in the same order decodeContent expects them: choice group, STAAT,
        /// PLZ, ORT, ZUSTELLBAR; absent parts produce no element.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (dKZ03_A_Typ_1 != null)
            {
                dKZ03_A_Typ_1.encode(encoder, xbContext);
            }
            if (_set_sTAAT)
            {
                encoder.encodeStartElement("STAAT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string staatText = sTAAT;
                encoder.encodeChars(staatText);
                encoder.encodeEndElement();
            }
            if (_set_pLZ)
            {
                encoder.encodeStartElement("PLZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string plzText = pLZ;
                encoder.encodeChars(plzText);
                encoder.encodeEndElement();
            }
            if (_set_oRT)
            {
                encoder.encodeStartElement("ORT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string ortText = oRT;
                encoder.encodeChars(ortText);
                encoder.encodeEndElement();
            }
            if (_set_zUSTELLBAR)
            {
                encoder.encodeStartElement("ZUSTELLBAR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // bool.ToString gives True or False, and lowering it yields the true or false form
                // used by XML Schema booleans; the text is only letters, so it is written without
                // escaping.
                string zustellbarText = zUSTELLBAR.ToString().ToLower();
                encoder.encodeCharsNoEscaping(zustellbarText);
                encoder.encodeEndElement();
            }
        }
        /// <summary>
        /// Order matters: namespaces first, then the empty-element check while the reader is still
        /// on the element, then the attribute loop, which moves the reader onto attributes, then
        /// validation, then content. The virtual calls reach subclass overrides.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute())
            {
                string attVal = reader.Value;
                string attNS = reader.NamespaceURI;
                string attLocalName = reader.LocalName;
                string attPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are not passed to decodeAttr.
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    bool ret = this.decodeAttr(attLocalName, attNS, attPrefix, attVal, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty, so the reader is only checked and no content is
            // decoded.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Attributes must be written before any content, so xsi:type and encodeAttrs come before
        /// either xsi:nil or the child elements.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when the element is declared with a different type, so a
            // reader can rebuild the right class through createObject.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // With ignoreContent set, xsi:nil is written and every stored field is left out.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
        public DKZ03_A_Typ()
        {
        }
        /// <summary>
        /// Compared by createObject and by encode when deciding whether xsi:type is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ");
        /// <summary>
        /// Indexes 0 to 3 are STAAT, PLZ, ORT and ZUSTELLBAR, the order in which decodeContent
        /// tests them; changing the order changes which index each test uses.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STAAT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PLZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLBAR")};
    }
    /// <summary>
    /// Adds four attributes to the base type and keeps its element content unchanged; decoding and
    /// encoding go through the base methods, with the overrides adding the attribute handling.
    /// </summary>
    public class FI_DKZ03_A_Typ : DKZ03_A_Typ
    {
        protected string vNR;
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        public string getVNR()
        {
            if (!_set_vNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }
        public bool isSetVNR()
        {
            return _set_vNR;
        }
        public void setVNR(string value)
        {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Clears only the VNR flag; the stored string stays but VNR is treated as absent and not
        /// encoded.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }
        public string VNR
        {
            get
            {
                if (!_set_vNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return vNR;
            }
            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }
        /// <summary>
        /// The flag check is needed because the field defaults to false, which would otherwise read
        /// as a real value.
        /// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Clears only the AUFRECHT flag; the stored bool stays but the attribute is not encoded.
        /// </summary>
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears only the flag; the stored string stays but the attribute is treated as absent.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears only the flag; the stored string stays but the attribute is treated as absent.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// No attribute rules are added here; it only chains to the base.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }
        /// <summary>
        /// Matches on local name and the exact namespace, so these attributes are recognised only
        /// when written namespace-qualified; anything else falls through to the base, which returns
        /// false. Example: AUFRECHT with a padded true is collapsed to true and parsed, and its
        /// flag is set.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            else if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Lets attributes known to the base chain be tried after this class's own names.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The base attributes come first, then the four attributes here in a fixed order, each
        /// only when flagged; AUFRECHT is lowercased to true or false.
        /// </summary>
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
            if (_set_vNR)
            {
                string vnrText = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, vnrText);
            }
            if (_set_aUFRECHT)
            {
                string aufrechtText = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, aufrechtText);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                string firmaVnrText = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, firmaVnrText);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                string zwlVnrText = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, zwlVnrText);
            }
        }
        /// <summary>
        /// Calls the base with false so the base does not throw on a leftover element, then applies
        /// the check itself; this class adds no elements, so the outcome matches the base's own
        /// check.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            bool moreContent = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && moreContent)
            {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return moreContent;
        }
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // No content is added here; the element sequence is the base's.
            base.encodeContent(encoder, xbContext);
        }
        /// <summary>
        /// Repeats the base steps so that decodeAttr, validateAttrs and decodeContent resolve to
        /// this class's overrides.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute())
            {
                string attVal = reader.Value;
                string attNS = reader.NamespaceURI;
                string attLocalName = reader.LocalName;
                string attPrefix = reader.Prefix;
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    bool ret = this.decodeAttr(attLocalName, attNS, attPrefix, attVal, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// XSD_TYPE here is this class's own field, so encoding under an element declared as
        /// DKZ03_A_Typ writes xsi:type FI_DKZ03_A_Typ, which createObject maps back to this class
        /// on decode.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
        public FI_DKZ03_A_Typ()
        {
        }
        /// <summary>
        /// Hides the base XSD_TYPE; createObject and this class's encode compare against this name.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ03_A_Typ");
    }
}
