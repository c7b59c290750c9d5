/*
 * Binds one XML element type to an object through the XBinder runtime. The element has an optional
 * SPRACHE attribute, a required FBErgebnis child, and an optional Visualisierung_Grp_Group whose
 * members follow that child directly. decode reads the namespaces, records whether the element is
 * empty, passes each attribute to decodeAttr and then calls decodeContent, which walks the
 * children in schema order. encode mirrors this through encodeAttrs and encodeContent. The string
 * attribute tracks presence with a separate flag, and the child objects count as present when
 * non-null; every getter and property throws XBException when asked for an absent value.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenVerarbeitungResponse
{
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name; encode writes it as xsi:type only when the declared element
        /// type passed in differs from it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
            "FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache");

        protected string sPRACHE;
        /// <summary>
        /// Presence flag kept apart from the value, so a null string set through setSPRACHE still
        /// counts as set and is passed to the encoder.
        /// </summary>
        protected bool _set_sPRACHE;
        /// <summary>
        /// Set by decode before the attributes are read; decodeContent reads it to skip the search
        /// for child elements on an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Expected name of the first child; decodeContent compares the reader's current element
        /// against entry 0.
        /// </summary>
        protected static object[] particleInfo =
            new object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis") };

        /// <summary>
        /// Required child: null means not set, and encodeContent refuses to write the element while
        /// it is null.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;
        /// <summary>
        /// Optional group whose member elements sit directly inside this element, with no wrapper
        /// element of their own.
        /// </summary>
        protected FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group visualisierung_Grp;

        public string getSPRACHE()
        {
            if (!this._set_sPRACHE)
            {
                throw new XBException("field sPRACHE not set");
            }

            return this.sPRACHE;
        }

        public bool isSetSPRACHE()
        {
            return this._set_sPRACHE;
        }

        public void setSPRACHE(string value)
        {
            this.sPRACHE = value;
            this._set_sPRACHE = true;
        }

        /// <summary>
        /// Clears only the presence flag; the old string stays in the field but is no longer
        /// returned or encoded.
        /// </summary>
        public void setSPRACHE()
        {
            this._set_sPRACHE = false;
        }

        public string SPRACHE
        {
            get
            {
                if (!this._set_sPRACHE)
                {
                    throw new XBException("field sPRACHE not set");
                }

                return this.sPRACHE;
            }

            set
            {
                this.sPRACHE = value;
                this._set_sPRACHE = true;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis()
        {
            if (this.fBErgebnis == null)
            {
                throw new XBException("field fBErgebnis not set");
            }

            return this.fBErgebnis;
        }

        public bool isSetFBErgebnis()
        {
            return this.fBErgebnis != null;
        }

        public void setFBErgebnis(Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM value)
        {
            this.fBErgebnis = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis
        {
            get
            {
                if (this.fBErgebnis == null)
                {
                    throw new XBException("field fBErgebnis not set");
                }

                return this.fBErgebnis;
            }

            set
            {
                this.fBErgebnis = value;
            }
        }

        public FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group getVisualisierung_Grp()
        {
            if (this.visualisierung_Grp == null)
            {
                throw new XBException("field visualisierung_Grp not set");
            }

            return this.visualisierung_Grp;
        }

        public bool isSetVisualisierung_Grp()
        {
            return this.visualisierung_Grp != null;
        }

        public void setVisualisierung_Grp(FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group value)
        {
            this.visualisierung_Grp = value;
        }

        public FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group Visualisierung_Grp
        {
            get
            {
                if (this.visualisierung_Grp == null)
                {
                    throw new XBException("field visualisierung_Grp not set");
                }

                return this.visualisierung_Grp;
            }

            set
            {
                this.visualisierung_Grp = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Claims an attribute only when both its local name and its namespace match. Any other
        /// attribute returns false, and decode ignores that result, so unknown attributes are
        /// dropped without error. The presence-flag array is not used here.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
            bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("SPRACHE") == 0 && ns.CompareTo(
                "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse") == 0)
            {
                this.sPRACHE = text;
                this._set_sPRACHE = true;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes nothing while the flag is clear. The namespace written comes from
        /// _FdbBegehrenVerarbeitungResponse.NS_URI, whereas decodeAttr compares against a literal
        /// string, so both must name the same namespace for a value to survive encode followed by
        /// decode.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._set_sPRACHE)
            {
                string decodedVal = this.sPRACHE;
                encoder.encodeAttr("SPRACHE", _FdbBegehrenVerarbeitungResponse.NS_URI,
                    _FdbBegehrenVerarbeitungResponse.NS_PREFIX, decodedVal);
            }
        }

        /// <summary>
        /// Returns whether content remains after the known children; with decodeAllContent set,
        /// leftover content throws instead. Example: the children FBErgebnis then Sachverhalt
        /// decode FBErgebnis and hand Sachverhalt to the group. The children FBErgebnis then an
        /// element the group does not accept throw XBUnexpectedElementException naming that
        /// element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent)
        {
            try
            {
                bool contentFound;

                // An empty element has no children, so it falls through to the occurrence error
                // below, because FBErgebnis must appear once.
                if (this.elementEmpty)
                {
                    contentFound = false;
                }
                else
                {
                    contentFound = XMLStreamHelper.moveToContentElement(reader);
                }

                if (contentFound)
                {
                    string elemLocalName = null;
                    string elemNs = null;

                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;

                    // The first child must be FBErgebnis; anything else fails here because that
                    // child is not optional.
                    if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                            elemNs, elemLocalName))
                    {
                        this.fBErgebnis = new Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBErgebnis.decode(reader, xbContext, false, false);
                        // Advance past the decoded child and cache the next element's name for the
                        // group check.
                        contentFound = XMLStreamHelper.moveToContentElement(reader);

                        if (contentFound)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (contentFound)
                        {
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fBErgebnis");
                        }
                    }

                    // The group is optional, and its first member may carry any of its five
                    // element names, so acceptsElem decides whether the group starts here.
                    if (contentFound && FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group.acceptsElem(
                            elemNs, elemLocalName))
                    {
                        this.visualisierung_Grp = new FdbBegehrenVerarbeitungResponse.Visualisierung_Grp_Group();
                        this.visualisierung_Grp.decode(reader, xbContext);
                        // The group consumes as many of its members as match, so this only tells
                        // whether anything is still left before the end of content.
                        contentFound = !XMLStreamHelper.isEndContent(reader);
                    }

                    if (decodeAllContent && contentFound)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }

                return contentFound;
            }
            catch (XmlException e)
            {
                // Reader-level XML errors are rethrown as XBException so callers handle one
                // exception family.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Write order matches decode order: FBErgebnis first under its own namespace, then the
        /// group's members with no enclosing element.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.fBErgebnis == null)
            {
                throw new XBException("field fBErgebnis not set");
            }

            encoder.encodeStartElement("FBErgebnis",
                Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis._ErvFdbErgebnis.NS_URI,
                Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (this.visualisierung_Grp != null)
            {
                this.visualisierung_Grp.encode(encoder, xbContext);
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
            bool hasDefault)
        {
            this.decodeNamespaces(reader);
            // Must be taken while the reader is still on the element, before the attribute loop
            // moves it onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs;
                hasAttrs = reader.MoveToNextAttribute())
            {
                string decodedVal = reader.Value;
                string ns = reader.NamespaceURI; string localName = reader.LocalName;
                string prefix = reader.Prefix;

                // Attributes in the schema-instance namespace and namespace declarations are not
                // offered to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    this.decodeAttr(localName, ns, prefix, decodedVal, null, xbContext);
                }
            }

            // The body is empty, so no attribute is enforced and null is enough for the flags
            // argument.
            this.validateAttrs(null);

            // A nilled element must have no content; FBErgebnis then stays null instead of raising
            // the occurrence error.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            this.encodeAttrs(encoder, xbContext);

            // Writes xsi:nil in place of content, which also bypasses the null check on FBErgebnis
            // in encodeContent.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
