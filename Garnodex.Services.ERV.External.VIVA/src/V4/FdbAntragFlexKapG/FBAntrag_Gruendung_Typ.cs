/*
 * Binds one XML complex type, a founding application, to a C# object: it holds an optional
 * PRUEFSUMME attribute plus an ordered child sequence of an optional SACHVERHALT, a required
 * FIRMA, a required FUNKTION, any number of ZWEIGNIEDERLASSUNG entries, at least one PERSON and an
 * optional KUMULIERTER_ANTRAG. decode reads attributes through decodeAttr, then hands the children
 * to decodeContent, which walks them strictly in the order listed in particleInfo. encode writes
 * an optional xsi:type, then the attributes through encodeAttrs, then either xsi:nil or the
 * children through encodeContent in the same order. decode must run before decodeContent because
 * it sets elementEmpty, which decodeContent reads.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
    public class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Stored text of the PRUEFSUMME attribute; it only counts as present when _set_pRUEFSUMME
        /// is true, so null and absent are tracked apart.
        /// </summary>
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME;
        /// <summary>
        /// Set by decode from the reader before the attributes are walked; when true, decodeContent
        /// treats the element as having no children at all.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Object-typed children use null to mean absent, so their isSet methods are plain null
        /// checks and their getters throw instead of returning null.
        /// </summary>
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Gruendung_Typ fIRMA;
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Gruendung_Typ fUNKTION;
        /// <summary>
        /// List children are created lazily by their getters, so isSet becomes true as soon as a
        /// getter runs, even if the list stays empty.
        /// </summary>
        protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
        protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> pERSON;
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
        /// <summary>
        /// Qualified name of this type; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntrag_Gruendung_Typ");
        public string getPRUEFSUMME()
        {
            // Reading an attribute that was never set or was cleared is an error, not a null
            // result.
            if (!_set_pRUEFSUMME)
            {
                throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME()
        {
            return _set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(string value)
        {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Clears only the presence flag and leaves the old string in the field; afterwards
        /// getPRUEFSUMME throws and encodeAttrs writes no attribute.
        /// </summary>
        public void setPRUEFSUMME()
        {
            _set_pRUEFSUMME = false;
        }

        /// <summary>
        /// The setter marks the attribute present for any value it is given, including null, the
        /// same as setPRUEFSUMME(string).
        /// </summary>
        public string PRUEFSUMME { get => getPRUEFSUMME(); set { pRUEFSUMME = value; _set_pRUEFSUMME = true; } }

        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
        {
            if (sACHVERHALT == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
            }
            return sACHVERHALT;
        }

        public bool isSetSACHVERHALT()
        {
            return sACHVERHALT != null;
        }

        public void setSACHVERHALT(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value)
        {
            sACHVERHALT = value;
        }

        /// <summary>
        /// Assigning null through this setter makes the child absent again, so a later encode
        /// leaves SACHVERHALT out.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT { get => getSACHVERHALT(); set => sACHVERHALT = value; }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Gruendung_Typ getFIRMA()
        {
            if (fIRMA == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
            }
            return fIRMA;
        }

        public bool isSetFIRMA()
        {
            return fIRMA != null;
        }

        public void setFIRMA(global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Gruendung_Typ value)
        {
            fIRMA = value;
        }

        /// <summary>
        /// FIRMA is required on output: leaving it null makes encodeContent throw when it reaches
        /// this element.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Gruendung_Typ FIRMA { get => getFIRMA(); set => fIRMA = value; }

        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Gruendung_Typ getFUNKTION()
        {
            if (fUNKTION == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
            }
            return fUNKTION;
        }

        public bool isSetFUNKTION()
        {
            return fUNKTION != null;
        }

        public void setFUNKTION(global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Gruendung_Typ value)
        {
            fUNKTION = value;
        }

        /// <summary>
        /// FUNKTION is required like FIRMA; a null value makes encodeContent throw.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Gruendung_Typ FUNKTION { get => getFUNKTION(); set => fUNKTION = value; }

        /// <summary>
        /// Never returns null: the first call stores a new empty list, and callers add entries to
        /// the returned list directly.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG()
        {
            if (zWEIGNIEDERLASSUNG == null)
            {
                zWEIGNIEDERLASSUNG = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>();
            }
            return zWEIGNIEDERLASSUNG;
        }

        public bool isSetZWEIGNIEDERLASSUNG()
        {
            return zWEIGNIEDERLASSUNG != null;
        }

        /// <summary>
        /// Resetting to null and leaving an empty list behave the same on encode, since both write
        /// no ZWEIGNIEDERLASSUNG elements.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG()
        {
            zWEIGNIEDERLASSUNG = null;
        }

        /// <summary>
        /// The property has no setter; entries are changed through the returned list, which is the
        /// same list the getter method returns.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG { get { if (zWEIGNIEDERLASSUNG == null) { zWEIGNIEDERLASSUNG = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>(); } return zWEIGNIEDERLASSUNG; } }
        /// <summary>
        /// Same lazy creation as ZWEIGNIEDERLASSUNG, but encodeContent needs this list to hold at
        /// least one entry.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> getPERSON()
        {
            if (pERSON == null)
            {
                pERSON = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>();
            }
            return pERSON;
        }

        public bool isSetPERSON()
        {
            return pERSON != null;
        }

        public void unsetPERSON()
        {
            pERSON = null;
        }

        /// <summary>
        /// As with ZWEIGNIEDERLASSUNG, only a getter is offered, and it creates the list on first
        /// use.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ> PERSON { get { if (pERSON == null) { pERSON = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>(); } return pERSON; } }
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
        {
            if (kUMULIERTER_ANTRAG == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
            }
            return kUMULIERTER_ANTRAG;
        }

        public bool isSetKUMULIERTER_ANTRAG()
        {
            return kUMULIERTER_ANTRAG != null;
        }

        public void setKUMULIERTER_ANTRAG(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
        {
            kUMULIERTER_ANTRAG = value;
        }

        /// <summary>
        /// Optional last child of the sequence; null means encodeContent omits it.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG { get => getKUMULIERTER_ANTRAG(); set => kUMULIERTER_ANTRAG = value; }
        /// <summary>
        /// Expected child names in schema order; decodeContent looks each one up by index 0 to 5,
        /// so this order and those indexes must stay in step.
        /// </summary>
        protected static object[] particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SACHVERHALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FUNKTION"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ZWEIGNIEDERLASSUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "PERSON"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KUMULIERTER_ANTRAG") };

        /// <summary>
        /// Has no checks here; decode calls it with null flags after all attributes are read, and
        /// subclasses may override it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Only an attribute named PRUEFSUMME in this type's namespace is taken; an unqualified
        /// PRUEFSUMME (empty namespace) or any other attribute returns false, and decode ignores
        /// that result.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if ((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") == 0))
            {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes PRUEFSUMME only while its presence flag is set, using the namespace and prefix
        /// constants of _FdbAntragFlexKapG.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_set_pRUEFSUMME)
            {
                string __strval = pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, __strval);
            }
        }

        /// <summary>
        /// Returns whether the reader is still on a further child element after this sequence,
        /// which is only possible when decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool __checkNext;
                // An empty element skips the reader entirely and falls to the final else, which
                // throws because FIRMA is required.
                if (elementEmpty)
                {
                    __checkNext = false;
                }
                else
                {
                    // moveToContentElement's result is used as whether a child element is
                    // positioned; localName and nsURI are then refreshed from the reader after
                    // each consumed child.
                    __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (__checkNext)
                {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // SACHVERHALT is optional: if the first child has another name, nothing is
                    // consumed and the same name is checked against FIRMA.
                    if ((__checkNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)))
                    {
                        sACHVERHALT = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHVERHALT.decode(reader, xbContext, false, false);
                        __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (__checkNext)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // If the content ends right after SACHVERHALT, __checkNext is false and the
                    // else branch reports FIRMA as missing rather than unexpected.
                    if ((__checkNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)))
                    {
                        fIRMA = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMA.decode(reader, xbContext, false, false);
                        __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (__checkNext)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A child that is present but not FIRMA is reported by its own name; no
                        // child at all is reported as zero occurrences of fIRMA.
                        if (__checkNext)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
                        }
                    }
                    // FUNKTION is required directly after FIRMA, with the same two failure cases.
                    if ((__checkNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)))
                    {
                        fUNKTION = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUNKTION.decode(reader, xbContext, false, false);
                        __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (__checkNext)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (__checkNext)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");
                        }
                    }
                    // One counter is shared by both repeating children; it is reset after
                    // ZWEIGNIEDERLASSUNG, so only the PERSON count is checked later.
                    int maxOccurs_2 = 0;
                    // Decoding always replaces the list, so entries from an earlier decode of the
                    // same object are discarded even when none follow.
                    zWEIGNIEDERLASSUNG = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ>();
                    if (__checkNext)
                    {
                        // Consumes consecutive ZWEIGNIEDERLASSUNG elements; zero matches is fine,
                        // and the loop ends either at a different name or at the end of content.
                        while (((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], nsURI, localName)))) // hasNext
                        {
                            global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ __item = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            __item.decode(reader, xbContext, false, false);
                            zWEIGNIEDERLASSUNG.Add(__item);
                            maxOccurs_2++;
                            __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!(__checkNext))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    maxOccurs_2 = 0;
                    // Example: children FIRMA, FUNKTION, PERSON, PERSON leave this list with two
                    // entries, the counter at 2, no KUMULIERTER_ANTRAG, and a false result.
                    pERSON = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ>();
                    if (__checkNext)
                    {
                        while (((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], nsURI, localName)))) // hasNext
                        {
                            global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ __item = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            __item.decode(reader, xbContext, false, false);
                            pERSON.Add(__item);
                            maxOccurs_2++;
                            __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!(__checkNext))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // No PERSON and no further child means the content ended too early, so an
                    // occurrence error for pERSON is thrown.
                    if (maxOccurs_2 < 1)
                    {
                        if (!(__checkNext))
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(maxOccurs_2, "pERSON");
                        }
                    }
                    // No PERSON but another child present means that child is out of place; for
                    // FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, KUMULIERTER_ANTRAG the error names
                    // KUMULIERTER_ANTRAG.
                    if ((maxOccurs_2 == 0) && (__checkNext))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    // KUMULIERTER_ANTRAG is optional and read at most once; its name variables are
                    // not refreshed because only the reader is consulted after it.
                    if ((__checkNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], nsURI, localName)))
                    {
                        kUMULIERTER_ANTRAG = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        __checkNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // When the caller wants the whole content consumed, any child left over after
                    // the sequence is rejected by its name.
                    if ((decodeAllContent) && (__checkNext))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one with no child element: zero occurrences
                    // of the sequence.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return (__checkNext);
            }
            catch (System.Xml.XmlException ex)
            {
                // XML parsing errors are rethrown as the runtime's XBException, keeping the
                // original as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes children in the same order decodeContent expects; a required-field exception can
        /// be thrown after earlier children were written, and nothing already written is undone
        /// here.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (sACHVERHALT != null)
            {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Required: a null FIRMA stops encoding with an XBException before its start element
            // is written.
            if (fIRMA == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
            }
            encoder.encodeStartElement("FIRMA", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUNKTION == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
            }
            encoder.encodeStartElement("FUNKTION", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            fUNKTION.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null or empty list both emit nothing, since ZWEIGNIEDERLASSUNG may occur zero
            // times.
            if (zWEIGNIEDERLASSUNG != null)
            {
                foreach (global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Gruendung_Typ zWEIGNIEDERLASSUNGItem in zWEIGNIEDERLASSUNG)
                {
                    encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                    zWEIGNIEDERLASSUNGItem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // PERSON must occur at least once; the exception carries 0 for a null list and the
            // count otherwise, which here can only be 0.
            if ((pERSON == null) || (pERSON.Count < 1))
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((pERSON == null) ? 0 : pERSON.Count);
            }
            // After the check above this test always passes; every entry is written as its own
            // PERSON element.
            if (pERSON != null)
            {
                foreach (global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Gruendung_Typ pERSONItem in pERSON)
                {
                    encoder.encodeStartElement("PERSON", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                    pERSONItem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Written last, and only when set.
            if (kUMULIERTER_ANTRAG != null)
            {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Drives decoding of one element: namespaces, then the emptiness flag, then attributes,
        /// then content unless the element is nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Checked while the reader is still on the element itself, before the attribute loop
            // moves the reader onto attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool __next = reader.MoveToFirstAttribute(); __next; __next = reader.MoveToNextAttribute())
            {
                string attrVal = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped here; everything else goes
                // to decodeAttr with no presence flags.
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(localName, nsURI, prefix, attrVal, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty and is left without decoding content, so its required
            // children are not checked.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any child beyond the expected sequence an error.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type the enclosing element declares; ignoreContent writes the
        /// element as nil.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
            // null declared type writes none.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes are still written for a nil element, but no children, so the FIRMA,
            // FUNKTION and PERSON checks in encodeContent are skipped.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Full content path; this is where missing required children raise exceptions.
            encodeContent(encoder, xbContext);
        }
    }
}
