/*
 * Converts between an XML element of type FBBegehrenOGGruendung_ELEM and an object extending
 * FBBegehrenType, adding one required FBAntrag child held as FBAntrag_Gruendung_Typ. decode
 * handles namespaces and attributes, then decodeContent lets the base type read its content first
 * and requires exactly one FBAntrag after it. encode writes namespaces, an optional xsi:type and
 * attributes into an element its caller has opened, followed by either xsi:nil or the base content
 * and FBAntrag. FBBegehrenOGGruendung_CC uses this class for the document root.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGGruendung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// Name of this type; encode writes it as xsi:type only when a caller declares a different
        /// type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG", "FBBegehrenOGGruendung_ELEM");
        
        /// <summary>
        /// Single expected child; decodeContent matches index 0 against the reader's current
        /// element.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBAntrag")
        };
        
        protected FBAntrag_Gruendung_Typ fBAntrag;
        
        /// <summary>
        /// Throws XBException rather than returning null while unset; isSetFBAntrag tests without
        /// throwing.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag()
        {
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            return fBAntrag;
        }
        
        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }
        
        /// <summary>
        /// Null resets the field to unset, after which encodeContent throws.
        /// </summary>
        public void setFBAntrag(FBAntrag_Gruendung_Typ value)
        {
            fBAntrag = value;
        }
        
        /// <summary>
        /// Property form with the same throw-on-unset getter.
        /// </summary>
        public FBAntrag_Gruendung_Typ FBAntrag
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
/// No attribute rules beyond the base's.
/// </summary>
protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

/// <summary>
/// Returns the base's answer unchanged, since this type declares no attributes.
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
/// Returns whether another content element follows FBAntrag; with decodeAllContent true that case
/// throws instead.
/// </summary>
protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // false lets the base read only its own part and leave the elements after it to
                // this method instead of rejecting them.
                bool moreInput = base.decodeContent(reader, xbContext, false);

                if (moreInput)
                {
                    System.String localName = null;
                    System.String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // moreInput is true here, so only a wrong name or namespace reaches the else
                    // branch, which throws XBUnexpectedElementException.
                    if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        fBAntrag = new FBAntrag_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        // Steps past FBAntrag; the result tells whether any element follows.
                        moreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreInput)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        else
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
                    }
                    // Example: FBAntrag followed by any sibling element throws here when reached
                    // from decode, which passes true.
                    if (decodeAllContent && moreInput)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // Nothing remained after the base content, so the required FBAntrag is
                    // missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return moreInput;
            }
            catch (XmlException e)
            {
                // Reader XML errors become XBException, keeping the original as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Base content must come first because decodeContent reads it before looking for
            // FBAntrag.
            base.encodeContent(encoder, xbContext);
            if(fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }


        /// <summary>
        /// Expects the reader on this element's start tag; the parent checks the name and reads
        /// schema-location attributes before calling.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            
            base.decodeNamespaces(reader);

            // Taken before the attribute loop moves the reader off the start tag.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Only attributes outside the XMLSchema-instance namespace that are not namespace
                // declarations reach decodeAttr.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)   decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);

            // A nil element must be empty and leaves fBAntrag null.
            if (isNilled) 
			{
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            
            // true makes decodeContent reject elements after FBAntrag.
            decodeContent(reader, xbContext, true);
        }

        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // Example: FBBegehrenOGGruendung_CC passes null, so no xsi:type is written for the
            // root.
            if(!System.Object.ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // xsi:nil="true" replaces the content, so fBAntrag is not required in this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }


public FBBegehrenOGGruendung_ELEM()
        {
        }

    }
}
