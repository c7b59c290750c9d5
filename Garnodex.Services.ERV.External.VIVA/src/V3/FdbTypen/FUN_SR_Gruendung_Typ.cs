/*
 * Binds one XML element type to an object and back. decode reads attributes and then a fixed child
 * sequence from an XmlTextReader into the fields, and encode writes namespaces, an optional
 * xsi:type, attributes and then the same sequence through an XBXmlEncoder. The required KEY and
 * FUN_FUNKTIONSDATEN children are handed to their own types' decode and encode, followed by any
 * number of RECHTSTATSACHE items kept in a list. The public accessors use the same fields the
 * codec reads and writes, so an object built with setters needs KEY and FUN_FUNKTIONSDATEN set
 * before encode, or encoding throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FUN_SR_Gruendung_Typ : XBComplexType
    {






        /// <summary>
        /// Schema type name that encode compares with the declared element type; when they differ,
        /// the encoder writes xsi:type with this name.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SR_Gruendung_Typ");

        /// <summary>
        /// Set by decode from checkEmptyElement before the attributes are walked, and read by
        /// decodeContent so it does not look for children; it describes only the element decoded
        /// last.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means never set. decodeContent replaces it with a fresh list on every decode, and
        /// encode writes no RECHTSTATSACHE elements for either null or an empty list.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Expected child names in schema order: slot 0 KEY, slot 1 FUN_FUNKTIONSDATEN, slot 2
        /// RECHTSTATSACHE. decodeContent tests the reader's current element against these slots in
        /// that order.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        public FUN_SR_Gruendung_Typ()
        {
        }




        /// <summary>
        /// Throws instead of returning null when KEY is absent, so callers that may see an unset
        /// value test isSetKEY first; setKEY(null) makes the field unset again.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY()
        {
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get { if (kEY == null) { throw new XBException("field kEY not set"); } return kEY; }
            set { kEY = value; }
        }

        public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN
        {
            get { if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set"); } return fUN_FUNKTIONSDATEN; }
            set { fUN_FUNKTIONSDATEN = value; }
        }

        /// <summary>
        /// Creates an empty list on first access, so just reading it makes isSetRECHTSTATSACHE
        /// return true; the items added to the returned list are the ones encode writes.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Back to null; encode then writes no RECHTSTATSACHE elements, the same output as an empty
        /// list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }





        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Reports every attribute as unknown; decode does not look at the result, so other
        /// attributes are passed over without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;   // unknown attribute.
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }



        /// <summary>
        /// Reads the child sequence of the element the reader is on: KEY and FUN_FUNKTIONSDATEN
        /// once each in that order, then zero or more RECHTSTATSACHE. Returns whether another
        /// content element follows; when decodeAllContent is true, such a leftover element throws
        /// instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _more;

                // An empty element has no children, which leads to the XBOccurrencesException
                // below because KEY is required.
                if (elementEmpty)
                {
                    _more = false;
                }
                else
                {
                    _more = XMLStreamHelper.moveToContentElement(reader);
                }

                if (_more)
                {

                    String _localName = null;

                    String _nsURI = null;

                    _localName = reader.LocalName;
                    _nsURI = reader.NamespaceURI;

                    // When a different element is current it is reported as unexpected; when
                    // content has run out, KEY is reported as missing.
                    if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName))
                    {

                        // A new object is made on each decode, so nothing from an earlier decode
                        // remains in KEY.
                        kEY = new KEY_FUN_Gruendung_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);


                        kEY.decode(reader, xbContext, false, false);
                        // After the child's decode the reader moves to the next element, and that
                        // element's name is cached for the next slot test only if one exists.
                        _more = XMLStreamHelper.moveToContentElement(reader);
                        if (_more)
                        {
                            _localName = reader.LocalName;
                            _nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_more)
                        {
                            throw new XBUnexpectedElementException(_nsURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "kEY");
                    }

                    if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName))
                    {

                        fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);


                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        _more = XMLStreamHelper.moveToContentElement(reader);
                        if (_more)
                        {
                            _localName = reader.LocalName;
                            _nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_more)
                        {
                            throw new XBUnexpectedElementException(_nsURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }

                    // Example: three RECHTSTATSACHE siblings add three items. The loop ends when
                    // moveToContentElement reports no more content or when the next name no longer
                    // matches slot 2.
                    int _occurs0 = 0;
                    // Replaced even when no items follow, so after a successful decode
                    // isSetRECHTSTATSACHE is true and items from earlier decodes are gone.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (_more)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName))
                        {

                            RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE_item = new RECHTSTATSACHE_Gruendung_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);


                            _RECHTSTATSACHE_item.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_RECHTSTATSACHE_item);
                            _occurs0++;
                            _more = XMLStreamHelper.moveToContentElement(reader);
                            if (!_more)
                            {
                                break;
                            }
                            else
                            {
                                _localName = reader.LocalName;
                                _nsURI = reader.NamespaceURI;
                            }
                        }
                    }
                    // decode passes true here, so any element after the last RECHTSTATSACHE, such
                    // as a repeated KEY, throws.
                    if (decodeAllContent && _more)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return _more;
            }
            catch (XmlException e)
            {
                // Reader parse errors are rethrown as XBException with the original as inner
                // exception, so callers can catch one exception type.
                throw new XBException(e.ToString(), e);
            }
        }




        /// <summary>
        /// Writes the children in schema order. The required fields are checked one after the
        /// other, so a missing FUN_FUNKTIONSDATEN throws after KEY has already gone to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            // A null declared type keeps the child's encode from writing xsi:type, and false means
            // its content is written.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE_item in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
                    _RECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading, with the reader on this element's start tag. Attributes in the
        /// schema-instance and xmlns namespaces are skipped, so xsi:nil, xsi:type and namespace
        /// declarations never reach decodeAttr. When isNilled is true the element must be empty,
        /// and the fields keep their values.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);	// in case the reader is not on the first element.

            // Checked while the reader is still on the element node, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrVal = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
                }
            }
            validateAttrs(null);

            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);

        }




        /// <summary>
        /// When ignoreContent is true, xsi:nil="true" is written after the attributes and the
        /// children are skipped, so the required-field checks in encodeContent do not run.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {

            encodeNamespaces(encoder);

            // Example: a null declared type, or XSD_TYPE itself, writes no xsi:type; any other
            // declared name adds it.
            if (!XmlQualifiedName.Equals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
