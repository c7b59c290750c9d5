/*
 * Maps one XML complex type to C# fields and converts it to and from XML through the xbinder
 * runtime. Decoding reads namespace declarations and then attributes, of which only PRUEFSUMME is
 * recognised. It then walks the child elements in a fixed order: optional SACHVERHALT, required
 * FIRMA and FUNKTION, any number of ZWEIGNIEDERLASSUNG, at least one PERSON, and optional
 * KUMULIERTER_ANTRAG. Encoding writes the same parts in the same order, or writes xsi:nil in place
 * of the content. Single child elements use null to mean "not set", the string attribute uses a
 * separate flag, and the list getters create empty lists on demand.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
    using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

    public class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FBAntrag_Gruendung_Typ");

        /// <summary>
        /// Attribute value, meaningful only while _set_pRUEFSUMME is true; clearing the flag leaves
        /// the old string here but hides it from getters and encoding.
        /// </summary>
        protected string pRUEFSUMME;

        /// <summary>
        /// Presence flag for PRUEFSUMME, kept apart from the string so that "not set" does not
        /// depend on the field being null.
        /// </summary>
        protected bool _set_pRUEFSUMME;

        /// <summary>
        /// Set by decode from checkEmptyElement while the reader is still on the element node;
        /// decodeContent reads it to skip looking for children of an empty element.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Optional child; null means the element is absent and encodeContent omits it.
        /// </summary>
        protected SACHVERHALT_Typ sACHVERHALT;

        /// <summary>
        /// Required child; encodeContent throws if it is still null.
        /// </summary>
        protected FIRMA_Gruendung_Typ fIRMA;

        /// <summary>
        /// Required child; like FIRMA, encodeContent throws if it is null.
        /// </summary>
        protected FUN_Gruendung_Typ fUNKTION;

        /// <summary>
        /// Null and an empty list both encode as no elements; isSetZWEIGNIEDERLASSUNG can tell them
        /// apart, and decodeContent always leaves a non-null list here.
        /// </summary>
        protected System.Collections.Generic.IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;

        /// <summary>
        /// Must hold at least one entry when encoded; decodeContent also rejects input with no
        /// PERSON element.
        /// </summary>
        protected System.Collections.Generic.IList<PER_Gruendung_Typ> pERSON;

        protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

        /// <summary>
        /// Element names indexed in schema order (0 SACHVERHALT through 5 KUMULIERTER_ANTRAG);
        /// decodeContent matches by these indexes, so reordering the array would pair names with
        /// the wrong decoding steps.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "SACHVERHALT"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FIRMA"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FUNKTION"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "PERSON"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "KUMULIERTER_ANTRAG")};

        /// <summary>
        /// Throws XBException when the flag is false, including after the parameterless overload
        /// cleared a value that was set earlier.
        /// </summary>
        public string getPRUEFSUMME()
        {
            if (!this._set_pRUEFSUMME)
            {
                throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
            }
            return this.pRUEFSUMME;
        }
        public bool isSetPRUEFSUMME()
        {
            return this._set_pRUEFSUMME;
        }
        /// <summary>
        /// Sets the flag even for a null argument, so presence follows the call and not the value.
        /// </summary>
        public void setPRUEFSUMME(string value)
        {
            this.pRUEFSUMME = value;
            this._set_pRUEFSUMME = true;
        }
        /// <summary>
        /// Clears only the flag; the stored string stays in the field but is no longer returned or
        /// encoded.
        /// </summary>
        public void setPRUEFSUMME()
        {
            this._set_pRUEFSUMME = false;
        }

        /// <summary>
        /// Same behaviour as the get/set methods; the property offers no way to clear the flag.
        /// </summary>
        public string PRUEFSUMME
        {
            get
            {
                if (!this._set_pRUEFSUMME)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
                }
                return this.pRUEFSUMME;
            }
            set
            {
                this.pRUEFSUMME = value;
                this._set_pRUEFSUMME = true;
            }
        }

        /// <summary>
        /// Throws when the child is null, so call isSetSACHVERHALT first when the element may be
        /// absent.
        /// </summary>
        public SACHVERHALT_Typ getSACHVERHALT()
        {
            if (this.sACHVERHALT == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
            }
            return this.sACHVERHALT;
        }
        public bool isSetSACHVERHALT()
        {
            return this.sACHVERHALT != null;
        }
        /// <summary>
        /// Passing null unsets the element, and encodeContent then skips it.
        /// </summary>
        public void setSACHVERHALT(SACHVERHALT_Typ value)
        {
            this.sACHVERHALT = value;
        }

        public SACHVERHALT_Typ SACHVERHALT
        {
            get
            {
                if (this.sACHVERHALT == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
                }
                return this.sACHVERHALT;
            }
            set
            {
                this.sACHVERHALT = value;
            }
        }

        /// <summary>
        /// Throws while FIRMA is null; after a successful decode it is always set, because
        /// decodeContent requires the element.
        /// </summary>
        public FIRMA_Gruendung_Typ getFIRMA()
        {
            if (this.fIRMA == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
            }
            return this.fIRMA;
        }
        public bool isSetFIRMA()
        {
            return this.fIRMA != null;
        }
        /// <summary>
        /// Setting null here makes a later encode fail with XBException, since FIRMA is required.
        /// </summary>
        public void setFIRMA(FIRMA_Gruendung_Typ value)
        {
            this.fIRMA = value;
        }

        public FIRMA_Gruendung_Typ FIRMA
        {
            get
            {
                if (this.fIRMA == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
                }
                return this.fIRMA;
            }
            set
            {
                this.fIRMA = value;
            }
        }

        /// <summary>
        /// Same pattern as FIRMA: throws while null, and is always set after a successful decode.
        /// </summary>
        public FUN_Gruendung_Typ getFUNKTION()
        {
            if (this.fUNKTION == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
            }
            return this.fUNKTION;
        }
        public bool isSetFUNKTION()
        {
            return this.fUNKTION != null;
        }
        /// <summary>
        /// A null value makes encodeContent throw before it writes the FUNKTION start tag.
        /// </summary>
        public void setFUNKTION(FUN_Gruendung_Typ value)
        {
            this.fUNKTION = value;
        }

        public FUN_Gruendung_Typ FUNKTION
        {
            get
            {
                if (this.fUNKTION == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
                }
                return this.fUNKTION;
            }
            set
            {
                this.fUNKTION = value;
            }
        }

        /// <summary>
        /// Creates the list when it is null, so merely reading it makes isSetZWEIGNIEDERLASSUNG
        /// true; items added to the returned list are encoded directly because it is the field
        /// itself.
        /// </summary>
        public System.Collections.Generic.IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG()
        {
            if (this.zWEIGNIEDERLASSUNG == null)
            {
                this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<ZWL_Gruendung_Typ>();
            }
            return this.zWEIGNIEDERLASSUNG;
        }
        public bool isSetZWEIGNIEDERLASSUNG()
        {
            return this.zWEIGNIEDERLASSUNG != null;
        }
        /// <summary>
        /// After this call encodeContent writes no ZWEIGNIEDERLASSUNG elements, the same output as
        /// an empty list.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG()
        {
            this.zWEIGNIEDERLASSUNG = null;
        }

        /// <summary>
        /// Get-only; change the contents through the returned live list rather than by replacing
        /// it.
        /// </summary>
        public System.Collections.Generic.IList<ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG
        {
            get
            {

                if (this.zWEIGNIEDERLASSUNG == null)
                {
                    this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<ZWL_Gruendung_Typ>();
                }
                return this.zWEIGNIEDERLASSUNG;
            }
        }

        /// <summary>
        /// Lazily creates the list like getZWEIGNIEDERLASSUNG; callers must add at least one entry
        /// before encoding.
        /// </summary>
        public System.Collections.Generic.IList<PER_Gruendung_Typ> getPERSON()
        {
            if (this.pERSON == null)
            {
                this.pERSON = new System.Collections.Generic.List<PER_Gruendung_Typ>();
            }
            return this.pERSON;
        }
        public bool isSetPERSON()
        {
            return this.pERSON != null;
        }
        /// <summary>
        /// Leaving PERSON unset makes encodeContent throw XBOccurrencesException with a count of 0.
        /// </summary>
        public void unsetPERSON()
        {
            this.pERSON = null;
        }

        public System.Collections.Generic.IList<PER_Gruendung_Typ> PERSON
        {
            get
            {

                if (this.pERSON == null)
                {
                    this.pERSON = new System.Collections.Generic.List<PER_Gruendung_Typ>();
                }
                return this.pERSON;
            }
        }

        /// <summary>
        /// Optional last child; throws while null, so check isSetKUMULIERTER_ANTRAG first.
        /// </summary>
        public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
        {
            if (this.kUMULIERTER_ANTRAG == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
            }
            return this.kUMULIERTER_ANTRAG;
        }
        public bool isSetKUMULIERTER_ANTRAG()
        {
            return this.kUMULIERTER_ANTRAG != null;
        }
        public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value)
        {
            this.kUMULIERTER_ANTRAG = value;
        }

        public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
        {
            get
            {
                if (this.kUMULIERTER_ANTRAG == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
                }
                return this.kUMULIERTER_ANTRAG;
            }
            set
            {
                this.kUMULIERTER_ANTRAG = value;
            }
        }

        /// <summary>
        /// Performs no checks, so decoding accepts input without PRUEFSUMME; decode passes null for
        /// the presence array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns true only for an attribute named PRUEFSUMME in this type's namespace, so an
        /// unqualified PRUEFSUMME does not match; decode ignores the result, which means unknown
        /// attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") == 0)
            {
                this.pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes PRUEFSUMME only when its flag is set, qualified with the namespace and prefix
        /// taken from _FdbAntragGmbH.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (this._set_pRUEFSUMME)
            {
                string temp_string = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, temp_string);
            }
        }

        /// <summary>
        /// Reads the children in schema order and returns whether the reader is left on another
        /// element. Each step uses localName and namespaceURI from the current element, decodes a
        /// match, then advances with moveToContentElement and refreshes the names. A false result
        /// means no child element remains.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool topLevelMembersConsumed;
                // An empty element has no children to visit, so it falls through to the
                // XBOccurrencesException(0) at the end, because FIRMA, FUNKTION and PERSON are
                // required.
                if (this.elementEmpty)
                {
                    topLevelMembersConsumed = false;

                }
                else
                {
                    // As used here, a true result means the reader now sits on a child start
                    // element whose name can be tested.
                    topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                }
                if (topLevelMembersConsumed)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // SACHVERHALT is optional: there is no else branch, so a non-matching element
                    // is passed on unchanged to the FIRMA test.
                    if (topLevelMembersConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[0], namespaceURI, localName))
                    {
                        this.sACHVERHALT = new SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sACHVERHALT.decode(reader, xbContext, false, false);
                        topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (topLevelMembersConsumed)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Required element. If it is missing, the else branch separates two cases: a
                    // different element in its place gives XBUnexpectedElementException, while
                    // running out of children gives XBOccurrencesException. For example,
                    // SACHVERHALT followed directly by PERSON fails here with an
                    // unexpected-element error that names PERSON.
                    if (topLevelMembersConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[1], namespaceURI, localName))
                    {
                        this.fIRMA = new FIRMA_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMA.decode(reader, xbContext, false, false);
                        topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (topLevelMembersConsumed)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (topLevelMembersConsumed)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
                    }
                    // FUNKTION follows the same required-element logic as FIRMA, with the same two
                    // error cases.
                    if (topLevelMembersConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[2], namespaceURI, localName))
                    {
                        this.fUNKTION = new FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUNKTION.decode(reader, xbContext, false, false);
                        topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (topLevelMembersConsumed)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (topLevelMembersConsumed)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");

                    }
                    int optionalZWEIGNIEDERLASSUNGOccurs = 0;

                    // A fresh list replaces any entries left from an earlier use of this object.
                    // The loop stops at the first element with a different name and leaves that
                    // name for the PERSON test.
                    this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<ZWL_Gruendung_Typ>();

                    if (topLevelMembersConsumed)
                    {
                        do
                        {
                            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[3], namespaceURI, localName))
                            {
                                ZWL_Gruendung_Typ temp_element = new ZWL_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                temp_element.decode(reader, xbContext, false, false);

                                this.zWEIGNIEDERLASSUNG.Add(temp_element);

                                optionalZWEIGNIEDERLASSUNGOccurs++;
                                topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                if (!topLevelMembersConsumed)
                                {
                                    break;
                                }
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                            else
                            {
                                break;
                            }
                        } while (true);
                    }
                    int requiredPERSONOccurs = 0;

                    // Also replaced by a fresh list; the loop collects consecutive PERSON elements
                    // and counts them for the checks below.
                    this.pERSON = new System.Collections.Generic.List<PER_Gruendung_Typ>();

                    if (topLevelMembersConsumed)
                    {
                        do
                        {
                            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[4], namespaceURI, localName))
                            {
                                PER_Gruendung_Typ temp_element = new PER_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                temp_element.decode(reader, xbContext, false, false);

                                this.pERSON.Add(temp_element);

                                requiredPERSONOccurs++;
                                topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                if (!topLevelMembersConsumed)
                                {
                                    break;
                                }
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                            else
                            {
                                break;
                            }
                        } while (true);
                    }
                    // No PERSON was found and no elements are left, so the error reports an
                    // occurrence count of 0 for PERSON.
                    if ((requiredPERSONOccurs < 1) && (!topLevelMembersConsumed))
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(requiredPERSONOccurs, "pERSON");
                    }
                    // No PERSON was found but another element is present. For example, FIRMA,
                    // FUNKTION, KUMULIERTER_ANTRAG arrives here with a count of 0 and fails naming
                    // KUMULIERTER_ANTRAG.
                    if ((requiredPERSONOccurs == 0) && (topLevelMembersConsumed))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // Optional last element; the names are not refreshed afterwards because no
                    // later particle needs them.
                    if (topLevelMembersConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBAntrag_Gruendung_Typ.particleInfo[5], namespaceURI, localName))
                    {
                        this.kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        topLevelMembersConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // When decodeAllContent is true, which is what decode passes, any element left
                    // after the last particle is rejected; with false, the caller sees true
                    // returned and may continue reading.
                    if (decodeAllContent && topLevelMembersConsumed)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // Reached when there is no child element at all, for example an empty element,
                    // since the required children cannot be present.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return topLevelMembersConsumed;
            }
            catch (System.Xml.XmlException e)
            {
                // Rewraps reader-level XML errors as XBException and keeps the original as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects, wrapping each in its own
        /// start and end tags. A required check that fails throws after any earlier elements were
        /// already written to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (this.sACHVERHALT != null)
            {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.sACHVERHALT.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
                encoder.encodeEndElement();

            }
            if (this.fIRMA == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
            }
            encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            this.fIRMA.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
            encoder.encodeEndElement();

            if (this.fUNKTION == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
            }
            encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            this.fUNKTION.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
            encoder.encodeEndElement();

            // A null list and an empty list both produce no output here.
            if (this.zWEIGNIEDERLASSUNG != null)
            {

                foreach (ZWL_Gruendung_Typ item in this.zWEIGNIEDERLASSUNG)
                {
                    encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
                    encoder.encodeEndElement();

                }
            }
            // PERSON needs at least one entry; the exception carries the actual count, which is 0
            // for both null and empty.
            if (this.pERSON == null || this.pERSON.Count < 1)
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.pERSON == null ? 0 : this.pERSON.Count);
            }
            if (this.pERSON != null)
            {

                foreach (PER_Gruendung_Typ item in this.pERSON)
                {
                    encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
                    encoder.encodeEndElement();

                }
            }
            // Optional element, written last and only when it is set.
            if (this.kUMULIERTER_ANTRAG != null)
            {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, (com.objsys.xbinder.runtime.XBQualifiedName)null, false);
                encoder.encodeEndElement();

            }
        }

        /// <summary>
        /// Decodes the element the reader is on. The order is namespace declarations, the empty
        /// check, attributes, attribute validation, and then either the nil check or the content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            // Checked before the attribute loop because moving to an attribute takes the reader
            // off the element node, where the empty state can be read.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs;
            for (moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips xsi attributes and namespace declarations, since nil is passed in as
                // isNilled and namespaces were already read by decodeNamespaces.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    this.decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            this.validateAttrs(null);

            // A nilled element must be empty; the content is not decoded, so the required FIRMA,
            // FUNKTION and PERSON are not enforced and those fields keep their previous values.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passes true so that any element left after KUMULIERTER_ANTRAG raises an error.
            this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encodes namespaces and then attributes. An xsi:type is written only when a declared type
        /// is given and differs from XSD_TYPE; a null elemDeclType writes none.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if ((object)elemDeclType != null && !FBAntrag_Gruendung_Typ.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(FBAntrag_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" after the normal attributes and skips the
            // content, so the required-element checks in encodeContent do not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Starts with all children null, the lists null and PRUEFSUMME unset, so the non-list
        /// getters throw until their values are assigned.
        /// </summary>
        public FBAntrag_Gruendung_Typ()
            : base()
        {

        }
    }
}
