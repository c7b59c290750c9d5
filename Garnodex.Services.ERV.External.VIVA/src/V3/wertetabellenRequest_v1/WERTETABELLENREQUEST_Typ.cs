/*
 * Holds the content of a value-table request, a required TABELLE code followed by an optional
 * STICHTAG string, and converts it to and from XML. decode is the reading entry point: it records
 * whether the element is empty, walks the attributes, then passes to decodeContent, which reads
 * the children in schema order. encode writes namespace declarations, an optional xsi:type, and
 * then either xsi:nil or the children through encodeContent; the caller writes the enclosing start
 * and end tags. TABELLE counts as present when non-null, while STICHTAG keeps its presence in a
 * separate flag, so an empty string can still count as set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.wertetabellenRequest_v1
{
    public class WERTETABELLENREQUEST_Typ : XBComplexType
    {

        /// <summary>
        /// Schema type name that encode compares against the caller's declared type to decide
        /// whether xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest", "WERTETABELLENREQUEST_Typ");

        /// <summary>
        /// Expected child names in schema order; decodeContent reads this by position, so index 0
        /// must stay TABELLE and index 1 STICHTAG.
        /// </summary>
        protected static Object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest", "TABELLE"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest", "STICHTAG")
        };

        /// <summary>
        /// Set by decode before content is read; when true, decodeContent behaves as if there were
        /// no child elements.
        /// </summary>
        protected Boolean elementEmpty;

        protected Tabellen tABELLE;

        protected String sTICHTAG;

        /// <summary>
        /// Presence flag for STICHTAG, kept apart from the string value; encodeContent writes
        /// STICHTAG only when this is true.
        /// </summary>
        protected Boolean _set_sTICHTAG = false;

        /// <summary>
        /// Throws rather than returning null, so callers that treat TABELLE as optional check
        /// isSetTABELLE first.
        /// </summary>
        public Tabellen getTABELLE()
        {
            if (tABELLE == null)
            {
                throw new XBException("field tABELLE not set");
            }

            return tABELLE;
        }

        public Boolean isSetTABELLE()
        {
            return tABELLE != null;
        }

        /// <summary>
        /// Passing null makes TABELLE unset again, and encodeContent will then throw.
        /// </summary>
        public void setTABELLE(Tabellen value)
        {
            tABELLE = value;
        }

        public Tabellen TABELLE
        {
            get
            {
                if (tABELLE == null)
                {
                    throw new XBException("field tABELLE not set");
                }
                return tABELLE;
            }
            set
            {
                tABELLE = value;
            }
        }

        public String getSTICHTAG()
        {
            if (!_set_sTICHTAG)
            {
                throw new XBException("field sTICHTAG not set");
            }

            return sTICHTAG;
        }

        public Boolean isSetSTICHTAG()
        {
            return _set_sTICHTAG;
        }


        public void setSTICHTAG(String value)
        {
            sTICHTAG = value;
            _set_sTICHTAG = true;
        }

        /// <summary>
        /// The parameterless overload clears the presence flag; the stored string stays in the
        /// field but is no longer returned or encoded.
        /// </summary>
        public void setSTICHTAG()
        {
            _set_sTICHTAG = false;
        }

        public String STICHTAG
        {
            get
            {
                if (!_set_sTICHTAG)
                {
                    throw new XBException("field sTICHTAG not set");
                }
                return sTICHTAG;
            }
            set
            {
                sTICHTAG = value;
                _set_sTICHTAG = true;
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
        /// Returns whether more child elements follow; decode passes decodeAllContent as true, so
        /// any leftover child raises XBUnexpectedElementException instead.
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
                // TABELLE is required, so an empty element or one without child elements fails
                // here with an occurrence count of zero.
                if (!thereAreMoreChildren)
                    throw new XBOccurrencesException(0);
                String startLocalName = null;
                String startNS = null;

                if (thereAreMoreChildren)
                {
                    startLocalName = reader.LocalName;
                    startNS = reader.NamespaceURI;
                }
                // The first child must be TABELLE; any other name raises
                // XBUnexpectedElementException naming that element.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startNS, startLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String tABELLE_Tmp1 = reader.ReadString();
                    // Whitespace is collapsed before the code lookup, so " FBORT\n" decodes to
                    // FBORT; an unknown code makes Tabellen.decode throw XBEnumException.
                    tABELLE_Tmp1 = XBSimpleType.whitespaceCollapse(tABELLE_Tmp1);

                    tABELLE = Tabellen.decode(tABELLE_Tmp1, xbContext);
                    // Moves on to the next element so the STICHTAG check below sees its name.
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
                    throw new XBOccurrencesException(0, "tABELLE");
                }

                // STICHTAG is optional: if the next element has another name, this block is
                // skipped and that element is left for the trailing-content check.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], startNS, startLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String sTICHTAG_Tmp1 = reader.ReadString();
                    sTICHTAG_Tmp1 = XBSimpleType.whitespaceCollapse(sTICHTAG_Tmp1);

                    sTICHTAG = sTICHTAG_Tmp1;
                    // The flag is set even when the collapsed text is empty, so an empty STICHTAG
                    // element still counts as present.
                    _set_sTICHTAG = true;
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                }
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
        /// Writes the children in the same order that decodeContent expects them.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            //
            // Check that required children are set
            //

            if (tABELLE == null)
            {
                throw new XBException("field tABELLE not set");
            }

            encoder.encodeStartElement("TABELLE", _wertetabellenRequest_v1.NS_URI, _wertetabellenRequest_v1.NS_PREFIX);
            // Tabellen.encode ignores the context and returns the code text.
            String value_Tmp1 = Tabellen.encode(this.tABELLE, xbContext);
            encoder.encodeChars(value_Tmp1);
            encoder.encodeEndElement();

            // STICHTAG is written only when its flag is set, whatever string is stored.
            if (this._set_sTICHTAG)
            {
                encoder.encodeStartElement("STICHTAG", _wertetabellenRequest_v1.NS_URI, _wertetabellenRequest_v1.NS_PREFIX);
                value_Tmp1 = this.sTICHTAG;
                encoder.encodeChars(value_Tmp1);
                encoder.encodeEndElement();
            }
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
                    // Attributes in the xsi and xmlns namespaces are skipped; the others go to
                    // decodeAttr, which declares none and returns false, so they are ignored.
                    decodeAttr(attrLocalName, attrNS, attrPrefix, attrValue, null,
                      xbContext);
                }

            }
            validateAttrs(null);



            // A nilled element may hold no child content, so the children are not decoded and
            // TABELLE stays unset.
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
            // this one; a null elemDeclType needs no type hint.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and skips encodeContent, so the required-TABELLE
            // check is not applied.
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
