using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.XML
{
    /// <summary>
    /// Object that contains local attributes or anyAttribute,
    /// element prefixes and namespaces at the start tag, or content of xsd:anyType.
    /// </summary>
    public class AnyType : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");

        /// <summary>
        /// Null means no attributes; reading it through getAnyAttr or AnyAttr creates an empty
        /// list, after which isSetAnyAttr is true.
        /// </summary>
        protected IList<XBAttributeBase> anyAttr;
        protected bool elementEmpty;
        protected String mixedContent;

        /// <summary>
        /// Get object value of the field.
        /// </summary>
        public IList<XBAttributeBase> getAnyAttr()
        {
            // Lazy creation lets decodeAttr append without a null check, but makes even a read
            // mark the field as set.
            if (anyAttr == null) // no value set yet
                anyAttr = new List<XBAttributeBase>();
            return anyAttr;
        }

        /// <summary>
        /// Check whether the field is set.
        /// </summary>
        public Boolean isSetAnyAttr()
        {
            return (anyAttr != null);
        }

        /// <summary>
        /// Unset object value of the field.
        /// </summary>
        public void unsetAnyAttr()
        {
            anyAttr = null;
        }

        /// <summary>
        /// Property accessor for Java Bean-style name of the field.
        /// </summary>
        public IList<XBAttributeBase> AnyAttr
        {
            // Property accessors for one or each field name
            get
            {
				if (anyAttr == null) // no value set yet
                    anyAttr = new List<XBAttributeBase>();
                return anyAttr;
            }
        }

        /// <summary>
        /// Get object value of the field.
        /// </summary>
        public String getMixedContent()
        {
            return mixedContent;
        }

        /// <summary>
        /// Set object value of the field.
        /// </summary>
        public void setMixedContent(String value)
        {
            mixedContent = value;
        }

        /// <summary>
        /// Property accessor for Java Bean-style name of the field.
        /// </summary>
        public String MixedContent
        {
            // Property accessors for one or each field name
            get { return mixedContent; }

            set { mixedContent = value; }
        }
        
        /// <summary>
        /// Validate the attribute presence flags (for next or required attributes).
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Read a single XML attribute, store in local attribute map.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns,
                                          string prefix, string text, bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            // Every attribute except xsi and xmlns ones is kept, in document order, duplicates
            // included.
            getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
            return true;
        }

        /// <summary>
        /// Write all of this element's attributes to the output.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checks the field directly so encoding does not create an empty list.
            if (anyAttr != null)
                encoder.encodeAttrs(anyAttr);
        }

        /// <summary>
        /// Read the content of this complex type or simple content from the input.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // The whole element content is kept as one string; returning false tells callers
                // nothing follows to decode.
                mixedContent = XMLStreamHelper.readContent(reader);
                return false;
            }
            catch (XmlException exc)
            {
                throw new XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Write the content of this element to the output.
        /// When the content model is empty, to be overridden in subclass
        /// that has element content or mixed content.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Written without escaping, so the string must already be well-formed XML text or
            // markup.
            encoder.encodeCharsNoEscaping(mixedContent);
        }

        /// <summary>
        /// Decode this XBindObj's content model and attributes from the XML input.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
             bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Must be checked before the attribute loop moves the reader onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            
            for(bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes;
				          moreAttributes = reader.MoveToNextAttribute())
			{
				string attr_value = reader.Value;
				string attr_uri = reader.NamespaceURI;
				string attr_name = reader.LocalName;
				string attr_prefix = reader.Prefix;
				
				// xsi and xmlns attributes are handled by the runtime, so they are kept out of
				// anyAttr.
				if ((attr_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 ) && 
					(attr_uri.CompareTo("http://www.w3.org/2000/xmlns/")!=0))
					decodeAttr(attr_name,attr_uri,attr_prefix, attr_value, null, xbContext);
			}
			validateAttrs(null);

            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Encode this XBindObj's content model and attributes to the XML output.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

            // Turned on before the attributes are written because anyAttr can hold repeated names.
            encoder.enableUniqueAttrChecking();
            encodeAttrs(encoder, xbContext);
        
            // ignoreContent writes xsi:nil="true" instead of mixedContent.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    } // End class AnyType
}
