/*
 * Binds an XML complex type whose content is two required child elements, KEY and then RTS, to an
 * object with one field for each. decode skips xsi and xmlns attributes, passes the rest to an
 * attribute hook, and then calls decodeContent. decodeContent walks the reader child by child,
 * builds a new child object for each expected name and delegates to that object's own decode.
 * encode writes namespaces, an xsi:type where needed and attributes, then either xsi:nil or both
 * children through encodeContent. The attribute hooks are empty virtual methods, so this type
 * itself accepts no attributes of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Class XBRECHTSTATSACHE_Gruendung_Typ
    /// <para>Content: (elementEmpty == false)*KEY,RTS*</para>
    /// </summary>
    [SuppressMessage("ReSharper", "CheckNamespace")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    // ReSharper disable once MemberCanBeProtected.Global
    public class RECHTSTATSACHE_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the declared element type to decide whether an xsi:type
        /// attribute must be written.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Gruendung_Typ");

        /// <summary>
        /// Expected child names in schema order. decodeContent reads index 0 for KEY and index 1
        /// for RTS, so the order here must match.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS")
        };

        /// <summary>
        /// decode sets this from checkEmptyElement. When it is true, decodeContent does not look
        /// for children and fails with an occurrences error, because both children are required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_RTS_Gruendung_Typ kEY;
        protected RTS_DKZ50_E_Typ rTS;

        /// <summary>
        /// Throws instead of returning null when nothing was decoded or set. Callers can test with
        /// isSetKEY first.
        /// </summary>
        public KEY_RTS_Gruendung_Typ getKEY()
        {
            if (kEY == null) throw new XBException("field kEY not set");
            return kEY;
        }

        public bool isSetKEY()
        {
            return kEY != null;
        }

        public void setKEY(KEY_RTS_Gruendung_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// The getter throws on an unset field like getKEY. The setter accepts null, which makes
        /// isSetKEY false again.
        /// </summary>
        public KEY_RTS_Gruendung_Typ KEY
        {
            get
            {
                if (kEY == null) throw new XBException("field kEY not set");
                return kEY;
            }
            set => kEY = value;
        }

        public RTS_DKZ50_E_Typ getRTS()
        {
            if (rTS == null) throw new XBException("field rTS not set");
            return rTS;
        }

        public bool isSetRTS()
        {
            return rTS != null;
        }

        public void setRTS(RTS_DKZ50_E_Typ value)
        {
            rTS = value;
        }

        public RTS_DKZ50_E_Typ RTS
        {
            get
            {
                if (rTS == null) throw new XBException("field rTS not set");
                return rTS;
            }
            set => rTS = value;
        }

        /// <summary>
        /// No attributes are declared here, so decodeAttr reports every attribute it is given as
        /// not handled and encodeAttrs writes nothing.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // have is true only when the reader sits on a child start element. An empty
                // element skips the move and goes straight to the zero-occurrences error at the
                // end.
                bool have = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (have)
                {
                    string contentName = null;
                    string contentNS = null;
                    // get names of content element
                    contentName = reader.LocalName;
                    contentNS = reader.NamespaceURI;
                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], contentNS,
                        contentName))
                    {
                        // A fresh KEY object is built on each decode, so an earlier value on the
                        // same instance is replaced rather than merged.
                        kEY = new KEY_RTS_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        // Names are refreshed only if another element follows. Otherwise have is
                        // false and the RTS branch reports RTS as missing.
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A different element in KEY's place is reported by its own name. Reaching
                        // the end of content is reported as zero occurrences of kEY.
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "kEY");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], contentNS,
                        contentName))
                    {
                        rTS = new RTS_DKZ50_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rTS.decode(reader, xbContext, false, false);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "rTS");
                    }

                    // Only a call with decodeAllContent set, as from decode, rejects extra
                    // trailing elements. With false, the caller continues from the returned have.
                    if (decodeAllContent & have) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                // The return tells a caller that decodes a longer sequence whether the reader is
                // already on the next sibling.
                return have;
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rewrapped as XBException, keeping it as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // encode complex element defined by KEY_RTS_Gruendung_Typ
            if (kEY == null) throw new XBException("field kEY not set");
            // Both children are required, so an unset field throws XBException. When only rTS is
            // unset, KEY has already been handed to the encoder by the time the throw happens.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A null elemDeclType makes the child's encode skip its xsi:type comparison, because
            // the element name already implies the type.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // encode complex element defined by RTS_DKZ50_E_Typ
            if (rTS == null) throw new XBException("field rTS not set");
            encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            rTS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// isNilled comes from the caller. When it is true, the element must be empty and the
        /// fields are left as they were. Otherwise the content is decoded with decodeAllContent
        /// set, so trailing elements are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // set flag if the element is empty, for instance <CaseID/>
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode element attributes
            for (bool have = reader.MoveToFirstAttribute(); have; have = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // xsi attributes such as xsi:type or xsi:nil, and namespace declarations, are not
                // passed to decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
                if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                // Null is passed for the presence flags, and the return value is ignored, so an
                // attribute that is not handled is dropped silently.
                decodeAttr(attrName, attrNS, attrPrefix, text, null, xbContext);
            }

            // validate attribute values
            validateAttrs(null);

            // decode element content
            if (isNilled)
            {
                // A nilled element must have no content. KEY and RTS are then not read at all.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type implied by the parent's element declaration. xsi:type is
        /// written only when it is given and differs, so passing null or this type's own XSD_TYPE
        /// writes none.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // encode namespaces
            encodeNamespaces(encoder);

            // encode xsi:type only if not presume type by element declaration
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);

            // encode element attributes
            encodeAttrs(encoder, xbContext);

            // encode element content
            if (ignoreContent)
            {
                // ignoreContent writes xsi:nil="true" and returns, so encodeContent and its checks
                // for unset fields are skipped.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
