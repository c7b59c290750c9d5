/*
 * Holds an archive reference made of two required strings, Archiv and ArchivId, and an optional
 * Pruefzeichen, and converts it to and from child elements in that fixed order. decode reads
 * namespaces, the empty-element flag and attributes, and then decodeContent walks the children
 * against particleInfo in sequence. encode writes namespaces, an optional xsi:type, attributes,
 * and then either an xsi:nil marker or the children through encodeContent. A separate flag tracks
 * whether Pruefzeichen is present, and the attribute hooks are empty virtual methods that
 * subclasses can override.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz
{
    public class FBArchivreferenz_ELEM : XBComplexType {

        #region Properties
        /// <summary>
        /// Set by decode from checkEmptyElement; decodeContent reads it so that it does not look
        /// for children inside an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Unlike pruefzeichen, the getters do not check this field, so an unset value comes back
        /// as null.
        /// </summary>
        protected String archiv; // minOccurs=1, maxOccurs=1
        protected String archivId; // minOccurs=1, maxOccurs=1
        protected String pruefzeichen; // minOccurs=0, maxOccurs=1
        /// <summary>
        /// Becomes true through setPruefzeichen(value), the Pruefzeichen setter or decodeContent.
        /// Only this flag decides whether Pruefzeichen is returned or encoded, even when the stored
        /// string is null.
        /// </summary>
        protected bool _set_pruefzeichen;

        public String getArchiv()
        {
            return(this.archiv);
        }

        public void setArchiv(String value)
        {
            this.archiv = value;
        }


        public String Archiv
        {
            get { return(this.archiv); }
            set { this.archiv = value; }
        }

        public String getArchivId()
        {
            return(this.archivId);
        }

        public void setArchivId(String value)
        {
            this.archivId = value;
        }


        public String ArchivId
        {
            get { return(this.archivId); }
            set { this.archivId = value; }
        }

        /**
         * @exception XBException if the field is not set
         */ 
        public String getPruefzeichen()
        {
            if (!_set_pruefzeichen) {
                throw new XBException("field pruefzeichen not set");
            }
            return(this.pruefzeichen);
        }

        public bool isSetPruefzeichen() {
            return _set_pruefzeichen ;
        }

        public void setPruefzeichen(String value)
        {
            this.pruefzeichen = value;
            _set_pruefzeichen = true;
        }

        /// <summary>
        /// Clears only the flag; the previous string stays in pruefzeichen but is no longer
        /// returned or encoded.
        /// </summary>
        public void setPruefzeichen() {
            _set_pruefzeichen = false;
        }

        /**
         * @exception XBException if the field is not set
         */ 

        public String Pruefzeichen
        {
            get
            {
                if (!_set_pruefzeichen) {
                    throw new XBException("field pruefzeichen not set");
                }
                return(this.pruefzeichen);
            }
            set { this.pruefzeichen = value; _set_pruefzeichen = true; }
        }
        #endregion

        /// <summary>
        /// encode compares this with the declared type; a non-null declared type that differs from
        /// it causes an xsi:type attribute naming this type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4","FBArchivreferenz_ELEM");

        /// <summary>
        /// Child names in schema order; decodeContent checks indexes 0, 1 and 2 in sequence, so
        /// children in any other order fail.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4","Archiv"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4","ArchivId"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4","Pruefzeichen")
        };

        /// <summary>
        /// The type declares no attributes, so nothing is validated; decode calls this with null
        /// flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false means the attribute was not consumed; decode does not use the result, so
        /// unknown attributes are passed over.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return(false);
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether the reader stopped on a further element after these children. With
        /// decodeAllContent set to true, that case throws instead, and with false the position is
        /// handed back to the caller.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                // An empty element has no children to visit, which leads to the
                // XBOccurrencesException below because Archiv is required.
                if (elementEmpty) {
                    moreElements = false;
                }
                else {
                    // Moves to the first child element; false means the element has no element
                    // content.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements) 
                {
                    string name, nsURI                  ;
                    name  = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // Archiv must be the first child; any other first child raises
                    // XBUnexpectedElementException.
                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) )
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fieldValue ;
                        // ReadString returns the element's text; for an empty Archiv element it
                        // returns an empty string, not null.
                        fieldValue = reader.ReadString();
                        this.archiv = fieldValue;
                        // After each child the reader advances, and name and nsURI are refreshed
                        // only when another element exists, so the next check sees the following
                        // sibling.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if( moreElements ) 
                        {
                            name  = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreElements) 
                            throw new XBUnexpectedElementException(nsURI, name);
                        else
                            throw new XBOccurrencesException(0, "archiv");
                    }
                    // ArchivId must come straight after Archiv. If nothing follows Archiv,
                    // XBOccurrencesException is raised for archivId; if a different element
                    // follows, XBUnexpectedElementException is raised.
                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[1], nsURI, name) )
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fieldValue ;
                        fieldValue = reader.ReadString();
                        this.archivId = fieldValue;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if( moreElements ) 
                        {
                            name  = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreElements) 
                            throw new XBUnexpectedElementException(nsURI, name);
                        else
                            throw new XBOccurrencesException(0, "archivId");
                    }
                    // Pruefzeichen is optional: a differently named next element throws nothing
                    // here and is left for the decodeAllContent check or for the caller.
                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[2], nsURI, name) )
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fieldValue ;
                        fieldValue = reader.ReadString();
                        this.pruefzeichen= fieldValue;
                        this._set_pruefzeichen = true;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                    } // if (...)
                }
                else {
                    // Reached when the element has no children at all, for example an empty
                    // element, because Archiv is required.
                    throw new XBOccurrencesException(0);
                }
                // decode passes true, so any element after Pruefzeichen, or after ArchivId when
                // Pruefzeichen is absent, fails here.
                if (decodeAllContent && moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } // if
                return(moreElements);
            }
            catch(System.Xml.XmlException e)
            {
                throw new XBException(e.ToString(), e);
            } // try - catch
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Children are written in the order that decodeContent expects: Archiv, then ArchivId,
            // then the optional Pruefzeichen.
            encoder.encodeStartElement("Archiv", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
            String simpleValue;
            simpleValue = this.archiv;
            encoder.encodeChars(simpleValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("ArchivId", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
            simpleValue = this.archivId;
            encoder.encodeChars(simpleValue);
            encoder.encodeEndElement();
            // Written only when the flag is set, so a cleared Pruefzeichen is left out even though
            // its string remains.
            if (this._set_pruefzeichen) {

                encoder.encodeStartElement("Pruefzeichen", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
                simpleValue = this.pruefzeichen;
                encoder.encodeChars(simpleValue);
                encoder.encodeEndElement();
            } // if
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);

            // Read before the attribute loop, which moves the reader off the element node onto its
            // attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            String attrValue, attrName, attrNSURI, attrPrefix;
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                attrNSURI = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type,
                // xsi:nil and namespace declarations, are skipped; every other attribute goes to
                // decodeAttr.
                if (attrNSURI.CompareTo(XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_URI)!=0 
                 && attrNSURI.CompareTo(XBXmlSchemaConstants.XML_SCHEMA_XMLNS_NS_URI)!=0 )
                    this.decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, null, xbContext );
            } // for

            this.validateAttrs(null);

            // When the caller marks the element as nilled, it must be empty and the fields keep
            // their current values.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE;
            // the document codec passes null, so it never gets one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder,xbContext);

            // With ignoreContent the element is written as xsi:nil="true" and no children are
            // encoded.
            if (ignoreContent)
            {
                encoder.encodeAttr(XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NIL_ATTR_LOCAL,
                                   XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_URI,
                                   XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_PREFIX, "true");
            } // if
            else
            {
                              this.encodeContent(encoder, xbContext);
            }
        } // encode
    } // FBArchivreferenz_ELEM
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz
