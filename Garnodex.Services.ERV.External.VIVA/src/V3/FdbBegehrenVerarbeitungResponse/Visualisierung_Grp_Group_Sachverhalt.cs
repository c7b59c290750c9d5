/*
 * Maps one XML element of type Visualisierung_Grp_Group_Sachverhalt to an object holding a list of
 * Zeile strings, at least one of which is required, followed by an optional container element from
 * the FBTypen namespace. decode is the entry point: it reads namespaces, notes whether the element
 * is empty, scans attributes, then calls decodeContent, which walks the child elements in the
 * order given by particleInfo. encode mirrors this, writing xsi:type or xsi:nil as needed before
 * encodeContent writes the children. decodeContent uses the elementEmpty flag set in decode to
 * tell an empty element from one with children.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;
    public class Visualisierung_Grp_Group_Sachverhalt : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared type to decide whether
        /// an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName
            XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse",
                                            "Visualisierung_Grp_Group_Sachverhalt");
        /// <summary>
        /// Set by decode before attributes are scanned. When true, decodeContent reads no children
        /// and fails with an occurrence error, because at least one Zeile is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means unset. decodeContent replaces it with a fresh list on each decode, and
        /// encodeContent rejects it when it is null or empty.
        /// </summary>
        protected IList<System.String> zeile;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM container;
        /// <summary>
        /// Expected child names in document order: index 0 is Zeile in the response namespace and
        /// index 1 is container in the FBTypen namespace. decodeContent matches by index, so this
        /// order must stay.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Zeile"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "container") };
        /// <summary>
        /// Creates an empty list on first call, so after any call isSetZeile reports true even if
        /// nothing was added.
        /// </summary>
        public IList<System.String> getZeile () {
            if (this.zeile == null) {
                this.zeile = new List<System.String>();
            }
            return this.zeile;
        }
        public bool isSetZeile () {
            return (this.zeile != null);
        }
        /// <summary>
        /// After unsetting, encode throws XBOccurrencesException unless the caller adds Zeile
        /// values again.
        /// </summary>
        public void unsetZeile () {
            this.zeile = null;
        }
        /// <summary>
        /// Creates the list on first use in the same way as getZeile; callers fill it through the
        /// returned reference.
        /// </summary>
        public IList<System.String> Zeile {
            get {
                if (this.zeile == null) {
                    this.zeile = new List<System.String>();
                }
                return this.zeile;
            }
        }
        /// <summary>
        /// Throws XBException instead of returning null, so call isSetContainer first when the
        /// element may be absent.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM getContainer () {
            if (this.container == null) throw new XBException ("field container not set");
            return this.container;
        }
        public bool isSetContainer () {
            return (this.container != null);
        }
        public void setContainer (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM value) {
            this.container = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM Container {
            get {
                if (this.container == null) throw new XBException ("field container not set");
                return this.container;
            }
            set {
                this.container = value;
            }
        }
        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }
        protected virtual bool decodeAttr (
            System.String                name,
            System.String                ns,
            System.String                prefix,
            System.String                text,
            bool[]                       _attrPresenceFlags,
            XBContext  xbContext) {
            return false;
        }
        protected virtual void encodeAttrs (
            XBXmlEncoder   encoder,
            XBContext  xbContext)  {
        }
        /// <summary>
        /// Returns true when the reader still stands on an unread sibling element, which can only
        /// happen when decodeAllContent is false; when it is true, any leftover element raises
        /// XBUnexpectedElementException. Example:
        /// &lt;Zeile&gt;a&lt;/Zeile&gt;&lt;Zeile&gt;b&lt;/Zeile&gt;&lt;container/&gt; yields zeile
        /// [a, b], sets container and returns false.
        /// </summary>
        protected virtual bool decodeContent (
            XmlTextReader                reader,
            XBContext  xbContext,
            bool                         decodeAllContent) {
            try  {
                bool notEnd;
                if (elementEmpty)
                    notEnd = false;
                else
                    notEnd = XMLStreamHelper.moveToContentElement (reader);
                // An empty element, or one without child elements, goes to the else branch and
                // raises an occurrence error, since Zeile needs at least one entry.
                if (notEnd)  {
                    System.String localName=null, nsURI=null;
                    localName = reader.LocalName;  nsURI = reader.NamespaceURI;
                    int numZeile = 0;
                    zeile = new List<System.String>();
                    if (notEnd)  {
                        // Reads consecutive Zeile elements as plain text; the loop stops at the
                        // first element with another name or at the end of content.
                        while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nsURI, localName))  {
                            System.String listElemVal;
                            xbContext.decodeSchemaLocationAttrs (reader);
                            listElemVal = reader.ReadString();
                            zeile.Add(listElemVal);
                            numZeile++;
                            notEnd = XMLStreamHelper.moveToContentElement (reader);
                            if (!notEnd) break;
                            localName = reader.LocalName;  nsURI = reader.NamespaceURI;
                        }
                    }
                    // With no Zeile and nothing else, this is an occurrence error with count 0.
                    // With no Zeile but some other element first, that element is reported as
                    // unexpected.
                    if (numZeile < 1 && ! notEnd) throw new XBOccurrencesException (numZeile, "zeile");
                    if (numZeile==0 && notEnd)
                        throw new XBUnexpectedElementException (nsURI, localName);
                    // container is optional; when it is absent, the field keeps whatever it held
                    // before this decode.
                    if (notEnd && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], nsURI, localName)) {
                        container = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        container.decode (reader, xbContext, false, false);
                        notEnd = XMLStreamHelper.moveToContentElement (reader);
                    }
                    if (decodeAllContent && notEnd)
                        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException (0);
                return notEnd;
            }
            catch (XmlException ex) {
                // XmlException from the reader is wrapped so that reader errors surface as
                // XBException, with the original kept as inner exception.
                throw new XBException (ex.ToString(), ex);
            }
        }
        protected virtual void encodeContent (
            XBXmlEncoder   encoder,
            XBContext  xbContext)  {
            // At least one Zeile is required, and a null list reports count 0. An empty string
            // entry still counts and is written as an empty Zeile element.
            if ((this.zeile == null) || (this.zeile.Count < 1)) throw new XBOccurrencesException (this.zeile == null ? 0 : this.zeile.Count);
            if (this.zeile != null) {
                foreach (System.String listElem in this.zeile)  {
                    encoder.encodeStartElement ("Zeile",
                                                _FdbBegehrenVerarbeitungResponse.NS_URI,
                                                _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                    System.String listElemVal = listElem; 
                    encoder.encodeChars (listElemVal);
                    encoder.encodeEndElement ();
                }
            }
            // container is written only when set, and after all Zeile elements, which matches the
            // order decode expects.
            if (this.container != null) {
                encoder.encodeStartElement ("container",
                                            Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI,
                                            Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
                container.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        /// <summary>
        /// isNilled means the element carried xsi:nil, so it must be empty and no content is
        /// decoded; hasDefault is not used here.
        /// </summary>
        public virtual void decode (
            XmlTextReader                reader,
            XBContext  xbContext,
            bool                         isNilled,
            bool       hasDefault)  {
            base.decodeNamespaces (reader);
            // Checked before the attribute loop because moving to the attributes repositions the
            // reader.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for (bool attrExists = reader.MoveToFirstAttribute (); attrExists; attrExists = reader.MoveToNextAttribute ()) {
                System.String attrValue = reader.Value;
                System.String attrNs = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;
                // xsi and namespace-declaration attributes are skipped. All others go to
                // decodeAttr, which declares none here and returns false, so they are ignored.
                if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr (localName, attrNs, prefix, attrValue, null, xbContext);
                }
            }
            validateAttrs (null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
                return;
            }
            decodeContent (reader, xbContext, true);
        }
        /// <summary>
        /// elemDeclType is the type declared for this element by its context. ignoreContent writes
        /// the element as nil without checking the Zeile minimum.
        /// </summary>
        public virtual void encode (
            XBXmlEncoder   encoder,
            XBContext  xbContext,
            XBQualifiedName  elemDeclType,
            bool     ignoreContent)  {
            base.encodeNamespaces (encoder);
            // Example: when the element is declared with some other type, the output gets an
            // xsi:type naming this type, so a reader can pick this class.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
                encoder.encodeXsiType (XSD_TYPE);
            encodeAttrs (encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent (encoder, xbContext);
        }
    }
}
