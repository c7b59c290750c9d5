/*
 * Maps an XML complex type to an object and back: a required KEY child, then a required
 * FUN_FUNKTIONSDATEN child, then zero or more RECHTSTATSACHE children. decode reads the element's
 * namespaces and attributes, then calls decodeContent, which walks the children in schema order
 * and hands each one to its own type's decode. encode writes an xsi:type or xsi:nil marker if
 * needed, then calls encodeContent, which writes the children back in the same order. The KEY and
 * FUN_FUNKTIONSDATEN fields count as unset while null: their getters throw XBException, and
 * encoding throws on them too. The RECHTSTATSACHE list is created on demand by its getters.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_GF_Gruendung_Typ : XBComplexType
    {

        /// <summary>
        /// encode compares this name with the caller's declared element type to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_GF_Gruendung_Typ");

        /// <summary>
        /// decodeContent matches children by index into this array: 0 is KEY, 1 is
        /// FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE. The entries must therefore stay in the
        /// sequence's order.
        /// </summary>
        protected static Object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
		};

        /// <summary>
        /// decode sets this from checkEmptyElement. When it is true, decodeContent reads no
        /// children and ends in XBOccurrencesException, because KEY is required.
        /// </summary>
        protected Boolean elementEmpty;
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ kEY;
        protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset. Both getters replace null with a new empty list, so
        /// isSetRECHTSTATSACHE turns true as soon as either getter has been called.
        /// </summary>
        protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;	// Sequence/Element


        /// <summary>
        /// Throws instead of returning null, so callers test isSetKEY first when KEY may be absent.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ getKEY()
        {
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }

        public bool isSetKEY()
        {
            return this.kEY != null;
        }

        public void setKEY(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ value)
        {
            this.kEY = value;
        }

        /// <summary>
        /// Assigning null through this property makes KEY unset again, and encodeContent will then
        /// throw.
        /// </summary>
        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if (this.kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return (this.kEY);
            }
            set
            {
                this.kEY = value;
            }
        }

        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN()
        {
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return this.fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }

        public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (this.fUN_FUNKTIONSDATEN == null)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return (this.fUN_FUNKTIONSDATEN);
            }
            set
            {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so items added to the returned list are the ones
        /// encodeContent writes.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
            {
                this.rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE != null;
        }

        /// <summary>
        /// After this call encodeContent writes no RECHTSTATSACHE elements, the same output as an
        /// empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }

        public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (this.rECHTSTATSACHE == null)
                {
                    this.rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                }
                return (this.rECHTSTATSACHE);
            }
        }
        /// <summary>
        /// These attribute hooks do nothing because the type declares no attributes. decodeAttr
        /// returns false, meaning the attribute was not handled, but decode does not check that
        /// result, so other attributes are passed over without an error.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix,
            String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false; // not handled
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Each step matches the current child against particleInfo, decodes it, advances with
        /// moveToContentElement and reloads particleName and particleNs. The return value tells
        /// whether an unread child element still follows.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isValid;
                String particleName = null;
                String particleNs = null;
                if (this.elementEmpty)
                {
                    isValid = false;
                }
                else
                {
                    isValid = XMLStreamHelper.moveToContentElement(reader);
                }
                if (isValid)
                {
                    particleName = reader.LocalName;
                    particleNs = reader.NamespaceURI;

                    // KEY must come first. Any other first child throws
                    // XBUnexpectedElementException.
                    if (isValid && XBQualifiedName.namesMatch(particleInfo[0], particleNs, particleName))
                    {
                        this.kEY = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        isValid = XMLStreamHelper.moveToContentElement(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // FUN_FUNKTIONSDATEN must follow KEY directly. If the content ends after KEY,
                    // isValid is false and XBOccurrencesException is thrown for this field.
                    if (isValid && XBQualifiedName.namesMatch(particleInfo[1], particleNs, particleName))
                    {
                        this.fUN_FUNKTIONSDATEN = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        isValid = XMLStreamHelper.moveToContentElement(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int rECHTSTATSACHECount = 0;
                    // Every decode replaces the list, discarding earlier items. When no
                    // RECHTSTATSACHE follows, the list is left empty rather than null, so
                    // isSetRECHTSTATSACHE returns true.
                    this.rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();


                    {
                        // Takes consecutive RECHTSTATSACHE children with no upper limit and stops
                        // at the first other name or at the end of the content. For example, KEY,
                        // FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE yields a list of two,
                        // and the method returns false.
                        while (isValid && XBQualifiedName.namesMatch(particleInfo[2], particleNs, particleName))
                        {

                            global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_dummy = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_dummy.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(rECHTSTATSACHE_dummy);

                            rECHTSTATSACHECount++;
                            isValid = XMLStreamHelper.moveToContentElement(reader);
                            if (isValid)
                            {
                                particleName = reader.LocalName;
                                particleNs = reader.NamespaceURI;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // decode passes true here, so any element left after the sequence is treated
                    // as an error instead of being left for a caller to read.
                    if (decodeAllContent && isValid)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one with no child elements. This is always
                    // an error because KEY is required.
                    throw new XBOccurrencesException(0);
                }
                return isValid;
            }
            catch (XmlException e)
            {
                // Wraps parser errors in XBException, so callers handle one exception type for
                // both malformed XML and schema mismatches.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in schema order. The FUN_FUNKTIONSDATEN check runs only after KEY
        /// has already been written, so a missing FUN_FUNKTIONSDATEN leaves partial output in the
        /// encoder when the exception is thrown.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement(); // KEY
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement(); // FUN_FUNKTIONSDATEN

            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if (this.rECHTSTATSACHE != null)
            {
                foreach (var rECHTSTATSACHE_1 in this.rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement(); // RECHTSTATSACHE
                }
            }
        }

        /// <summary>
        /// Attributes in the XML Schema instance and xmlns namespaces are skipped, and the rest go
        /// to decodeAttr. When isNilled is true, the element must be empty and no field is changed.
        /// Otherwise the whole content must match the sequence.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String attrVal = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                     attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// xsi:type is written only when the caller gives a declared type that differs from
        /// XSD_TYPE, so a null elemDeclType writes none. With ignoreContent, only xsi:nil="true" is
        /// written and required fields are not checked.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if ((object)elemDeclType != (object)null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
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
