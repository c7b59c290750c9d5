using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
    /// <summary>
    /// Binding for the EdiktsDatei element, whose content is a choice group with the single
    /// alternative InsolvenzDatei; _whichField records which alternative holds a value.
    /// </summary>
    public class EdiktsDatei_ELEM : XBComplexType
    {
        /// <summary>
        /// Enums describing attributes and elements within the
        /// <code>EdiktsDatei</code> content model.
        /// </summary>
        public enum Choice
        {
            None = 0
            ,
            insolvenzDatei = 1
        }

        /// <summary>
        /// Starts as None, so encodeContent throws until a setter or decode has chosen an
        /// alternative.
        /// </summary>
        protected Choice _whichField;
        /// <summary>
        /// Set by decode before decodeContent runs; when true the content is not read, so the
        /// required child raises an occurrences error.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>Use this XBQualifiedName when decoding
        /// <code>EdiktsDatei_ELEM</code> outside its own document encoding</summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/edikte", "EdiktsDatei_ELEM");

        protected InsolvenzDateiTyp insolvenzDatei;

        /// <summary>
        /// Get object value of the field.
        /// </summary>
        public InsolvenzDateiTyp getInsolvenzDatei()
        {
            // The getter checks the choice marker rather than null, so a field set to null through
            // the setter is still reported as set.
            if (_whichField != Choice.insolvenzDatei) // no value set yet
                throw new XBException("field insolvenzDatei not set");
            return insolvenzDatei;
        }

        /// <summary>
        /// Check whether the field is set.
        /// </summary>
        public bool isSetInsolvenzDatei()
        {
            return _whichField == Choice.insolvenzDatei;
        }

        /// <summary>
        /// Set object value of the field.
        /// </summary>
        public void setInsolvenzDatei(InsolvenzDateiTyp value)
        {
            // Storing null still marks the choice as insolvenzDatei; encoding then calls encode on
            // the null reference.
            insolvenzDatei = value;
            _whichField = Choice.insolvenzDatei;
        }

        /// <summary>
        /// Property accessor for Java Bean-style name of the field.
        /// </summary>
        public InsolvenzDateiTyp InsolvenzDatei
        {
            get
            {
                if (_whichField != Choice.insolvenzDatei) // no value set yet
                    throw new XBException("field insolvenzDatei not set");
                return insolvenzDatei;
            }

            set
            {
                insolvenzDatei = value;
                _whichField = Choice.insolvenzDatei;
            }
        }

        /// <summary>
        /// getWhichField() indicates which class variable is set if this type
        /// object is used to represent a choice group.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Qualified name the child start tag must match during decode; index 0 is the only
        /// alternative.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("http://uvst.at/edikte", "InsolvenzDatei")};

        /// <summary>
        /// Validate the attribute presence flags (for next or required attributes).
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Read a single XML attribute and store its value(s).
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Write all of this element's attributes to the output.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Read the content of this complex type or simple content from the input.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // XmlException from the reader is rewrapped as XBException so callers deal with one
            // exception type.
            try
            {
                bool moreContent;
                if (elementEmpty)
                    moreContent = false;
                else
                    moreContent = XMLStreamHelper.moveToContentElement(reader);

                // No child element at all means the required choice is missing, reported as zero
                // occurrences.
                if (moreContent)
                {
                    string decodeStartName = null;
                    string decodeStartUri = null;

                    decodeStartName = reader.LocalName;
                    decodeStartUri = reader.NamespaceURI;
                    
                    // Both namespace URI and local name must match; an element of the same local
                    // name in another namespace is rejected.
                    if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], decodeStartUri, decodeStartName))
                    {
                        insolvenzDatei = new InsolvenzDateiTyp();
                        // Schema location attributes are read from the child start tag before the
                        // child decode consumes it.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        insolvenzDatei.decode(reader, xbContext, false, false);
                        // The marker is set only after the child decoded without error, so a
                        // failed decode leaves the previous choice state in place.
                        _whichField = Choice.insolvenzDatei; // NOT 0
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        throw new XBException("Unexpected element: " + XBQualifiedName.toString(decodeStartUri, decodeStartName));
                    }
                    // With decodeAllContent true, any element after the single child is an error,
                    // since the choice allows exactly one.
                    if (decodeAllContent & moreContent)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                return moreContent;            
            }
            catch (XmlException exc)
            {
                throw new XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Write the content of a complex type element to the output.
        /// This method writes the child elements, but not the attributes
        /// or the end tag of the parent element.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encoding an empty choice would produce an element that fails the schema, so it is
            // refused.
            if (_whichField == Choice.None)
                throw new XBException("no field set in choice group");

            if (_whichField == Choice.insolvenzDatei)
            {
                encoder.encodeStartElement("InsolvenzDatei"
                    , _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
        
                insolvenzDatei.encode(encoder, xbContext, null, false);
        
                encoder.encodeEndElement();
            }
            else
                throw new XBException("no field set for choice group");
        }

        /// <summary>
        /// Decode this XBindObj's content model and attributes from the XML input.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
             bool isNilled, bool hasDefault)
        {
            // Namespace declarations are captured first so prefixes used in attributes and
            // children resolve.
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
				
				// xsi and xmlns attributes are skipped; everything else goes to decodeAttr, which
				// here accepts none and ignores them.
				if ((attr_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 ) && 
					(attr_uri.CompareTo("http://www.w3.org/2000/xmlns/")!=0))
					decodeAttr(attr_name,attr_uri,attr_prefix, attr_value, null, xbContext);
			}
			validateAttrs(null);

            // A nilled element must have no content; otherwise the child is decoded and trailing
            // elements are rejected.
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

            // xsi:type is written only when the declared type differs from this type's name.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
            
            encodeAttrs(encoder, xbContext);
        
            // ignoreContent writes xsi:nil="true" instead of the child element.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    } // End class EdiktsDatei_ELEM

}
