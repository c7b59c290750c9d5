/*
 * Binds an XML complex type holding a required KEY element, a required FUN_FUNKTIONSDATEN element
 * and any number of RECHTSTATSACHE elements, in that order. decode reads the element's attributes
 * and then hands off to decodeContent. decodeContent walks the child elements in sequence using
 * the names in particleInfo and delegates each child to its own type's decode. encode writes
 * namespace information and an optional xsi:type or xsi:nil, then encodeContent writes the
 * children in the same fixed order through each child's encode. Both directions throw XB
 * exceptions when a required child is missing or out of place.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    //-------- Imports -----------
    using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
    using com.objsys.xbinder.runtime;
    using System;
    using System.Collections;
    using System.Xml;

    /// <summary>
    /// Each required child is held in a field that stays null until it is set or decoded, and the
    /// matching getter and property throw XBException while it is null, so the isSet methods are
    /// the way to test presence without catching.
    /// </summary>
    public class FUN_PA_Gruendung_Typ : XBComplexType
    {
        //---- Private data ----
        protected bool elementEmpty = false;

        //---- Declaration of field kEY
        protected KEY_FUN_Gruendung_Typ kEY;

        //---- Declaration of field fUN_FUNKTIONSDATEN
        protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;

        //---- Declaration of field rECHTSTATSACHE
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Compared against the declared type passed to encode; when the two differ, an xsi:type
        /// attribute naming this type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Gruendung_Typ");

        //---- Methods for field kEY
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if ( kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY()
        {
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Setting null through this property or through setKEY is accepted and returns the field
        /// to unset, so the next read or encode throws.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if( kEY == null ) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                kEY = value;
            }
        }

        //---- Methods for field fUN_FUNKTIONSDATEN
        public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if( fUN_FUNKTIONSDATEN == null ) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                fUN_FUNKTIONSDATEN = value;
            }
        }

        //---- Methods for field rECHTSTATSACHE
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            // The list is created on first access, so after any call to this getter or to the
            // RECHTSTATSACHE property, isSetRECHTSTATSACHE reports true even while the list is
            // still empty.
            if( rECHTSTATSACHE == null ) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// After unset the list is null and encodeContent writes no RECHTSTATSACHE elements; an
        /// empty list gives the same output.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// This property is read-only: items are added through the returned list, which is the
        /// stored instance and not a copy.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get {
                if( rECHTSTATSACHE == null ) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        //----- metadata information -------
        protected static object [] particleInfo = {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
        };


        //---- Attribute decoding ----
        protected virtual void validateAttrs(bool [] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// No attributes are defined for this type, so every attribute that decode passes in is
        /// ignored and reported as not handled.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        //-------- Attribute encoding -----
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
        {
        }

        //-------- Content decoding -------
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent)
        {
            // Returns whether the reader still sits on a child element after the sequence is
            // consumed; when decodeAllContent is false, the caller can go on reading those
            // remaining siblings.
            try {
                bool hasMoreChildren;
                // elementEmpty is the flag that decode stores for the current element, so decode
                // must run first. Because KEY is required, an empty element goes straight to the
                // XBOccurrencesException at the end.
                if (elementEmpty) {
                    hasMoreChildren = false;
                }
                else {
                    hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMoreChildren) {
                    String currElemName = null;
                    String currElemNS = null;
                    currElemName = reader.LocalName;
                    currElemNS = reader.NamespaceURI;


                    // particleInfo[0] is KEY. The first child must match it, otherwise its name is
                    // reported as unexpected; for example, content that starts with
                    // FUN_FUNKTIONSDATEN fails here.
                    if ( hasMoreChildren &&
                       XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNS, currElemName))
                    {
                        // A fresh object is created on each decode, so a KEY set before decoding
                        // is replaced.
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        kEY.decode(reader, xbContext, false, false);
                        // Advances past the decoded child; when nothing follows, hasMoreChildren
                        // turns false and the next particle's check fails.
                        hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreChildren) {
                          currElemName = reader.LocalName;
                          currElemNS = reader.NamespaceURI;
                        }
                    } // end if kEY
                    else
                    {
                        if ( hasMoreChildren ) {
                           throw new XBUnexpectedElementException(currElemNS, currElemName);
                        }
                        else {
                           throw new XBOccurrencesException(0, "kEY");
                        }
                    } // else


                    // If KEY was the last child, hasMoreChildren is false here and the else branch
                    // throws XBOccurrencesException for fUN_FUNKTIONSDATEN.
                    if ( hasMoreChildren &&
                       XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNS, currElemName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreChildren) {
                          currElemName = reader.LocalName;
                          currElemNS = reader.NamespaceURI;
                        }
                    } // end if fUN_FUNKTIONSDATEN
                    else
                    {
                        if ( hasMoreChildren ) {
                           throw new XBUnexpectedElementException(currElemNS, currElemName);
                        }
                        else {
                           throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    } // else


          int size = 0;
          // The list is replaced on every decode, so items added beforehand are discarded; when no
          // RECHTSTATSACHE follows, it ends up empty rather than null.
          rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();

                    if ( hasMoreChildren )
                    {
                        // Consumes consecutive RECHTSTATSACHE children with no upper bound, ending
                        // at the first child with another name or when the content runs out. With
                        // three RECHTSTATSACHE elements, the list ends with three items.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currElemNS, currElemName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ tmpVar = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);

                            tmpVar.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmpVar);
                            size++ ;
                            hasMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if( ! hasMoreChildren )
              {
                                break;
                            }
                            else {
                                currElemName = reader.LocalName;
                                currElemNS = reader.NamespaceURI;
                            }
                        } // end while
                    } // end if rECHTSTATSACHE

                    // At the top level decode passes true, so any element left over after the
                    // RECHTSTATSACHE run, such as a second KEY, is rejected.
                    if (decodeAllContent && hasMoreChildren) {
                       throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } // end if hasMoreChildren
                else
                {
                    // Reached when the element has no child elements at all.
                    throw new XBOccurrencesException(0);
                }

                return hasMoreChildren;
            }
            catch (XmlException e) {
                // Reader-level XML errors are rethrown as XBException, with the original kept as
                // the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        //------ Content encoding ------
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // Children are written in schema order. A missing KEY or FUN_FUNKTIONSDATEN aborts the
            // encode; in the second case, KEY has already been written to the encoder.
            if( kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if( fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // With null as the declared type and false for ignoreContent, FU_DKZ10_PA_Typ.encode
            // writes neither xsi:type nor xsi:nil, only its content.
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // A null list is skipped; each item gets its own RECHTSTATSACHE wrapper element.
            if( rECHTSTATSACHE != null ) {
            foreach( RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE)
            {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        //---- Complex type decoding ----
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader off the element node;
            // decodeContent reads this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


            // Attributes in the schema-instance and xmlns namespaces are skipped here; all others
            // go to decodeAttr, whose result is not checked.
            for (bool hasMoreAttribs = reader.MoveToFirstAttribute();
                    hasMoreAttribs; hasMoreAttribs = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // A non-standard attribute
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            } // end for attribs


            validateAttrs(null);
            
            // isNilled comes from the caller. A nilled element must have no content, and the
            // fields keep whatever values they had before.
            if (isNilled) {
                // element is nilled so should have an empty content
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }


        //---- Complex type encoding -----
        public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool ignoreContent)
        {
            // schema location info
            encodeNamespaces(encoder);

            // XSI type info
            if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType))) {
                // encode the base type only if the element is of this type
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" instead of content, so the required-field checks
            // in encodeContent are skipped.
            if (ignoreContent) {
                // element was nilled
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    } // end complexType
}
