/*
 * Maps one XML element type to an object graph and back with the xbinder runtime. FUN_GV_Typ is
 * the outer record: it reads and writes a required KEY element, then an optional choice held in
 * FUN_GV_Typ_2, then any number of RECHTSTATSACHE elements, in that fixed order. FUN_GV_Typ_2 and
 * FUN_IN_Typ_2 each hold a two-way choice, FUN_FUNKTIONSDATEN or FUN_LOESCHUNG. A tag field
 * records which branch is active and gates the getters and the encoder. Decoding walks an
 * XmlTextReader forward element by element. Each step leaves the reader on the next content
 * element for the following step to test.
 */
#pragma warning disable 108
#pragma warning disable 162

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    // ----------------------------------------------------------
    // FUN_GV_Typ_2 : No description
    // ----------------------------------------------------------
    public class FUN_GV_Typ_2
    {
        /// <summary>
        /// Tag values for the choice; None means no branch is selected, which is also the state of
        /// a new instance because the enum field defaults to 0.
        /// </summary>
        public enum Choice
        {
            None = 0,
            fUN_FUNKTIONSDATEN = 1,
            fUN_LOESCHUNG = 2,
        }


        // Public constructor
        public FUN_GV_Typ_2()
        {
        }


        public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN()
        {
            // Access is gated by the tag, not by the stored value: after setFUN_FUNKTIONSDATEN(x)
            // then setFUN_LOESCHUNG("s"), the field still holds x but this throws.
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }


        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }


        /// <summary>
        /// Switches the active branch to FUN_FUNKTIONSDATEN; the FUN_LOESCHUNG value is left in its
        /// field but becomes unreachable through the getters.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }


        /// <summary>
        /// Property form of the get/set pair above, with the same tag check and tag update.
        /// </summary>
        public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN; }
            // Assigning null still marks this branch active, so encode would later call encode on
            // a null reference.
            set { fUN_FUNKTIONSDATEN = value; _whichField = Choice.fUN_FUNKTIONSDATEN; }
        }

        /// <summary>
        /// Returns the text stored for the FUN_LOESCHUNG branch; throws unless that branch is the
        /// active one.
        /// </summary>
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }


        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }


        /// <summary>
        /// Selects the FUN_LOESCHUNG branch; the string is kept as given and only converted through
        /// DKZ99_Typ when encoding.
        /// </summary>
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }


        public void setFUN_LOESCHUNG()
        {
            _whichField = Choice.None;
        }



        /// <summary>
        /// Property form of the FUN_LOESCHUNG accessors; the getter throws unless this branch is
        /// active.
        /// </summary>
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG; }
            set { fUN_LOESCHUNG = value;    _whichField = Choice.fUN_LOESCHUNG; }
        }

        /// <summary>
        /// Lets callers branch on the active choice instead of calling each isSet method in turn.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }
        /// <summary>
        /// Used by the enclosing type's decoder to decide whether the current element starts this
        /// choice; it checks the element's namespace and local name against both entries of
        /// particleInfo.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, elemNs, elemLocalName)) return true;
            return false;
        }

        /// <summary>
        /// Expects the reader positioned on the start of one choice element. If the element matches
        /// neither branch, nothing is read and the tag keeps its previous value.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string localName = null;
                string ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;

                // particleInfo[0] is the FUN_FUNKTIONSDATEN name; the index order must stay
                // aligned with the array declared below.
                if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, localName))
                {
                    // A fresh child object is built for every decode, so a previously held branch
                    // value is replaced rather than merged.
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();
                    // Schema-location attributes are consumed through the shared context before
                    // the child reads its own attributes.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // false, false: the element is decoded as not nilled and without a default
                    // value.
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // The tag is set only after the child decoded without throwing, so a failed
                    // decode leaves the earlier selection in place.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Moves past whitespace and comments so the caller sees the next sibling
                    // element or the end of the parent.
                    XMLStreamHelper.moveToContentElement(reader);

                }
                else if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, ns, localName))
                {
                    // The FUN_LOESCHUNG branch is simple content, so its text is read directly and
                    // converted through DKZ99_Typ.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString collects the element's text content.
                    string _text = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(_text, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    // Advances to the next content node, as in the other branch.
                    XMLStreamHelper.moveToContentElement(reader);

                }
            }
            catch (XmlException e)
            {
                // XML parse errors are rewrapped as XBException, keeping the original as inner
                // exception, so callers handle a single exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes exactly one element for the active branch and nothing for None, so an unset
        /// optional choice leaves no trace in the output.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {

            if (_whichField != Choice.None)
            {
                Choice ch = _whichField;
                switch (ch)
                {
                    case Choice.fUN_FUNKTIONSDATEN:
                        // The element is written in the namespace and prefix defined in _FdbTypen,
                        // and the child writes its own attributes and content between start and
                        // end.
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The stored string passes through DKZ99_Typ.encode before being written
                        // as character data.
                        string __text = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(__text);
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }

            }

        }


        /// <summary>
        /// Qualified schema type name for this choice.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE
         = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_GV_Typ_2");

        /// <summary>
        /// Element names in branch order; index 0 is FUN_FUNKTIONSDATEN and index 1 is
        /// FUN_LOESCHUNG, matched in acceptsElem and decode.
        /// </summary>
        protected static object[] particleInfo = new object [] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                                                                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG"),
                                                                 };
        /// <summary>
        /// Single source of truth for which branch is valid; the two value fields below may hold
        /// stale data from an earlier selection.
        /// </summary>
        protected Choice _whichField;  // Which field is set

        protected bool elementEmpty;
        protected FU_DKZ10_GV_Typ  fUN_FUNKTIONSDATEN;
        protected string  fUN_LOESCHUNG;

    }



    // ----------------------------------------------------------
    // FUN_GV_Typ : No description
    // ----------------------------------------------------------
    public class FUN_GV_Typ : XBComplexType
    {
        // Public constructor
        public FUN_GV_Typ()
        {
        }

        /// <summary>
        /// KEY is required; this throws rather than returning null when it has not been set or
        /// decoded.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }


        public bool isSetKEY()
        {
            return kEY != null;
        }


        /// <summary>
        /// Accepts null, which makes isSetKEY false and makes encodeContent throw.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }



        /// <summary>
        /// Property form of the KEY accessors, with the same null check on read.
        /// </summary>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set { kEY = value; }
        }

        /// <summary>
        /// Returns the optional choice object, throwing when none is held; isSetFUN_GV_Typ_2 tests
        /// first without throwing.
        /// </summary>
        public FUN_GV_Typ_2 getFUN_GV_Typ_2()
        {
            if (fUN_GV_Typ_2 == null)
            {
                throw new XBException("field fUN_GV_Typ_2 not set");
            }
            return fUN_GV_Typ_2;
        }


        public bool isSetFUN_GV_Typ_2()
        {
            return fUN_GV_Typ_2 != null;
        }


        /// <summary>
        /// A null value removes the choice, so encodeContent skips it.
        /// </summary>
        public void setFUN_GV_Typ_2(FUN_GV_Typ_2 value)
        {
            fUN_GV_Typ_2 = value;
        }



        public FUN_GV_Typ_2 FUN_GV_Typ_2
        {
            get
            {
                if (fUN_GV_Typ_2 == null)
                {
                    throw new XBException("field fUN_GV_Typ_2 not set");
                }
                return fUN_GV_Typ_2;
            }
            set { fUN_GV_Typ_2 = value; }
        }

        /// <summary>
        /// Creates the list on first access, so merely calling this turns isSetRECHTSTATSACHE true.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }


        /// <summary>
        /// True once the list exists, even if it is empty; after decodeContent it is true for every
        /// decoded record.
        /// </summary>
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }


        /// <summary>
        /// Drops the list; a later get creates a new empty one.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }



        /// <summary>
        /// Read-only property form of getRECHTSTATSACHE; callers add and remove items on the
        /// returned list itself.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so there is nothing to validate; subclasses
        /// may override.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false reports that the attribute was not handled; decode ignores the result.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
            bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes; overridable together with decodeAttr.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the child elements in schema order: KEY, then the optional choice, then zero or
        /// more RECHTSTATSACHE. It returns whether content remains after them. With
        /// decodeAllContent true, leftover content is an error.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;

                // A self-closing element has no content to scan; this leads to the occurrence
                // error below, because KEY is mandatory.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    // Skips non-element nodes; false means the parent's end tag was reached.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                if (moreContent)
                {

                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                

                    // The first element must be KEY; anything else is rejected as unexpected.
                    if (moreContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // After KEY, the reader moves to the next sibling, whose name is cached
                        // for the following checks.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        
                        }
                    }
                    else
                    {
                        // An element other than KEY in first position raises an unexpected-element
                        // error naming it.
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }

                    // The choice is optional: it is decoded only when the current element is one
                    // of its two names; otherwise the code falls through to RECHTSTATSACHE.
                    if (moreContent && FUN_GV_Typ_2.acceptsElem(ns, localName))
                    {
                        fUN_GV_Typ_2 = new FUN_GV_Typ_2();
                        fUN_GV_Typ_2.decode(reader, xbContext);
                        // FUN_GV_Typ_2.decode already moved to the next content node, so this only
                        // checks for the parent's end instead of advancing again.
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        
                        }
                    }

                    // The list is replaced on every decode, so repeated decodes do not accumulate
                    // items and the list exists even when no items follow.
                    int rECHTSTATSACHE_count = 0;
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (moreContent)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements; for example, three in a
                        // row give a count of 3 and stop at the first other element or at the end.
                        while (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, ns, localName))
                        {
                            RECHTSTATSACHE_Typ _val0 = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _val0.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_val0);
                            ++rECHTSTATSACHE_count;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);

                            // Reaching the parent's end ends the loop before stale names would be
                            // tested again.
                            if (!moreContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;


                        }
                    }

                    // Any element left after RECHTSTATSACHE breaks the fixed order, such as a
                    // second KEY, and is reported by its own name.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // No child content at all means the required KEY is missing.
                    throw new XBOccurrencesException(0);
                }
                // False here means all content up to the parent's end tag was consumed.
                return moreContent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in the same order that decodeContent expects, so encoded output can be
        /// decoded again.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();


            // The choice writes its own element name, so no wrapper element is emitted here.
            if (fUN_GV_Typ_2 != null)
            {
                fUN_GV_Typ_2.encode(encoder, xbContext);
            }
            // Each list item becomes its own RECHTSTATSACHE element; an empty or null list writes
            // none.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Typ _val0 in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _val0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading one element: namespaces and attributes first, then content
        /// unless the element is nilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations must be captured before moving through attributes, because
            // the reader's position changes below.
            decodeNamespaces(reader);    // cache namespaces defined in the next elem
            // The empty flag is taken while the reader is still on the element, since attribute
            // navigation moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi:* and xmlns attributes are infrastructure, not data, so they are not passed
                // to decodeAttr.
                if ((!(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)) && (!(ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)))
                {
                    // No presence-flag array is used because this type declares no attributes.
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            // Runs after every attribute has been seen, so overrides can check for missing
            // required ones.
            validateAttrs(null);
            if (isNilled)
            {
                // A nilled element must have no content; the helper enforces that instead of
                // decoding children.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes any trailing element after the expected children an error.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes attributes and content of an element whose start tag the caller has already
        /// emitted, as encodeContent does for KEY and RECHTSTATSACHE.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // With no declared type, no xsi:type is written; it is added only when the declared
            // type differs from this one.
            if (elemDeclType != null)
            {
                if (!XSD_TYPE.equals(elemDeclType))
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent produces a nilled element with xsi:nil="true" and no children.
            if (!ignoreContent)
            {
                encodeContent(encoder, xbContext);
            }
            else
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
        }


        /// <summary>
        /// Qualified schema type name used for the xsi:type comparison in encode.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_GV_Typ");

        /// <summary>
        /// Index 0 is KEY and index 1 is RECHTSTATSACHE; the choice names are matched through
        /// FUN_GV_Typ_2.acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo = new object [] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), 
                                                                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"), 
                                                                 };
        protected bool elementEmpty;
        /// <summary>
        /// Required child; null means not set.
        /// </summary>
        protected KEY_FUN_Typ  kEY;
        /// <summary>
        /// Optional child; null means the choice element is absent.
        /// </summary>
        protected FUN_GV_Typ_2  fUN_GV_Typ_2;
        /// <summary>
        /// Null until first access or decode; both states encode to no elements.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ>  rECHTSTATSACHE;

    }

        // ----------------------------------------------------------
        // FUN_IN_Typ_2 : No description
        // ----------------------------------------------------------
        public class FUN_IN_Typ_2
        {

            /// <summary>
            /// Same choice tags as FUN_GV_Typ_2, but this class stores its FUN_FUNKTIONSDATEN value
            /// as FU_DKZ10_IN_Typ.
            /// </summary>
            public enum Choice
            {
                None = 0,
                fUN_FUNKTIONSDATEN = 1,
                fUN_LOESCHUNG = 2,
            }


            /// <summary>
            /// Qualified schema type name for this choice.
            /// </summary>
            public static readonly XBQualifiedName XSD_TYPE
                = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_IN_Typ_2");

            /// <summary>
            /// Branch names in the order used by acceptsElem and decode: index 0 is
            /// FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG.
            /// </summary>
            protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                                                                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG"),
                                                                 };
            /// <summary>
            /// Decides which value field is valid; the other field may still hold an earlier value.
            /// </summary>
            protected Choice _whichField;  // Which field is set
            protected bool elementEmpty;
            /// <summary>
            /// Holds the FUN_FUNKTIONSDATEN branch value, read only when the tag selects that
            /// branch.
            /// </summary>
            protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;
            protected string fUN_LOESCHUNG;

            // Public constructor
            public FUN_IN_Typ_2()
            {
            }


            /// <summary>
            /// Throws unless FUN_FUNKTIONSDATEN is the active branch, whatever the field currently
            /// holds.
            /// </summary>
            public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN()
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }


            public bool isSetFUN_FUNKTIONSDATEN()
            {
                return _whichField == Choice.fUN_FUNKTIONSDATEN;
            }


            /// <summary>
            /// Selecting this branch leaves any FUN_LOESCHUNG text stored but unreachable.
            /// </summary>
            public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IN_Typ value)
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }



            public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN
            {
                get
                {
                    if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                    {
                        throw new XBException("field fUN_FUNKTIONSDATEN not set");
                    }
                    return fUN_FUNKTIONSDATEN;
                }
                // Assigning through the property also switches the active branch, even when the
                // value is null.
                set { fUN_FUNKTIONSDATEN = value; _whichField = Choice.fUN_FUNKTIONSDATEN; }
            }

            public string getFUN_LOESCHUNG()
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }


            public bool isSetFUN_LOESCHUNG()
            {
                return _whichField == Choice.fUN_LOESCHUNG;
            }


            /// <summary>
            /// Selects FUN_LOESCHUNG; the string is converted by DKZ99_Typ only when encoding.
            /// </summary>
            public void setFUN_LOESCHUNG(string value)
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }


            public void setFUN_LOESCHUNG()
            {
                _whichField = Choice.None;
            }



            public string FUN_LOESCHUNG
            {
                get
                {
                    if (_whichField != Choice.fUN_LOESCHUNG)
                    {
                        throw new XBException("field fUN_LOESCHUNG not set");
                    }
                    return fUN_LOESCHUNG;
                }
                set { fUN_LOESCHUNG = value; _whichField = Choice.fUN_LOESCHUNG; }
            }

            /// <summary>
            /// Returns the active branch, or None for a new instance or one whose decode matched
            /// neither branch.
            /// </summary>
            public Choice getWhichField()
            {
                return _whichField;
            }
            /// <summary>
            /// Lets an enclosing decoder test whether the current element starts this choice before
            /// creating an instance.
            /// </summary>
            public static bool acceptsElem(string elemNs, string elemLocalName)
            {
                if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, elemNs, elemLocalName)) return true;
                if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, elemNs, elemLocalName)) return true;
                return false;
            }

            /// <summary>
            /// Reads one choice element at the reader's position and leaves the reader on the next
            /// content node; a non-matching element leaves both the reader and the tag unchanged.
            /// </summary>
            public virtual void decode(XmlTextReader reader, XBContext xbContext)
            {
                try
                {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;

                    // Branch test against particleInfo[0]; the index order must match the array
                    // above.
                    if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        _whichField = Choice.fUN_FUNKTIONSDATEN;
                        XMLStreamHelper.moveToContentElement(reader);

                    }
                    else if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, ns, localName))
                    {
                        // Simple-content branch: the text is read and converted by DKZ99_Typ
                        // before the tag is set.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _text = reader.ReadString();
                        fUN_LOESCHUNG = DKZ99_Typ.decode(_text, xbContext);
                        _whichField = Choice.fUN_LOESCHUNG;
                        XMLStreamHelper.moveToContentElement(reader);

                    }
                }
                catch (XmlException e)
                {
                    throw new XBException(e.ToString(), e);
                }
            }

            /// <summary>
            /// Writes the active branch as one element in the _FdbTypen namespace, or nothing when
            /// no branch is set.
            /// </summary>
            public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
            {

                // None writes nothing, so an unselected optional choice leaves no trace in the
                // output.
                if (_whichField != Choice.None)
                {
                    Choice ch = _whichField;
                    switch (ch)
                    {
                        case Choice.fUN_FUNKTIONSDATEN:
                            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                            encoder.encodeEndElement();
                            break;
                        case Choice.fUN_LOESCHUNG:
                            encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                            // The stored string is converted back through DKZ99_Typ, the inverse
                            // step of the decode branch.
                            string __text = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                            encoder.encodeChars(__text);
                            encoder.encodeEndElement();
                            break;
                        default:
                            throw new XBException("no field set for choice group");
                    }

                }

            }

        }
}
