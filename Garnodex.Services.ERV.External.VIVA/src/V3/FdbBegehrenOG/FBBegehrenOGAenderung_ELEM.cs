/*
 * Converts between an XML element of type FBBegehrenOGAenderung_ELEM and an object that extends
 * FBBegehrenType, adding an FBAuszug child held as AUSZUGRESPONSE_Typ and an FBAntrag child held
 * as FBAntrag_Typ. On read, decode handles namespaces and attributes, then decodeContent lets the
 * base type read its own content first and requires FBAuszug followed by FBAntrag, each exactly
 * once. On write, the caller opens the element; encode then adds namespaces, an optional xsi:type
 * and the attributes, and encodeContent emits the base content and both children in that same
 * order. The two fields are the only state this class adds, and both must be set before encoding.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGAenderung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// Qualified name of this type; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG", "FBBegehrenOGAenderung_ELEM");
        
        /// <summary>
        /// Expected child names by position: decodeContent matches index 0 (FBAuszug) first and
        /// index 1 (FBAntrag) second, so the array order is the required element order.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBAuszug"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBAntrag")
        };
        
        protected AUSZUGRESPONSE_Typ fBAuszug;
        protected FBAntrag_Typ fBAntrag;
        
        /// <summary>
        /// Throws XBException instead of returning null while the field is unset; call
        /// isSetFBAuszug first to test without an exception.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if(fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
            return fBAuszug;
        }
        
        public bool isSetFBAuszug()
        {
            return fBAuszug != null;
        }
        
        /// <summary>
        /// Passing null makes the field unset again, after which the getter throws and
        /// encodeContent refuses to write.
        /// </summary>
        public void setFBAuszug(AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }
        
        /// <summary>
        /// Property form of getFBAuszug and setFBAuszug, with the same throw-on-unset rule.
        /// </summary>
        public AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if(fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
                return fBAuszug;
            }
            set
            {
                fBAuszug = value;
            }
        }
        /// <summary>
        /// Same contract as getFBAuszug: throws XBException while fBAntrag is null.
        /// </summary>
        public FBAntrag_Typ getFBAntrag()
        {
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_Typ value)
        {
            fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag
        {
            get
            {
                if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
                return fBAntrag;
            }
            set
            {
                fBAntrag = value;
            }
        }

/// <summary>
/// Adds no attribute rules of its own, so only the base's checks apply.
/// </summary>
protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

/// <summary>
/// This type declares no attributes, so the result is exactly the base's answer to whether it
/// recognised the attribute.
/// </summary>
protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            return false;
        }

protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

/// <summary>
/// Returns whether the reader still has a content element after this type's children, so a caller
/// that passed decodeAllContent false can go on with elements of its own.
/// </summary>
protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Passing false lets the base read only its own part without treating the
                // following FBAuszug as unexpected, the same role the flag plays at the end of
                // this method.
                bool moreInput = base.decodeContent(reader, xbContext, false);

                if (moreInput)
                {
                    System.String localName = null;
                    System.String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // moreInput is true here, so a non-matching element always ends in
                    // XBUnexpectedElementException; an element named FBAuszug in another namespace
                    // does not match.
                    if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        fBAuszug = new AUSZUGRESPONSE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAuszug.decode(reader, xbContext, false, false);
                        // Moves past the decoded child; name and namespace are refreshed only if
                        // another element follows, otherwise the next test fails on moreInput.
                        moreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(moreInput)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreInput)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        else
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAuszug");
                    }
                    // Example: if the input ends right after FBAuszug, moreInput is false and the
                    // else branch throws XBOccurrencesException naming fBAntrag.
                    if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        fBAntrag = new FBAntrag_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        moreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreInput)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        else
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
                    }
                    // Trailing elements are rejected only when the caller asked for all content,
                    // as decode does by passing true; with false, moreInput is returned instead.
                    if (decodeAllContent && moreInput)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // The base left nothing to read, so the required FBAuszug is absent.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return moreInput;
            }
            catch (XmlException e)
            {
                // Reader-level XML errors are rethrown as XBException, keeping the original as
                // inner exception and its text as the message.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

/// <summary>
/// Each child gets its start and end element here because the child's own encode writes only what
/// goes inside the element.
/// </summary>
protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if(fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // This check runs after FBAuszug is written, so an unset fBAntrag throws with the base
            // content and FBAuszug already sent to the encoder.
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }


        /// <summary>
        /// Expects the reader on this element's start tag, where the parent left it after matching
        /// the name; isNilled skips content decoding.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            
            base.decodeNamespaces(reader);

            // Records whether the start tag is self-closing before the loop below moves the reader
            // onto the attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XMLSchema-instance namespace and namespace declarations are
                // not passed to decodeAttr; every other attribute is, with null presence flags.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)   decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            // Called with null, matching the null flags handed to decodeAttr in the loop.
            validateAttrs(null);

            // A nil element must be empty; both fields stay null, so the getters throw afterwards.
            if (isNilled) 
			{
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            
            // true makes decodeContent reject any element left after FBAntrag.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes the inside of an element whose start tag the caller has already opened, which is
        /// why attributes can still be added; the order is namespaces, optional xsi:type,
        /// attributes, then xsi:nil or content.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // Example: with elemDeclType null, as the encode calls in these files pass, nothing is
            // added; a declared type other than XSD_TYPE makes the encoder write xsi:type.
            if(!System.Object.ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // xsi:nil="true" is written instead of any children, so neither field is checked in
            // this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }


public FBBegehrenOGAenderung_ELEM()
        {
        }

    }
}
