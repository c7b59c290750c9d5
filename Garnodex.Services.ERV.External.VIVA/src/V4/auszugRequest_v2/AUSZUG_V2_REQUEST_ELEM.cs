/*
 * Holds the three string fields of an auszug request, FNR, STICHTAG and UMFANG, and converts them
 * to and from XML child elements in that fixed order. decode reads the empty-element flag and the
 * attributes, then passes to decodeContent, which requires all three children and fails on a
 * missing, misplaced or extra element. encode writes namespaces, an optional xsi:type, and then
 * either xsi:nil or all three children; the caller, such as AUSZUG_V2_REQUEST_CC, writes the
 * enclosing tags. The fields have no presence flags: getters return null when unset and never
 * throw.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugRequest_v2
{
    public class AUSZUG_V2_REQUEST_ELEM : XBComplexType
    {

        /// <summary>
        /// Schema type name that encode compares against the caller's declared type to decide
        /// whether xsi:type is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "AUSZUG_V2_REQUEST_ELEM");

        /// <summary>
        /// decodeContent reads this by position: 0 is FNR, 1 is STICHTAG, 2 is UMFANG, so
        /// reordering it breaks decoding.
        /// </summary>
        protected static Object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "FNR"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "STICHTAG"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "UMFANG")
        };

        /// <summary>
        /// Set by decode before content is read; when true, decodeContent finds no children and
        /// throws, since all three are required.
        /// </summary>
        protected Boolean elementEmpty;

        protected String fNR;

        protected String sTICHTAG;

        protected String uMFANG;

        /// <summary>
        /// Plain accessor with no presence check; the FNR property below reads and writes the same
        /// field.
        /// </summary>
        public String getFNR()
        {
            return fNR;
        }

        public void setFNR(String value)
        {
            fNR = value;
        }

        public String FNR
        {
            get
            {
                return fNR;
            }
            set
            {
                fNR = value;
            }
        }


        public String getSTICHTAG()
        {
            return sTICHTAG;
        }

        public void setSTICHTAG(String value)
        {
            sTICHTAG = value;
        }

        public String STICHTAG
        {
            get
            {
                return sTICHTAG;
            }
            set
            {
                sTICHTAG = value;
            }
        }


        public String getUMFANG()
        {
            return uMFANG;
        }

        public void setUMFANG(String value)
        {
            uMFANG = value;
        }

        public String UMFANG
        {
            get
            {
                return uMFANG;
            }
            set
            {
                uMFANG = value;
            }
        }

        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix,
          String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {


        }

        /// <summary>
        /// Returns whether more child elements follow; decode passes decodeAllContent as true, so a
        /// leftover child raises an exception instead.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean thereAreMoreChildren;

                if (elementEmpty)
                    // Element has no content
                    thereAreMoreChildren = false;
                else
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                // All three children are required, so an element without child elements fails with
                // an occurrence count of zero.
                if (!thereAreMoreChildren)
                    throw new XBOccurrencesException(0);
                String startLocalName = null;
                String startNS = null;

                if (thereAreMoreChildren)
                {
                    startLocalName = reader.LocalName;
                    startNS = reader.NamespaceURI;
                }
                // FNR must come first; any other name raises XBUnexpectedElementException.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startNS, startLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // FNR text is stored as read, without whitespace collapsing, so " 123 " keeps
                    // its spaces; only STICHTAG below is collapsed.
                    String fNR_Tmp1 = reader.ReadString();

                    fNR = fNR_Tmp1;
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                    if (thereAreMoreChildren)
                    {
                        startLocalName = reader.LocalName;
                        startNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (thereAreMoreChildren)
                        throw new XBUnexpectedElementException(startNS, startLocalName);
                    throw new XBOccurrencesException(0, "fNR");
                }

                // STICHTAG is required: if no element follows FNR, XBOccurrencesException names
                // sTICHTAG, and a different name raises XBUnexpectedElementException.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], startNS, startLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String sTICHTAG_Tmp1 = reader.ReadString();
                    // Collapsing trims and joins inner whitespace runs, so a date split over lines
                    // becomes one line before it is stored.
                    sTICHTAG_Tmp1 = XBSimpleType.whitespaceCollapse(sTICHTAG_Tmp1);

                    sTICHTAG = sTICHTAG_Tmp1;
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                    if (thereAreMoreChildren)
                    {
                        startLocalName = reader.LocalName;
                        startNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (thereAreMoreChildren)
                        throw new XBUnexpectedElementException(startNS, startLocalName);
                    throw new XBOccurrencesException(0, "sTICHTAG");
                }

                // UMFANG is required last; like FNR, its text is kept uncollapsed.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], startNS, startLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String uMFANG_Tmp1 = reader.ReadString();

                    uMFANG = uMFANG_Tmp1;
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (thereAreMoreChildren)
                        throw new XBUnexpectedElementException(startNS, startLocalName);
                    throw new XBOccurrencesException(0, "uMFANG");
                }
                // With decodeAllContent true, as decode passes it, any element after UMFANG is
                // rejected.
                if (decodeAllContent && thereAreMoreChildren)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                return thereAreMoreChildren;

            }
            catch (XmlException e)
            {
                // Reader parse errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes all three children every time, in schema order, with no check on whether the
        /// fields were assigned.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            encoder.encodeStartElement("FNR", _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
            String value_Tmp1 = this.fNR;
            encoder.encodeChars(value_Tmp1);
            encoder.encodeEndElement();

            encoder.encodeStartElement("STICHTAG", _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
            value_Tmp1 = this.sTICHTAG;
            encoder.encodeChars(value_Tmp1);
            encoder.encodeEndElement();

            encoder.encodeStartElement("UMFANG", _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
            value_Tmp1 = this.uMFANG;
            encoder.encodeChars(value_Tmp1);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// hasDefault is not used here. The empty-element check runs before the attribute loop,
        /// because moving to the attributes changes the reader's current node.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
          Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


            for (Boolean moreAttributes = reader.MoveToFirstAttribute()
              ; moreAttributes
              ; moreAttributes = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Prefix may be null if namespaces are turned off.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Attributes in the xsi and xmlns namespaces are skipped; the others reach
                    // decodeAttr, which declares none and returns false, so they are ignored.
                    decodeAttr(attrLocalName, attrNS, attrPrefix, attrValue, null,
                      xbContext);
                }

            }
            validateAttrs(null);



            // A nilled element must have no child content, so the three fields keep their current
            // values.
            if (isNilled)
            {
                // Only whitespace and comments are allowed within the element.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }


        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
          XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller names a declared type that differs from
            // this one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" in place of the children.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }

        }
    }


} // ns
