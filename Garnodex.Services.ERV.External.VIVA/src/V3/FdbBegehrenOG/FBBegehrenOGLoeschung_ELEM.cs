/*
 * Converts between an XML element of type FBBegehrenOGLoeschung_ELEM and an object that extends
 * FBBegehrenType, adding an FBAuszug child held as AUSZUGRESPONSE_Typ and an FBAntrag child held
 * as FBAntrag_Loeschung_Typ. decode takes namespaces and attributes, and decodeContent then lets
 * the base read its content before requiring FBAuszug and then FBAntrag, each once. encode fills
 * an element its caller has opened with namespaces, an optional xsi:type and attributes, and then
 * either xsi:nil or the base content plus both children in decode's order. Both fields must be set
 * before encoding unless the element is written as nil.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGLoeschung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// Compared with the declared element type in encode; a mismatch makes the encoder write
        /// xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG", "FBBegehrenOGLoeschung_ELEM");
        
        /// <summary>
        /// Order matters: index 0 (FBAuszug) is matched first and index 1 (FBAntrag) second,
        /// mirroring the order encodeContent writes them.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBAuszug"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBAntrag")
        };
        
        protected AUSZUGRESPONSE_Typ fBAuszug;
        protected FBAntrag_Loeschung_Typ fBAntrag;
        
        /// <summary>
        /// Throws XBException while unset instead of returning null; isSetFBAuszug checks without
        /// throwing.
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
        /// Null is accepted and returns the field to the unset state.
        /// </summary>
        public void setFBAuszug(AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }
        
        /// <summary>
        /// Property form of the get and set methods; the getter throws while unset.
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
        /// Throws XBException while fBAntrag is null.
        /// </summary>
        public FBAntrag_Loeschung_Typ getFBAntrag()
        {
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        /// <summary>
        /// Null is accepted; encodeContent will then throw.
        /// </summary>
        public void setFBAntrag(FBAntrag_Loeschung_Typ value)
        {
            fBAntrag = value;
        }

        public FBAntrag_Loeschung_Typ FBAntrag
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
/// No attribute checks beyond the base's.
/// </summary>
protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

/// <summary>
/// Answer comes only from the base, since no attributes are declared here.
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
/// Returns whether another content element follows FBAntrag, letting a caller that passed
/// decodeAllContent false continue with its own elements.
/// </summary>
protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // false so the base reads only its own part and leaves the FBAuszug that follows
                // for this method.
                bool moreInput = base.decodeContent(reader, xbContext, false);

                if (moreInput)
                {
                    System.String localName = null;
                    System.String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // moreInput is true on entry to this test, so a mismatched name or namespace
                    // always leads to XBUnexpectedElementException.
                    if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        fBAuszug = new AUSZUGRESPONSE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAuszug.decode(reader, xbContext, false, false);
                        // The result becomes moreInput; name and namespace are reread only when
                        // another element follows.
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
                    // Example: input ending after FBAuszug leaves moreInput false, so
                    // XBOccurrencesException naming fBAntrag is thrown; a third element instead of
                    // FBAntrag throws XBUnexpectedElementException.
                    if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        fBAntrag = new FBAntrag_Loeschung_Typ();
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
                    // From decode, which passes true, any element after FBAntrag throws; with
                    // false, moreInput is returned.
                    if (decodeAllContent && moreInput)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // Nothing followed the base content, so the required FBAuszug is missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return moreInput;
            }
            catch (XmlException e)
            {
                // XmlException from the reader is wrapped in XBException with the original as
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

/// <summary>
/// Base content, FBAuszug and FBAntrag are written in the order decodeContent reads them; this
/// method writes each child's start and end tags around its encode call.
/// </summary>
protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if(fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // Checked only after FBAuszug has been written, so an unset fBAntrag throws after
            // partial output.
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }


        /// <summary>
        /// Expects the reader on this element's start tag; isNilled skips content decoding.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            
            base.decodeNamespaces(reader);

            // Taken before the loop below moves the reader onto the attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped; every other attribute
                // goes to decodeAttr with null presence flags.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)   decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            // Called with null, consistent with the null flags passed to decodeAttr.
            validateAttrs(null);

            // A nil element must be empty, and both fields remain null.
            if (isNilled) 
			{
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            
            // true rejects any element after FBAntrag.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// The caller has already opened the start tag, so attributes are written first and content
        /// last.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // Example: elemDeclType null, as passed by the encode calls in these files, writes no
            // xsi:type; only a different non-null type does.
            if(!System.Object.ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil="true" and no children, so neither field is checked.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }


public FBBegehrenOGLoeschung_ELEM()
        {
        }

    }
}
