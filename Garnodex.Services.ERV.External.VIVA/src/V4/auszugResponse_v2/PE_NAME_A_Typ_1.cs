/*
 * Reads and writes a sequence of optional child elements (TITELVOR, VORNAME, NACHNAME, TITELNACH,
 * any number of NAME_FORMATIERT, then GEBURTSDATUM) that lies inside an element written by other
 * code, so the class writes no start tag or attributes of its own. acceptsElem lets a caller test
 * whether the current child element belongs to this group before handing over the reader. decode
 * then consumes matching elements in that fixed order and stops at the first element it cannot
 * place, leaving the reader there. Scalar values carry _set flags whose getters throw while a flag
 * is down, and the repeated element is a list whose null state means absent. encode writes flagged
 * values back as elements in the same order.
 */
#pragma warning disable xxx
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class PE_NAME_A_Typ_1
    {
        /// <summary>
        /// Returns true if the name matches any of the six entries, not only the first one. A group
        /// that starts at, for example, GEBURTSDATUM is therefore still recognised.
        /// </summary>
        static public bool acceptsElem (string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) { return true; } 
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) { return true; } 
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) { return true; } 
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], elemNs, elemLocalName)) { return true; } 
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], elemNs, elemLocalName)) { return true; } 
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], elemNs, elemLocalName)) { return true; } 
            return false;
        }

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_NAME_A_Typ_1");

        protected bool elementEmpty;
        /// <summary>
        /// tITELVOR holds the value and _set_tITELVOR tells whether it is present; decode and the
        /// setters raise the flag together with the value.
        /// </summary>
        protected string tITELVOR;
        protected bool _set_tITELVOR;
        /// <summary>
        /// Throws XBException while the flag is down, even if a value from before a clear is still
        /// stored.
        /// </summary>
        public string getTITELVOR ()
                  {
            if (!_set_tITELVOR) {
                throw new com.objsys.xbinder.runtime.XBException ("field tITELVOR not set");
            }
            return tITELVOR;
        }

        /// <summary>Return whether field TITELVOR is set</summary>
        public bool isSetTITELVOR ()
                  {
            return _set_tITELVOR;
        }

        public void setTITELVOR (string value)
                  {
            tITELVOR = value;
            _set_tITELVOR = true;
        }
        /// <summary>
        /// Clears the flag only. The string stays in tITELVOR, but the getters throw and encode
        /// omits the element.
        /// </summary>
        public void setTITELVOR ()
                  {
            _set_tITELVOR = false;
        }
        /// <summary>Property accessor for TITELVOR</summary>
        public string TITELVOR {
            get       {
                if (!_set_tITELVOR) {
                    throw new com.objsys.xbinder.runtime.XBException ("field tITELVOR not set");
                }
                return tITELVOR;
            }
            set       {
                tITELVOR = value;
                _set_tITELVOR = true;
            }
        }
        /// <summary>
        /// Same flag pattern as TITELVOR, filled from the VORNAME element.
        /// </summary>
        protected string vORNAME;
        protected bool _set_vORNAME;
        public string getVORNAME ()
                  {
            if (!_set_vORNAME) {
                throw new com.objsys.xbinder.runtime.XBException ("field vORNAME not set");
            }
            return vORNAME;
        }

        /// <summary>Return whether field VORNAME is set</summary>
        public bool isSetVORNAME ()
                  {
            return _set_vORNAME;
        }

        public void setVORNAME (string value)
                  {
            vORNAME = value;
            _set_vORNAME = true;
        }
        public void setVORNAME ()
                  {
            _set_vORNAME = false;
        }
        /// <summary>Property accessor for VORNAME</summary>
        public string VORNAME {
            get       {
                if (!_set_vORNAME) {
                    throw new com.objsys.xbinder.runtime.XBException ("field vORNAME not set");
                }
                return vORNAME;
            }
            set       {
                vORNAME = value;
                _set_vORNAME = true;
            }
        }
        /// <summary>
        /// Same flag pattern, filled from the NACHNAME element.
        /// </summary>
        protected string nACHNAME;
        protected bool _set_nACHNAME;
        public string getNACHNAME ()
                  {
            if (!_set_nACHNAME) {
                throw new com.objsys.xbinder.runtime.XBException ("field nACHNAME not set");
            }
            return nACHNAME;
        }

        /// <summary>Return whether field NACHNAME is set</summary>
        public bool isSetNACHNAME ()
                  {
            return _set_nACHNAME;
        }

        public void setNACHNAME (string value)
                  {
            nACHNAME = value;
            _set_nACHNAME = true;
        }
        public void setNACHNAME ()
                  {
            _set_nACHNAME = false;
        }
        /// <summary>Property accessor for NACHNAME</summary>
        public string NACHNAME {
            get       {
                if (!_set_nACHNAME) {
                    throw new com.objsys.xbinder.runtime.XBException ("field nACHNAME not set");
                }
                return nACHNAME;
            }
            set       {
                nACHNAME = value;
                _set_nACHNAME = true;
            }
        }
        /// <summary>
        /// Same flag pattern, filled from the TITELNACH element.
        /// </summary>
        protected string tITELNACH;
        protected bool _set_tITELNACH;
        public string getTITELNACH ()
                  {
            if (!_set_tITELNACH) {
                throw new com.objsys.xbinder.runtime.XBException ("field tITELNACH not set");
            }
            return tITELNACH;
        }

        /// <summary>Return whether field TITELNACH is set</summary>
        public bool isSetTITELNACH ()
                  {
            return _set_tITELNACH;
        }

        public void setTITELNACH (string value)
                  {
            tITELNACH = value;
            _set_tITELNACH = true;
        }
        public void setTITELNACH ()
                  {
            _set_tITELNACH = false;
        }
        /// <summary>Property accessor for TITELNACH</summary>
        public string TITELNACH {
            get       {
                if (!_set_tITELNACH) {
                    throw new com.objsys.xbinder.runtime.XBException ("field tITELNACH not set");
                }
                return tITELNACH;
            }
            set       {
                tITELNACH = value;
                _set_tITELNACH = true;
            }
        }
        /// <summary>
        /// Null means absent; any list, even an empty one, counts as set.
        /// </summary>
        protected System.Collections.Generic.IList<string> nAME_FORMATIERT;
        /// <summary>
        /// Creates an empty list on first call, so reading it alone makes isSetNAME_FORMATIERT
        /// true.
        /// </summary>
        public System.Collections.Generic.IList<string> getNAME_FORMATIERT ()
                  {
            if (nAME_FORMATIERT == null) {
                nAME_FORMATIERT = new System.Collections.Generic.List<string> ();
            }
            return nAME_FORMATIERT;
        }

        /// <summary>Return whether field NAME_FORMATIERT is set</summary>
        public bool isSetNAME_FORMATIERT ()
                  {
            return (nAME_FORMATIERT != null);
        }

        /// <summary>
        /// Drops the list; a later getter call starts a new empty one.
        /// </summary>
        public void unsetNAME_FORMATIERT ()
                  {
            nAME_FORMATIERT = null;
        }
        /// <summary>Property accessor for NAME_FORMATIERT</summary>
        public System.Collections.Generic.IList<string> NAME_FORMATIERT {
            get       {
                if (nAME_FORMATIERT == null) {
                    nAME_FORMATIERT = new System.Collections.Generic.List<string> ();
                }
                return nAME_FORMATIERT;
            }
        }
        /// <summary>
        /// Kept as the raw element text; this class does no date parsing or checking.
        /// </summary>
        protected string gEBURTSDATUM;
        protected bool _set_gEBURTSDATUM;
        public string getGEBURTSDATUM ()
                  {
            if (!_set_gEBURTSDATUM) {
                throw new com.objsys.xbinder.runtime.XBException ("field gEBURTSDATUM not set");
            }
            return gEBURTSDATUM;
        }

        /// <summary>Return whether field GEBURTSDATUM is set</summary>
        public bool isSetGEBURTSDATUM ()
                  {
            return _set_gEBURTSDATUM;
        }

        public void setGEBURTSDATUM (string value)
                  {
            gEBURTSDATUM = value;
            _set_gEBURTSDATUM = true;
        }
        public void setGEBURTSDATUM ()
                  {
            _set_gEBURTSDATUM = false;
        }
        /// <summary>Property accessor for GEBURTSDATUM</summary>
        public string GEBURTSDATUM {
            get       {
                if (!_set_gEBURTSDATUM) {
                    throw new com.objsys.xbinder.runtime.XBException ("field gEBURTSDATUM not set");
                }
                return gEBURTSDATUM;
            }
            set       {
                gEBURTSDATUM = value;
                _set_gEBURTSDATUM = true;
            }
        }

        /// <summary>
        /// The index order 0 to 5 is the order in which decode tries the elements, and acceptsElem
        /// checks every entry.
        /// </summary>
        static protected  object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TITELVOR"),new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VORNAME"),new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "NACHNAME"),new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TITELNACH"),new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "NAME_FORMATIERT"),new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "GEBURTSDATUM")};

        /// <summary>
        /// Expects the reader on the first element of the group, since the name and namespace are
        /// taken from it on entry. The method returns nothing, so the caller learns where decoding
        /// stopped only from the reader's position. It throws no error for an unplaced element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
                  {
            try {
                string name = null;
                string ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                int occurrences;
                bool keepLooping;

                // keepLooping begins true and guards each later step, so once the content runs out
                // every remaining element is skipped.
                keepLooping = true;
                if (keepLooping) {
                    // Each single element is tried once, at its place in the order, and a missing
                    // one is skipped without error. For example, NACHNAME followed by VORNAME
                    // leaves the VORNAME element unread for the caller.
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tITELVOR_local;
                        // ReadString returns the element's text content and moves past it.
                        tITELVOR_local = reader.ReadString();
                        tITELVOR = tITELVOR_local;
                    _set_tITELVOR = true;
                        // Advances to the next element; name and ns are refreshed only when one
                        // exists, so the later checks compare against current data.
                        keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (keepLooping) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }


                if (keepLooping) {
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string vORNAME_local;
                        vORNAME_local = reader.ReadString();
                        vORNAME = vORNAME_local;
                    _set_vORNAME = true;
                        keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (keepLooping) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }


                if (keepLooping) {
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string nACHNAME_local;
                        nACHNAME_local = reader.ReadString();
                        nACHNAME = nACHNAME_local;
                    _set_nACHNAME = true;
                        keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (keepLooping) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }


                if (keepLooping) {
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tITELNACH_local;
                        tITELNACH_local = reader.ReadString();
                        tITELNACH = tITELNACH_local;
                    _set_tITELNACH = true;
                        keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (keepLooping) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }

                occurrences = 0;

                // The list is replaced even when no NAME_FORMATIERT follows, so after decode
                // returns isSetNAME_FORMATIERT is true, possibly with zero items.
                nAME_FORMATIERT = new System.Collections.Generic.List<string>();


                if (keepLooping) {
                    // Collects consecutive NAME_FORMATIERT elements. For example, VORNAME,
                    // NACHNAME, NAME_FORMATIERT, NAME_FORMATIERT, X sets the two names, skips
                    // TITELNACH, adds two list items, and ends with the reader on X, because
                    // GEBURTSDATUM does not match.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string nAME_FORMATIERT_item;
                        nAME_FORMATIERT_item = reader.ReadString ();
                        nAME_FORMATIERT.Add(nAME_FORMATIERT_item);
                        ++occurrences;
                        keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (keepLooping == false) { break; } else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }

                    }
                }


                if (keepLooping) {
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string gEBURTSDATUM_local;
                        gEBURTSDATUM_local = reader.ReadString();
                        gEBURTSDATUM = gEBURTSDATUM_local;
                    _set_gEBURTSDATUM = true;
                        // The result is discarded; this call only moves the reader to whatever
                        // follows, so the caller sees the next element.
                        com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                }

            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException (e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the elements at the encoder's current position without a start tag of their own,
        /// in the same order that decode expects. Unflagged values are omitted.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
                  {
            if (_set_tITELVOR) {
                encoder.encodeStartElement("TITELVOR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tempString_tITELVOR;
                string _string_tITELVOR;
                tempString_tITELVOR = tITELVOR;
                _string_tITELVOR = tempString_tITELVOR;
                encoder.encodeChars(_string_tITELVOR);
                encoder.encodeEndElement();
            }

            if (_set_vORNAME) {
                encoder.encodeStartElement("VORNAME", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tempString_vORNAME;
                string _string_vORNAME;
                tempString_vORNAME = vORNAME;
                _string_vORNAME = tempString_vORNAME;
                encoder.encodeChars(_string_vORNAME);
                encoder.encodeEndElement();
            }
            if (_set_nACHNAME) {
                encoder.encodeStartElement("NACHNAME", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tempString_nACHNAME;
                string _string_nACHNAME;
                tempString_nACHNAME = nACHNAME;
                _string_nACHNAME = tempString_nACHNAME;
                encoder.encodeChars(_string_nACHNAME);
                encoder.encodeEndElement();
            }
            if (_set_tITELNACH) {
                encoder.encodeStartElement("TITELNACH", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tempString_tITELNACH;
                string _string_tITELNACH;
                tempString_tITELNACH = tITELNACH;
                _string_tITELNACH = tempString_tITELNACH;
                encoder.encodeChars(_string_tITELNACH);
                encoder.encodeEndElement();
            }
            // A null list is skipped, and an empty one writes nothing. Otherwise one
            // NAME_FORMATIERT element is written per item, in list order.
            if (nAME_FORMATIERT != null) {
                foreach (string NAME_FORMATIERT_item in nAME_FORMATIERT) {
                    encoder.encodeStartElement("NAME_FORMATIERT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string tempString_NAME_FORMATIERT;
                    string _string_NAME_FORMATIERT;
                    tempString_NAME_FORMATIERT = NAME_FORMATIERT_item;
                    _string_NAME_FORMATIERT = tempString_NAME_FORMATIERT;
                    encoder.encodeChars(_string_NAME_FORMATIERT);
                    encoder.encodeEndElement();
                }
            }

            // GEBURTSDATUM is written last, after all NAME_FORMATIERT items, matching its position
            // in decode.
            if (_set_gEBURTSDATUM) {
                encoder.encodeStartElement("GEBURTSDATUM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tempString_gEBURTSDATUM;
                string _string_gEBURTSDATUM;
                tempString_gEBURTSDATUM = gEBURTSDATUM;
                _string_gEBURTSDATUM = tempString_gEBURTSDATUM;
                encoder.encodeChars(_string_gEBURTSDATUM);
                encoder.encodeEndElement();
            }
        }

    }
}// end of namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
#pragma warning restore xxx
