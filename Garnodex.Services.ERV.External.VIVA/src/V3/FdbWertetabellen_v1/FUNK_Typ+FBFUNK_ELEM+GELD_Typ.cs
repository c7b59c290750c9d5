/*
 * Maps three XML element types of one schema namespace to objects and back. FUNK_Typ holds a fixed
 * sequence of string children plus one optional nested child, FBFUNK_ELEM holds a repeated list of
 * FUNK_Typ items, and GELD_Typ holds two string children. Each type decodes in the same way:
 * decode reads namespaces, records in elementEmpty whether the element is self-closing, offers
 * attributes to decodeAttr, and then calls decodeContent, which walks the child elements in the
 * order given by particleInfo. Each type encodes in the same way: encode writes namespaces, an
 * optional xsi:type and attributes, and then either xsi:nil or the children from encodeContent.
 * FBFUNK_ELEM hands each list item to FUNK_Typ's own decode and encode.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{
    /// <summary>
    /// Binds an element whose content is a strict sequence of seven children: six required strings
    /// and an optional VSBALLE, which is decoded as a nested FUNK_Typ_VSBALLE. Values are kept as
    /// raw text, and no conversion or range check is done on decode or encode.
    /// </summary>
    public class FUNK_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name; encode compares it with the type the caller declares for the
        /// element to decide whether to write xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ");
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent reads it. When true,
        /// decodeContent does not advance the reader at all, so a self-closing element counts as
        /// having no children.
        /// </summary>
        protected bool elementEmpty;
        /*
		 * {fKEN={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}FKEN}{vSBALLE={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}VSBALLE}{fKENTXT={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}FKENTXT}{aBFOLGE={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}ABFOLGE}{vARTALLE={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}VARTALLE}{nEUERLAUBT={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}NEUERLAUBT}{fKENTEXT_TAGNAME={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}FKENTEXT_TAGNAME}}
		 */
        protected static object[] particleInfo = new object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKEN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VSBALLE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKENTXT"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ABFOLGE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VARTALLE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NEUERLAUBT"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKENTEXT_TAGNAME")};

        /// <summary>
        /// Each field holds the text of one child. decodeContent fills the fields in particleInfo
        /// order, and encodeContent writes them back in that same order.
        /// </summary>
        protected string fKEN;
        /// <summary>
        /// Null means the optional child was absent from the decoded input or was never set.
        /// </summary>
        protected FUNK_Typ_VSBALLE vSBALLE;
        protected string fKENTXT;
        protected string aBFOLGE;
        protected string vARTALLE;
        protected string nEUERLAUBT;
        protected string fKENTEXT_TAGNAME;

        public string getFKEN()
        {
            return fKEN;
        }

        public void setFKEN(string value)
        {
            fKEN = value;
        }

        /// <summary>
        /// The property and the getFKEN/setFKEN pair share one field, so either form can be used;
        /// an unset value reads as null without error.
        /// </summary>
        public string FKEN
        {
            get { return fKEN; }
            set { fKEN = value; }
        }
        /// <summary>
        /// Unlike the string accessors, reading an unset VSBALLE throws XBException instead of
        /// returning null. Call isSetVSBALLE first when the child may be absent.
        /// </summary>
        public FUNK_Typ_VSBALLE getVSBALLE()
        {
            if ((object)vSBALLE == null)
            {
                throw new XBException("field vSBALLE not set");
            }
            return vSBALLE;
        }

        public bool isSetVSBALLE()
        {
            return ((object)vSBALLE != null);
        }

        /// <summary>
        /// Passing null clears the child, and encodeContent then leaves VSBALLE out of the output.
        /// </summary>
        public void setVSBALLE(FUNK_Typ_VSBALLE value)
        {
            vSBALLE = value;
        }

        /// <summary>
        /// The getter throws on an unset value just like getVSBALLE; the setter accepts null to
        /// clear the child.
        /// </summary>
        public FUNK_Typ_VSBALLE VSBALLE
        {
            get
            {
                if ((object)vSBALLE == null)
                {
                    throw new XBException("field vSBALLE not set");
                }
                return vSBALLE;
            }
            set { vSBALLE = value; }
        }

        public string getFKENTXT()
        {
            return fKENTXT;
        }

        public void setFKENTXT(string value)
        {
            fKENTXT = value;
        }

        public string FKENTXT
        {
            get { return fKENTXT; }
            set { fKENTXT = value; }
        }

        public string getABFOLGE()
        {
            return aBFOLGE;
        }

        public void setABFOLGE(string value)
        {
            aBFOLGE = value;
        }

        public string ABFOLGE
        {
            get { return aBFOLGE; }
            set { aBFOLGE = value; }
        }

        public string getVARTALLE()
        {
            return vARTALLE;
        }

        public void setVARTALLE(string value)
        {
            vARTALLE = value;
        }

        public string VARTALLE
        {
            get { return vARTALLE; }
            set { vARTALLE = value; }
        }

        public string getNEUERLAUBT()
        {
            return nEUERLAUBT;
        }

        public void setNEUERLAUBT(string value)
        {
            nEUERLAUBT = value;
        }

        public string NEUERLAUBT
        {
            get { return nEUERLAUBT; }
            set { nEUERLAUBT = value; }
        }

        public string getFKENTEXT_TAGNAME()
        {
            return fKENTEXT_TAGNAME;
        }

        public void setFKENTEXT_TAGNAME(string value)
        {
            fKENTEXT_TAGNAME = value;
        }

        public string FKENTEXT_TAGNAME
        {
            get { return fKENTEXT_TAGNAME; }
            set { fKENTEXT_TAGNAME = value; }
        }



        /* Check user-defined attributes for validity */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* Decode the specified attribute */
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // The base version claims no attribute, so every attribute passed in by decode is
            // ignored unless a subclass overrides this method.
            return false;
        }

        /* Encode the user-defined XML attributes */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /*
		 *  Decode the element from the given reader
		 */
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // Any XmlException raised by the reader is rewrapped at the catch below as
            // XBException, keeping the original as the inner exception.
            try
            {
                bool moreContent;
                // A self-closing element has no children, so the reader is not moved; advancing
                // here would step past this element's end.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    // Positions the reader on the first child element. A false result means there
                    // is none, which ends in XBOccurrencesException(0) below because FKEN is
                    // required.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent)
                {
                    // name and ns track the current child. Every matched branch refreshes them
                    // after advancing, so the next particle test compares against the new element.
                    string name = null, ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // FKEN must come first. Any other element throws XBUnexpectedElementException,
                    // and running out of content throws XBOccurrencesException naming the field.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        // ReadString takes the element's text as one string; it is stored as is,
                        // with no trimming or parsing.
                        string wrapper = reader.ReadString();
                        fKEN = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fKEN");
                        }
                    }
                    // VSBALLE is optional, so this test has no else branch; an element that does
                    // not match falls through and is tested as FKENTXT.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
                    {

                        // A new object is created on each decode, and its own decode consumes the
                        // nested content; it is told the element is neither nilled nor defaulted.
                        vSBALLE = new FUNK_Typ_VSBALLE();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vSBALLE.decode(reader, xbContext, false, false);

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // From here on, each child is required in turn. Example: children FKEN,
                    // FKENTXT, ABFOLGE and then the parent's end leave moreContent false at the
                    // VARTALLE test, so XBOccurrencesException(0, "vARTALLE") is thrown. A foreign
                    // element in that place throws XBUnexpectedElementException with that
                    // element's name instead.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        fKENTXT = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fKENTXT");
                        }
                    }
                    // ABFOLGE must follow FKENTXT directly; no optional child sits between them.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        aBFOLGE = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aBFOLGE");
                        }
                    }
                    // VARTALLE comes next, with the same two failure cases as the other required
                    // children.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        vARTALLE = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vARTALLE");
                        }
                    }
                    // NEUERLAUBT is required at this position as well.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        nEUERLAUBT = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "nEUERLAUBT");
                        }
                    }
                    // Last particle. After advancing, name and ns are not refreshed, because no
                    // further match is attempted.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        fKENTEXT_TAGNAME = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fKENTEXT_TAGNAME");
                        }
                    }

                    // When decodeAllContent is true, as decode passes it, an element left after
                    // FKENTEXT_TAGNAME is rejected. When it is false, that element stays current
                    // and the return value tells the caller that more content follows.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one without child elements, since FKEN must
                    // appear once.
                    throw new XBOccurrencesException(0);
                }
                // True only when the reader now stands on a further element after this type's
                // content.
                return moreContent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /*
		 *  Encode the content of the element
		 */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Children are written in schema order. The six string children are written whether
            // set or not, while VSBALLE is written only when set, which mirrors what decodeContent
            // accepts.
            encoder.encodeStartElement("FKEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            // The round trip through object and back to string yields the same reference; it has
            // no effect on the value.
            System.Object obj = fKEN;
            string wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            // Omitting the child when it is null keeps encoding from failing on an unset optional
            // value.
            if ((object)vSBALLE != null)
            {
                encoder.encodeStartElement("VSBALLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                vSBALLE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("FKENTXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = fKENTXT;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            encoder.encodeStartElement("ABFOLGE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = aBFOLGE;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            encoder.encodeStartElement("VARTALLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = vARTALLE;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            encoder.encodeStartElement("NEUERLAUBT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = nEUERLAUBT;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            encoder.encodeStartElement("FKENTEXT_TAGNAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = fKENTEXT_TAGNAME;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// The caller has already written this element's start tag, as FBFUNK_ELEM.encodeContent
        /// shows. Namespaces, xsi:type and attributes therefore have to be written here before
        /// encodeContent emits any child element.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller declares a different type. A null
            // elemDeclType, which both list and parent encoders pass, writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // true writes xsi:nil="true" and no children; this is the counterpart of isNilled in
            // decode.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
        /// <summary>
        /// Expects the reader to be on this element's start tag, as the list decoder arranges
        /// before calling it for each FUNKElement.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Recorded while the reader is still on the start tag, for decodeContent to consult
            // later.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _more = reader.MoveToFirstAttribute(); _more; _more = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and the xmlns namespace are
                // skipped, so xsi:type, xsi:nil and namespace declarations never reach decodeAttr.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)) &&
                    (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            // Null presence flags are passed because no attributes are tracked by this type.
            validateAttrs(null);
            // A nilled element must be empty, so assertEmptyElement replaces reading any children.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any trailing unknown child an error instead of content left
                // for a caller.
                decodeContent(reader, xbContext, true);
            }
        }

    }
    /// <summary>
    /// Binds a list element whose content is zero or more FUNKElement children. Each child is
    /// decoded and encoded as a FUNK_Typ, and their order in the document is kept.
    /// </summary>
    public class FBFUNK_ELEM : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK_ELEM");
        protected bool elementEmpty;
        /*
		 * {fUNKElement=occurs <unbounded>{ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}FUNKElement}
		 */
        protected static object[] particleInfo = new object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNKElement")};

        /// <summary>
        /// Null until decode or a getter creates it; a null list and an empty list both encode no
        /// children.
        /// </summary>
        protected System.Collections.Generic.IList<FUNK_Typ> fUNKElement;

        /// <summary>
        /// Creates an empty list on first use so callers can add items directly. After this call,
        /// isSetFUNKElement reports true even if nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<FUNK_Typ> getFUNKElement()
        {
            if (fUNKElement == null)
            {
                fUNKElement = new System.Collections.Generic.List<FUNK_Typ>();
            };
            return fUNKElement;
        }

        public bool isSetFUNKElement()
        {
            return (fUNKElement != null);
        }

        /// <summary>
        /// Clearing the list makes encodeContent write no FUNKElement children.
        /// </summary>
        public void unsetFUNKElement()
        {
            fUNKElement = null;
        }

        /// <summary>
        /// There is no setter: change the items through the returned list, or call
        /// unsetFUNKElement.
        /// </summary>
        public System.Collections.Generic.IList<FUNK_Typ> FUNKElement
        {
            get
            {
                if (fUNKElement == null)
                {
                    fUNKElement = new System.Collections.Generic.List<FUNK_Typ>();
                };
                return fUNKElement;
            }
        }



        /* Check user-defined attributes for validity */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* Decode the specified attribute */
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /* Encode the user-defined XML attributes */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /*
		 *  Decode the element from the given reader
		 */
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;
                // A self-closing list element skips reading children, so the list is left as it
                // was.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // With no child element, the method returns false without error because zero items
                // are allowed; any earlier list is kept.
                if (moreContent)
                {
                    string name = null, ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int position = 0;
                    // Each non-empty decode starts a new list and drops earlier items. Assigning a
                    // List here is also what makes the cast in the Add call below valid.
                    fUNKElement = new List<FUNK_Typ>();

                    if (moreContent)
                    {
                        // Consumes consecutive FUNKElement children. Example: three FUNKElement
                        // children and then the end give three items, leave moreContent false, and
                        // the loop exits through the break.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                        {
                            FUNK_Typ wrapper = new FUNK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Each item decodes with decodeAllContent set to true, so an item with
                            // extra children fails the whole list decode.
                            wrapper.decode(reader, xbContext, false, false);
                            ((System.Collections.Generic.List<FUNK_Typ>)fUNKElement).Add(wrapper);
                            position++;

                            /* Advance to next element */
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (moreContent)
                            {
                                name = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                            else
                            {
                                // Leaving here keeps the loop from testing a name and ns that no
                                // longer belong to a current element.
                                break;
                            }

                        }
                    }

                    // A child with any other name stops the loop, even as the first child; with
                    // decodeAllContent true it is then reported as unexpected.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /*
		 *  Encode the content of the element
		 */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Each item gets its own FUNKElement start and end tags, and the item writes only its
            // attributes and children between them.
            if (fUNKElement != null)
            {
                foreach (var fUNKElementItr in fUNKElement)
                {
                    encoder.encodeStartElement("FUNKElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    fUNKElementItr.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Same order as FUNK_Typ.encode: namespaces, optional xsi:type, attributes, then either
        /// xsi:nil or the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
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
        /// <summary>
        /// Decoded with isNilled false from the parent gives full content decoding, where an empty
        /// list is valid.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _more = reader.MoveToFirstAttribute(); _more; _more = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)) &&
                    (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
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

    }
    /// <summary>
    /// Binds an element with two required string children, KURZ followed by WAEHRUNG, kept as raw
    /// text without parsing.
    /// </summary>
    public class GELD_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GELD_Typ");
        protected bool elementEmpty;
        /*
		 * {kURZ={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}KURZ}{wAEHRUNG={ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen}WAEHRUNG}
		 */
        protected static object[] particleInfo = new object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "KURZ"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "WAEHRUNG")};

        /// <summary>
        /// Both fields are filled by decodeContent and written unconditionally by encodeContent;
        /// unset values read as null.
        /// </summary>
        protected string kURZ;
        protected string wAEHRUNG;

        public string getKURZ()
        {
            return kURZ;
        }

        public void setKURZ(string value)
        {
            kURZ = value;
        }

        public string KURZ
        {
            get { return kURZ; }
            set { kURZ = value; }
        }

        public string getWAEHRUNG()
        {
            return wAEHRUNG;
        }

        public void setWAEHRUNG(string value)
        {
            wAEHRUNG = value;
        }

        public string WAEHRUNG
        {
            get { return wAEHRUNG; }
            set { wAEHRUNG = value; }
        }



        /* Check user-defined attributes for validity */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* Decode the specified attribute */
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /* Encode the user-defined XML attributes */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /*
		 *  Decode the element from the given reader
		 */
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;
                // A self-closing element ends in XBOccurrencesException(0) below, since KURZ is
                // required.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent)
                {
                    string name = null, ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // KURZ must be the first child. A different element throws
                    // XBUnexpectedElementException, and no element at all throws
                    // XBOccurrencesException naming kURZ.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        kURZ = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kURZ");
                        }
                    }
                    // WAEHRUNG must follow KURZ directly. Example: KURZ and then the parent's end
                    // leave moreContent false, which gives XBOccurrencesException(0, "wAEHRUNG").
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string wrapper = reader.ReadString();
                        wAEHRUNG = wrapper;

                        /* Advance to next element */
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "wAEHRUNG");
                        }
                    }

                    // With decodeAllContent true, any element after WAEHRUNG is rejected as
                    // unexpected.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element holds no child elements at all.
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /*
		 *  Encode the content of the element
		 */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Writes KURZ before WAEHRUNG, the only order decodeContent accepts.
            encoder.encodeStartElement("KURZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            System.Object obj = kURZ;
            string wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();

            encoder.encodeStartElement("WAEHRUNG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            obj = wAEHRUNG;
            wrapper = (string)obj;
            encoder.encodeChars(wrapper);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// The caller has already opened the element; namespaces, xsi:type and attributes must be
        /// written before encodeContent adds children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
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
        /// <summary>
        /// Called with the reader on the GELD_Typ start tag; it reads attributes first and then
        /// either asserts emptiness or decodes the two children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _more = reader.MoveToFirstAttribute(); _more; _more = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // As in the other types, xsi and xmlns attributes are filtered out before
                // decodeAttr, which ignores the rest by default.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)) &&
                    (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // For a nilled element no children are read; the element must be empty, or
            // assertEmptyElement fails.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

    }
}
