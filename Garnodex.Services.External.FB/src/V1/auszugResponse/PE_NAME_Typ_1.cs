/*
 * Reads and writes the content of an element in the AuszugResponse namespace that holds three
 * child elements: an optional TITEL, an optional VORNAME and any number of NACHNAME entries. TITEL
 * and VORNAME are strings, each with its own presence flag. NACHNAME is a list whose presence is
 * simply whether it is non-null. decode takes the three children from a reader in that fixed
 * order, and encode writes back only the parts that are present, in the same order. Neither method
 * handles the enclosing element's tags or attributes, so the caller writes and reads those around
 * them.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    /// <summary>
    /// Unlike ZWL_Typ, this class has no base class and no attributes, so decode and encode deal
    /// with child content only.
    /// </summary>
    public class PE_NAME_Typ_1 {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "PE_NAME_Typ_1"
            );

        // XML Schema particles

        protected static object[] particleInfo = {
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "TITEL"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "VORNAME"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "NACHNAME"
            )
        };

        // fields

        public String getTITEL()
        {
            // Throws XBException instead of returning null when TITEL was never set or has been
            // cleared, so callers should check isSetTITEL first for this optional element.
            if (!_set_tITEL)
                throw new XBException("field tITEL not set");
            return tITEL;
        }

        public bool isSetTITEL()
            {return _set_tITEL;}

        public void setTITEL(String value)
        {
            tITEL = value;
            _set_tITEL = true;
        }

        /// <summary>
        /// This parameterless overload clears only the presence flag. The old string stays in
        /// tITEL, but getTITEL throws and encode skips TITEL until a value is assigned again.
        /// </summary>
        public void setTITEL()
            {_set_tITEL = false;}

        /// <summary>
        /// Property form with the same rules: reading throws while unset, and assigning any value,
        /// null included, marks TITEL as set.
        /// </summary>
        public String TITEL {
            get {
                if (!_set_tITEL)
                    throw new XBException("field tITEL not set");
                return tITEL;
            }
            set {
                tITEL = value;
                _set_tITEL = true;
            }
        }

        public String getVORNAME()
        {
            if (!_set_vORNAME)
                throw new XBException("field vORNAME not set");
            return vORNAME;
        }

        public bool isSetVORNAME()
            {return _set_vORNAME;}

        public void setVORNAME(String value)
        {
            vORNAME = value;
            _set_vORNAME = true;
        }

        /// <summary>
        /// Like the parameterless setTITEL, this clears only the VORNAME flag and leaves the stored
        /// string in place.
        /// </summary>
        public void setVORNAME()
            {_set_vORNAME = false;}

        public String VORNAME {
            get {
                if (!_set_vORNAME)
                    throw new XBException("field vORNAME not set");
                return vORNAME;
            }
            set {
                vORNAME = value;
                _set_vORNAME = true;
            }
        }

        /// <summary>
        /// NACHNAME has no separate flag. Calling this getter creates an empty list, so
        /// isSetNACHNAME returns true afterwards even when the list holds no names.
        /// </summary>
        public IList<String> getNACHNAME()
        {
            if (nACHNAME == null)
                nACHNAME = new List<String>();
            return nACHNAME;
        }

        public bool isSetNACHNAME()
            {return nACHNAME != null;}

        /// <summary>
        /// Setting the list back to null is what makes isSetNACHNAME false and stops encode from
        /// writing any NACHNAME element.
        /// </summary>
        public void unsetNACHNAME()
            {nACHNAME = null;}

        /// <summary>
        /// Read-only property. Callers change the names through the returned list, which is the
        /// object's own field.
        /// </summary>
        public IList<String> NACHNAME {
            get {
                if (nACHNAME == null)
                    nACHNAME = new List<String>();
                return nACHNAME;
            }
        }



        protected bool elementEmpty;
        protected String tITEL;
        protected bool _set_tITEL;

        protected String vORNAME;
        protected bool _set_vORNAME;

        protected IList<String> nACHNAME;

        /// <summary>
        /// Returns true when the namespace and local name match TITEL, VORNAME or NACHNAME
        /// (particleInfo indexes 0, 1 and 2), so a caller can test whether an element belongs to
        /// this content.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch(particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch(particleInfo[1], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch(particleInfo[2], elemNs, elemLocalName))
                return true;
            return false;
        }



        /// <summary>
        /// Expects the reader to sit on the first child element, because it compares the current
        /// node's name with TITEL straight away. TITEL and VORNAME are each taken at most once and
        /// only in that order.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try {
                bool more;

                string localName = null;
                string nsUri = null;

                {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }




                more = true;

                // Example: for content VORNAME, NACHNAME "A", NACHNAME "B", this block is skipped,
                // VORNAME is set and the list becomes ["A","B"]. TITEL keeps whatever flag and
                // value it had before the call.
                if (more && XBQualifiedName.namesMatch(particleInfo[0], nsUri, localName)){
                    xbContext.decodeSchemaLocationAttrs(reader);


                    // ReadString returns the element's text. moveToContentElement then advances to
                    // the next element and returns false when none remain, which skips all later
                    // matching.
                    string _tITEL = reader.ReadString();

                    tITEL = _tITEL;
                    _set_tITEL = true;


                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more){
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }



                if (more && XBQualifiedName.namesMatch(particleInfo[1], nsUri, localName)){
                    xbContext.decodeSchemaLocationAttrs(reader);


                    string _vORNAME = reader.ReadString();

                    vORNAME = _vORNAME;
                    _set_vORNAME = true;


                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more){
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }



                int i;

                i = 0;
                // The list is replaced on every decode. Names from an earlier decode are dropped,
                // and the result is an empty, non-null list when no NACHNAME follows.
                nACHNAME = new List<String>();

                if (more){
                    // The loop stops at the first element that is not NACHNAME. That element is
                    // neither consumed nor reported here; it is left on the reader for the caller.
                    while (XBQualifiedName.namesMatch(particleInfo[2], nsUri, localName)){
                        xbContext.decodeSchemaLocationAttrs(reader);


                        string _nACHNAME = reader.ReadString();

                        nACHNAME.Add(_nACHNAME);
                        i++;

                        more = XMLStreamHelper.moveToContentElement (reader);
                        if (!more) break;
                    
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }


            }
            catch (XmlException e) {
                // XmlException from the reader is rethrown as XBException with the original kept
                // as the inner exception, so callers catch one exception type.
                throw new XBException (e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes TITEL, then VORNAME, then one NACHNAME element per list entry, all using the
        /// namespace URI and prefix from _auszugResponse. An empty NACHNAME list writes nothing.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder, XBContext xbContext
        )
        {

            if (_set_tITEL) {
                encoder.encodeStartElement (
                    "TITEL",
                    _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                );
                string _elemData = tITEL;
                encoder.encodeChars (_elemData);
                encoder.encodeEndElement();
            }


            if (_set_vORNAME) {
                encoder.encodeStartElement (
                    "VORNAME",
                    _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                );
                string _elemData = vORNAME;
                encoder.encodeChars (_elemData);
                encoder.encodeEndElement();
            }


            // A null list and an empty list give the same output; they differ only in what
            // isSetNACHNAME reports.
            if (nACHNAME != null) {
                foreach (String _elemData in nACHNAME) {
                    encoder.encodeStartElement (
                        "NACHNAME",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    String _elemData_ = _elemData;
                    encoder.encodeChars (_elemData_);
                    encoder.encodeEndElement();
                }
            }
        }
    }

}
