/*
 * Maps two XML schema types, and the choice groups inside them, between objects and XML using the
 * xbinder runtime. FUN_BW_Typ holds three things in order: a required KEY child of type
 * KEY_FUN_Typ, an optional FUN_BW_Typ_2 choice between a nested FU_DKZ10_BW_Typ element and a text
 * element, and any number of RECHTSTATSACHE children. KEY_FUN_Typ wraps exactly one KEY_FUN_Typ_1
 * choice between PNR and PNRneu text elements. Decoding runs top-down: each complex type's decode
 * reads attributes, then decodeContent walks the child elements, matching names against the static
 * particleInfo table or a choice class's acceptsElem, and hands each child to that child's decode.
 * Encoding mirrors this, writing each child in schema order.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// <summary>
    /// Holds a two-way choice in which only _whichField decides which of pNR or pNRneu counts as
    /// present. The other backing field may still hold an older value, but no getter or encode
    /// returns it. The choice has no wrapper element of its own: encode writes the chosen child
    /// straight into whatever parent element is open, and decode expects the reader to stand on PNR
    /// or PNRneu already.
    /// </summary>
    public class KEY_FUN_Typ_1
    {
        /// <summary>
        /// Starts at None, the enum's default value, so a fresh instance fails every getter and
        /// makes encode throw until a setter or decode picks a branch.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected string pNR;
        protected string pNRneu;

        /// <summary>
        /// Lets a parent's decodeContent test whether the current element starts this choice before
        /// it creates an instance. Returns true when XBQualifiedName.namesMatch accepts the
        /// namespace and local name for either entry of particleInfo.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get value associated with field pNR.  If field not set,
        /// XBException is thrown.
        /// </summary>
        public string getPNR()
        {
            // The check is on _whichField, not on pNR being null, so a branch set to null still
            // counts as set and returns null.
            if (_whichField != Choice.pNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
            }
            return this.pNR;
        }
        /// <summary>
        /// Return true if pNR is set
        /// </summary>
        public bool isSetPNR()
        {
            return _whichField == Choice.pNR;
        }
        /// <summary>
        /// Set pNR and mark field as set
        /// </summary>
        public void setPNR(string value)
        {
            this.pNR = value;
            // Selecting pNR leaves pNRneu's stored string in place. For example, setPNRneu("x")
            // followed by setPNR("y") makes getPNRneu throw, and encode then writes PNR.
            this._whichField = Choice.pNR;
        }
        /// <summary>
        /// Clear set status of field pNR
        /// </summary>
        public void setPNR()
        {
            // Resets the choice to None whatever branch is live, so calling this while pNRneu is
            // selected unsets pNRneu too. pNR keeps its string, but getPNR throws until the field
            // is set again.
            this._whichField = Choice.None;
        }
        /// <summary>
        /// Follows the same rules as getPNR and setPNR(string): reading throws unless pNR is the
        /// live branch, and writing selects pNR.
        /// </summary>
        public string PNR
        {
            get
            {
                if (_whichField != Choice.pNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
                }
                return this.pNR;
            }
            set
            {
                this.pNR = value;
                this._whichField = Choice.pNR;
            }
        }
        /// <summary>
        /// Get value associated with field pNRneu.  If field not set,
        /// XBException is thrown.
        /// </summary>
        public string getPNRneu()
        {
            if (_whichField != Choice.pNRneu)
            {
                throw new com.objsys.xbinder.runtime.XBException("field pNRneu not set");
            }
            return this.pNRneu;
        }
        /// <summary>
        /// Return true if pNRneu is set
        /// </summary>
        public bool isSetPNRneu()
        {
            return _whichField == Choice.pNRneu;
        }
        /// <summary>
        /// Set pNRneu and mark field as set
        /// </summary>
        public void setPNRneu(string value)
        {
            this.pNRneu = value;
            this._whichField = Choice.pNRneu;
        }
        /// <summary>
        /// Clear set status of field pNRneu
        /// </summary>
        public void setPNRneu()
        {
            // Like setPNR(), this resets the whole choice to None, even when pNR is the live
            // branch.
            this._whichField = Choice.None;
        }
        public string PNRneu
        {
            get
            {
                if (_whichField != Choice.pNRneu)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pNRneu not set");
                }
                return this.pNRneu;
            }
            set
            {
                this.pNRneu = value;
                this._whichField = Choice.pNRneu;
            }
        }
        /// <summary>
        /// Returns the live branch, so callers can pick the right getter without catching
        /// XBException.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }
        /// <summary>
        /// None is the default member, and encode rejects it.
        /// </summary>
        public enum Choice
        {
            None,
            pNR,
            pNRneu
        }
        /// <summary>
        /// Reads the element the reader currently stands on into the matching branch;
        /// KEY_FUN_Typ.decodeContent positions the reader there after acceptsElem. Any XmlException
        /// from the reader is rethrown wrapped in an XBException.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                String localName = null;
                String ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], ns, localName))
                {
                    // Schema-location attributes on the child go to the context before ReadString
                    // moves the reader past the element's text.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // The element's text is converted by FB__A.decode, and the converted value,
                    // not the raw text, is stored.
                    String pNRStr = reader.ReadString();
                    pNR = (string) FB__A.decode(pNRStr, xbContext);
                    // The branch is marked only after the conversion succeeds, so if FB__A.decode
                    // throws, both pNR and _whichField keep their previous values.
                    _whichField = Choice.pNR;
                    // Advances to the next content element; the caller then inspects the reader's
                    // state to see what follows.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], ns, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String pNRneuStr = reader.ReadString();
                    // Same steps as the PNR branch, with FBZifferGenau3 doing the conversion.
                    pNRneu = (string) FBZifferGenau3.decode(pNRneuStr, xbContext);
                    _whichField = Choice.pNRneu;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    // An element outside the choice is an error here, and its qualified name goes
                    // into the message.
                    throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(ns, localName));
                }
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }
        /// <summary>
        /// Writes only the live branch, as a PNR or PNRneu element in the schema namespace, with
        /// text produced by the matching type's encode. For example, after setPNR(v) the output is
        /// one PNR element whose text is FB__A.encode(v). A None choice throws before anything is
        /// written, so KEY_FUN_Typ never emits an empty choice.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_whichField == Choice.None)
            {
                throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
            }
            switch (_whichField)
            {
                case Choice.pNR:
                encoder.encodeStartElement("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                String pNRStr = (string) FB__A.encode(pNR, xbContext);
                encoder.encodeChars(pNRStr);
                encoder.encodeEndElement();

                break;
                case Choice.pNRneu:
                encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                String pNRneuStr = (string) FBZifferGenau3.encode(pNRneu, xbContext);
                encoder.encodeChars(pNRneuStr);
                encoder.encodeEndElement();

                break;
                default:
                throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }

        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_FUN_Typ_1");
        /// <summary>
        /// Index 0 is PNR and index 1 is PNRneu. Both acceptsElem and decode address entries by
        /// these positions, so reordering the array swaps which branch an element is decoded into.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PNR"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PNRneu")
    };
    }

    /// <summary>
    /// Complex type whose only content is the required PNR/PNRneu choice. It adds no attributes and
    /// no element of its own around the choice, so its encoded content is exactly one PNR or PNRneu
    /// element.
    /// </summary>
    public class KEY_FUN_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        protected bool elementEmpty;
        /// <summary>
        /// Null means not set. decodeContent replaces it with a fresh instance, and encodeContent
        /// throws while it is null.
        /// </summary>
        protected KEY_FUN_Typ_1 kEY_FUN_Typ_1;

        /// <summary>
        /// Get value associated with field kEY_FUN_Typ_1.  If field
        /// not set, XBException is thrown.
        /// </summary>
        public KEY_FUN_Typ_1 getKEY_FUN_Typ_1()
        {
            if (kEY_FUN_Typ_1 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY_FUN_Typ_1 not set");
            }
            return this.kEY_FUN_Typ_1;
        }
        /// <summary>
        /// Return true if kEY_FUN_Typ_1 is set
        /// </summary>
        public bool isSetKEY_FUN_Typ_1()
        {
            return kEY_FUN_Typ_1 != null;
        }
        /// <summary>
        /// Set kEY_FUN_Typ_1 and mark field as set
        /// </summary>
        public void setKEY_FUN_Typ_1(KEY_FUN_Typ_1 value)
        {
            // Passing null here unsets the field, because the getter and isSetKEY_FUN_Typ_1 only
            // test for null.
            this.kEY_FUN_Typ_1 = value;
        }
        public KEY_FUN_Typ_1 KEY_FUN_Typ_1
        {
            get
            {
                if (kEY_FUN_Typ_1 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY_FUN_Typ_1 not set");
                }
                return this.kEY_FUN_Typ_1;
            }
            set
            {
                this.kEY_FUN_Typ_1 = value;
            }
        }

        /// <summary>
        /// These three are empty hooks because the type declares no attributes. decodeAttr returns
        /// false for every attribute and decode does not look at the result, so extra attributes
        /// are read past without effect.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text,bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Reads the element's children, which must be exactly one child starting the choice.
        /// Returns whether more content follows. With decodeAllContent true, leftover content
        /// throws instead, so a true result is only possible when the caller passes false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // An element flagged empty has no children to move to, so atStart is false and the
                // required choice is reported missing with an XBOccurrencesException.
                bool atStart = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (atStart)
                {
                    {
                        String localName = null;
                        String ns = null;
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                        // The choice's static acceptsElem is asked before an instance is created,
                        // so a wrong first child raises an XBUnexpectedElementException naming
                        // that element.
                        if (atStart &&
                            KEY_FUN_Typ_1.acceptsElem(ns, localName))
                        {
                            kEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
                            kEY_FUN_Typ_1.decode(reader, xbContext);
                            // The choice's decode has already advanced the reader, so isEndContent
                            // decides whether anything remains inside this element; its negation
                            // is kept in atStart.
                            atStart = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        }
                        else
                        {
                            if (atStart)
                            {
                                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                            }
                            else
                            {
                                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY_FUN_Typ_1");
                            }
                        }
                    }

                    // A second child after the choice is an error when all content must be
                    // consumed. For example, PNR followed by PNRneu fails here, because the choice
                    // allows one element only.
                    if ((decodeAllContent) && (atStart))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return atStart;
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (kEY_FUN_Typ_1 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY_FUN_Typ_1 not set");
            }
            kEY_FUN_Typ_1.encode(encoder, xbContext);
        }

        /// <summary>
        /// Entry point, called with the reader on this type's start element. It handles namespaces
        /// first, then the empty-element flag, then attributes, then either the content or, when
        /// isNilled, a check that the element really is empty.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Taken before the attribute loop moves the reader onto attribute nodes, so the flag
            // describes the element itself; decodeContent uses it to decide whether to look for
            // children at all.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are left out, so xsi
                // attributes and namespace declarations never reach decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            // Called with null presence flags, matching the null passed to decodeAttr above.
            validateAttrs(null);
            // The caller decides whether the element is nilled and passes that in; a nilled
            // element must have no content.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }

        }
        /// <summary>
        /// Writes the namespace declarations, attributes and content of an element whose start tag
        /// the caller has already opened. The caller also closes the tag, as
        /// FUN_BW_Typ.encodeContent does around KEY.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is given and differs from this type.
            // Every caller in this document passes a null elemDeclType, so none is emitted.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, xsi:nil="true" is written and content is skipped, so the
            // required choice is not checked in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_FUN_Typ");
        /// <summary>
        /// Empty, because children are matched through KEY_FUN_Typ_1.acceptsElem, not by position
        /// in this table.
        /// </summary>
        protected static object[] particleInfo = new object[0];
    }

    /// <summary>
    /// Optional choice inside FUN_BW_Typ, between a nested FU_DKZ10_BW_Typ element and a string
    /// element. Unlike KEY_FUN_Typ_1, its encode writes nothing when no branch is chosen, which is
    /// how FUN_BW_Typ leaves the choice out of its output.
    /// </summary>
    public class FUN_BW_Typ_2
    {
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG
        }
        /// <summary>
        /// Starts at None. Only this field decides which branch the getters accept and which branch
        /// encode writes.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Holds a complex child that is decoded by its own decode; the other branch is plain text.
        /// </summary>
        protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;

        /// <summary>
        /// FUN_BW_Typ.decodeContent calls this to test whether the element after KEY starts this
        /// optional choice. It is true for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG in the schema
        /// namespace; otherwise the parent goes on to look for RECHTSTATSACHE.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get value associated with field fUN_FUNKTIONSDATEN.  If field
        /// not set, XBException is thrown.
        /// </summary>
        public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Return true if fUN_FUNKTIONSDATEN is set
        /// </summary>
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Set fUN_FUNKTIONSDATEN and mark field as set
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
            // Switching branches leaves the other field's value in place; only _whichField changes
            // what is read and written.
            this._whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set
            {
                this.fUN_FUNKTIONSDATEN = value;
                this._whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        /// <summary>
        /// Get value associated with field fUN_LOESCHUNG.  If field not set,
        /// XBException is thrown.
        /// </summary>
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Return true if fUN_LOESCHUNG is set
        /// </summary>
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Set fUN_LOESCHUNG and mark field as set
        /// </summary>
        public void setFUN_LOESCHUNG(string value)
        {
            this.fUN_LOESCHUNG = value;
            this._whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Clear set status of field fUN_LOESCHUNG
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            // Resets the choice to None whichever branch is live, after which encode writes
            // nothing for it.
            this._whichField = Choice.None;
        }
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return this.fUN_LOESCHUNG;
            }
            set
            {
                this.fUN_LOESCHUNG = value;
                this._whichField = Choice.fUN_LOESCHUNG;
            }
        }
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Reads the element the reader stands on into the matching branch. Callers test
        /// acceptsElem first, as FUN_BW_Typ.decodeContent does. For an element matching neither
        /// entry, no branch is chosen and nothing is thrown.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                String localName = null;
                String ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], ns, localName))
                {
                    // The child object is assigned before it is decoded as a non-nilled element
                    // with no default. If its decode throws, _whichField keeps its old value, but
                    // fUN_FUNKTIONSDATEN already points at the partly filled object.
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();
                    // Schema-location attributes go to the context before the child's own decode
                    // reads its attributes.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext,false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], ns, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String fUN_LOESCHUNGStr = reader.ReadString();
                    // The text is converted by DKZ99_Typ.decode and stored as a string.
                    fUN_LOESCHUNG = (string) DKZ99_Typ.decode(fUN_LOESCHUNGStr, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }
        /// <summary>
        /// Writes the live branch wrapped in its own element in the schema namespace. With None,
        /// nothing at all is written, which makes the choice optional in FUN_BW_Typ's output.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
           if (_whichField != Choice.None)
            {
                switch (_whichField)
                {
                    case Choice.fUN_FUNKTIONSDATEN:

                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // A null declared type means the nested element never gets an xsi:type, and
                    // false for ignoreContent means it is written with its content rather than as
                    // nil.
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                    break;
                    case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    // The string goes through DKZ99_Typ.encode before it is written as character
                    // data.
                    String fUN_LOESCHUNGStr = (string) DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(fUN_LOESCHUNGStr);
                    encoder.encodeEndElement();

                    break;
                    default:
                    throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }

            }
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_BW_Typ_2");
        /// <summary>
        /// Index 0 names FUN_FUNKTIONSDATEN and index 1 names FUN_LOESCHUNG; both acceptsElem and
        /// decode depend on that order.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_LOESCHUNG")
        };
    }

    /// <summary>
    /// Complex type whose content is, in order, one KEY, an optional FUN_BW_Typ_2 choice, and zero
    /// or more RECHTSTATSACHE elements.
    /// </summary>
    public class FUN_BW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        protected bool elementEmpty;
        /// <summary>
        /// Required. Null means not set and makes encodeContent throw.
        /// </summary>
        protected KEY_FUN_Typ kEY;
        /// <summary>
        /// Optional. Null means the choice element is absent from the output.
        /// </summary>
        protected FUN_BW_Typ_2 fUN_BW_Typ_2;
        /// <summary>
        /// Null and an empty list both encode to no RECHTSTATSACHE elements; isSetRECHTSTATSACHE
        /// tells the two apart.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Get value associated with field kEY.  If field not set,
        /// XBException is thrown.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return this.kEY;
        }
        /// <summary>
        /// Return true if kEY is set
        /// </summary>
        public bool isSetKEY()
        {
            return kEY != null;
        }
        /// <summary>
        /// Set kEY and mark field as set
        /// </summary>
        public void setKEY(KEY_FUN_Typ value)
        {
            this.kEY = value;
        }
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return this.kEY;
            }
            set
            {
                this.kEY = value;
            }
        }
        /// <summary>
        /// Get value associated with field fUN_BW_Typ_2.  If field
        /// not set, XBException is thrown.
        /// </summary>
        public FUN_BW_Typ_2 getFUN_BW_Typ_2()
        {
            if (fUN_BW_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_BW_Typ_2 not set");
            }
            return this.fUN_BW_Typ_2;
        }
        /// <summary>
        /// Return true if fUN_BW_Typ_2 is set
        /// </summary>
        public bool isSetFUN_BW_Typ_2()
        {
            return fUN_BW_Typ_2 != null;
        }
        /// <summary>
        /// Set fUN_BW_Typ_2 and mark field as set
        /// </summary>
        public void setFUN_BW_Typ_2(FUN_BW_Typ_2 value)
        {
            this.fUN_BW_Typ_2 = value;
        }
        public FUN_BW_Typ_2 FUN_BW_Typ_2
        {
            get
            {
                if (fUN_BW_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_BW_Typ_2 not set");
                }
                return this.fUN_BW_Typ_2;
            }
            set
            {
                this.fUN_BW_Typ_2 = value;
            }
        }
        /// <summary>
        /// Get value of rECHTSTATSACHE field.  If empty, an empty
        /// IList is returned.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // Allocates the list on first access, so even a read-only call makes
            // isSetRECHTSTATSACHE return true afterwards. Callers add items through the returned
            // list.
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        /// <summary>
        /// Return True if the list of rECHTSTATSACHE items has been allocated
        /// </summary>
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// Unset rECHTSTATSACHE, allowing list to be garbage collected
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            // After this, the next read through getRECHTSTATSACHE or the property allocates a new
            // empty list.
            this.rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Get-only. The list can be changed in place, but can be replaced only by calling
        /// unsetRECHTSTATSACHE and then reading again.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Empty hooks, as in KEY_FUN_Typ: this type declares no attributes, and decodeAttr's false
        /// result is not looked at.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text,bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Walks the children in schema order. KEY is required and must come first. The choice is
        /// taken next if acceptsElem matches. Then RECHTSTATSACHE elements are collected while
        /// names match. localName and ns are refreshed from the reader only when another element
        /// follows, so each later check sees the current element.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // An empty element has no KEY, so it fails with an XBOccurrencesException.
                bool atStart = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (atStart)
                {
                    String localName = null;
                    String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // The first child has to be KEY; anything else raises an
                    // XBUnexpectedElementException naming that element.
                    if (atStart && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], ns, localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // KEY_FUN_Typ.decode consumes KEY's content, and moveToContentElement then
                        // reports whether another child element follows.
                        kEY.decode(reader, xbContext,false, false);
                        atStart = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (atStart)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (atStart)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }


                    // Optional step. If the next child is not one of the choice's elements,
                    // fUN_BW_Typ_2 stays null and the same element is tried as RECHTSTATSACHE
                    // below.
                    if (atStart && FUN_BW_Typ_2.acceptsElem(ns, localName))
                    {
                        fUN_BW_Typ_2 = new FUN_BW_Typ_2();
                        fUN_BW_Typ_2.decode(reader, xbContext);
                        // The choice's decode has already advanced the reader, so isEndContent,
                        // not moveToContentElement, decides here whether content remains.
                        atStart = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (atStart)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    int oldLength = 0;
                    // The list is replaced on every decode that gets this far. A reused instance
                    // therefore loses its earlier items, and isSetRECHTSTATSACHE is true
                    // afterwards even with zero items.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (atStart)
                    {
                        // Collects consecutive RECHTSTATSACHE elements. For example, KEY,
                        // FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE gives the FUN_LOESCHUNG
                        // branch and a list of two. The loop stops at the first element with
                        // another name, or when no element follows.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], ns, localName))
                        {
                            RECHTSTATSACHE_Typ tmprECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmprECHTSTATSACHE.decode(reader, xbContext,false, false);
                            rECHTSTATSACHE.Add(tmprECHTSTATSACHE);
                            oldLength++;
                            atStart = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!atStart)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    // Anything left after the list, such as a second KEY or a choice element
                    // placed after RECHTSTATSACHE, is rejected when all content must be consumed.
                    if ((decodeAllContent) && (atStart))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return atStart;
            }
            catch (System.Xml.XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. For example, a KEY whose choice
        /// holds PNR, no FUN_BW_Typ_2 and one list item yields a KEY element containing one PNR
        /// element, followed by one RECHTSTATSACHE element.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // This method opens and closes the KEY element itself, because KEY_FUN_Typ.encode
            // writes only what goes inside it.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // The choice writes its own element, so no wrapper is opened here; a set object with
            // no branch chosen writes nothing.
            if (fUN_BW_Typ_2 != null)
            {
                fUN_BW_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null)
            {

                // Each item gets its own RECHTSTATSACHE element in list order, which is the order
                // decodeContent reads them back in.
                foreach (RECHTSTATSACHE_Typ tmpRECHTSTATSACHE in  rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    tmpRECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same sequence as KEY_FUN_Typ.decode: namespaces, the empty flag, attributes outside the
        /// xsi and xmlns namespaces, then content or, for a nilled element, an emptiness check.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }

        }
        /// <summary>
        /// Same as KEY_FUN_Typ.encode: the caller opens and closes this element's tag, and a
        /// non-null elemDeclType that differs from XSD_TYPE adds xsi:type.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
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
                encodeContent(encoder, xbContext);
            }
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_BW_Typ");
        /// <summary>
        /// Only KEY and RECHTSTATSACHE are listed, at the indexes 0 and 1 that decodeContent uses;
        /// the choice's element names are checked through FUN_BW_Typ_2.acceptsElem.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")
    };
    }

}
