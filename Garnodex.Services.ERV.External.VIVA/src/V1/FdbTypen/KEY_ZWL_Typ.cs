/*
 * Binds an element of schema type KEY_ZWL_Typ whose only content is a choice group of ZNR or
 * ZNRneu, held in a KEY_ZWL_Typ_1 object. decode reads the attributes and the empty flag, then
 * decodeContent lets the group decode the single child. encodeContent asks the group to write that
 * child back. Exactly one child is accepted: a missing child or any extra element makes decoding
 * fail.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    ///This class contains the definition of the complex type "KEY_ZWL_Typ".
    ///The content type of the element is governed by the following:
    ///<pre>
    ///	<xsd:complexType name="KEY_ZWL_Typ">
    ///	  <xsd:group ref="fb:KEY_ZWL_Typ_1"/>
    ///	</xsd:complexType>
    ///</pre>
    /// </summary>
    public class KEY_ZWL_Typ:XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ");
        
        /// <summary>
        /// Empty because the element names of this type's content belong to KEY_ZWL_Typ_1, which is
        /// queried through acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo =
        {
        };
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Required: the getters and encodeContent throw while it is null.
        /// </summary>
        protected KEY_ZWL_Typ_1 kEY_ZWL_Typ_1;
        
        public KEY_ZWL_Typ_1 getKEY_ZWL_Typ_1()
        {
            if (kEY_ZWL_Typ_1 == null)
                throw new XBException("field kEY_ZWL_Typ_1 not set");
            return kEY_ZWL_Typ_1;
        }
        
        public bool isSetKEY_ZWL_Typ_1()
        {
            return kEY_ZWL_Typ_1 != null;
        }
        
        public void setKEY_ZWL_Typ_1(KEY_ZWL_Typ_1 value)
        {
            kEY_ZWL_Typ_1 = value;
        }

        public KEY_ZWL_Typ_1 KEY_ZWL_Typ_1
        {
            get
            {
                if (kEY_ZWL_Typ_1 == null)
                    throw new XBException("field kEY_ZWL_Typ_1 not set");
                return kEY_ZWL_Typ_1;
            }
            set => kEY_ZWL_Typ_1 = value;
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // An empty element, or one without child elements, has neither ZNR nor ZNRneu and
                // fails with XBOccurrencesException below.
                if (moreContent)
                {
                    string localName = null, ns = null;
                    localName = reader.LocalName; ns = reader.NamespaceURI;
                    // The group decides whether the current element is one of its choices. If it
                    // is not, XBUnexpectedElementException names the element found.
                    if (moreContent && KEY_ZWL_Typ_1.acceptsElem(ns, localName))
                    {
                        kEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1();
                        kEY_ZWL_Typ_1.decode(reader, xbContext);
                        // KEY_ZWL_Typ_1.decode already moves to the next content element after
                        // reading its text, so this line only tests for the end of content.
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY_ZWL_Typ_1");
                        }
                    }
                    // Only one choice is allowed. For example, ZNR followed by ZNRneu decodes ZNR,
                    // finds more content, and then throws on ZNRneu.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                            reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encoding needs the group to be set, and the group in turn throws if none of its
            // choices is selected.
            if (kEY_ZWL_Typ_1 == null)
                throw new XBException("field kEY_ZWL_Typ_1 not set");
            kEY_ZWL_Typ_1.encode(encoder, xbContext);
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Recorded before the attribute loop. decodeContent reads it to avoid moving into the
            // content of an empty element.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while(moreAttrs)
            {
                string q = reader.Value;
                string ns = reader.NamespaceURI;
                string localname = reader.LocalName;
                string prefix = reader.Prefix;
                // Schema instance and namespace declaration attributes are passed over. Other
                // attributes go to decodeAttr, which accepts none for this type.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localname, ns, prefix, q, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty. Otherwise the content is decoded with trailing
            // elements rejected.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is added only when the declared element type is given and names a different
            // type.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the content, so the group need not be set in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                    "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
