/*
 * Maps an XML element to and from objects: the element carries a ZNR attribute and seven
 * repeatable child groups, ZW_DKZ02 to ZW_DKZ06, ZW_DKZ09 and RECHTSTATSACHE. decode reads the
 * start tag's attributes through decodeAttr, then passes the child content to decodeContent.
 * decodeContent fills one list per group, handing each child element to that child type's own
 * decode. encode writes namespaces, an optional xsi:type and the attributes through encodeAttrs,
 * and then writes either xsi:nil or the child elements through encodeContent. Children must arrive
 * grouped and in particleInfo order, and the caller writes this element's start and end tags
 * around encode.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    /// <summary>
    /// decodeNamespaces and encodeNamespaces, which decode and encode call, are not defined here
    /// and come from XBComplexType or its bases.
    /// </summary>
    public class ZWL_Typ : XBComplexType
    {

        // attributes

        public String getZNR()
        {
            // Throws when ZNR was never decoded or set, or was cleared with setZNR(). Check
            // isSetZNR before reading this optional attribute.
            if (!_set_zNR)
                throw new XBException("field zNR not set");
            return zNR;
        }

        public bool isSetZNR()
            {return _set_zNR;}

        public void setZNR(String value)
        {
            zNR = value;
            _set_zNR = true;
        }

        /// <summary>
        /// Clears only the presence flag. The old string remains in zNR, but getZNR throws and
        /// encodeAttrs stops writing the attribute.
        /// </summary>
        public void setZNR()
            {_set_zNR = false;}

        /// <summary>
        /// Reading throws while ZNR is unset. Assigning any value, null included, marks it as set,
        /// so encodeAttrs will write it.
        /// </summary>
        public String ZNR {
            get {
                if (!_set_zNR)
                    throw new XBException("field zNR not set");
                return zNR;
            }
            set {
                zNR = value;
                _set_zNR = true;
            }
        }

        // fields

        public IList<ZW_DKZ02_Typ> getZW_DKZ02()
        {
            // Each of the seven list getters creates an empty list on first access. From then on
            // the matching isSet method returns true even though encodeContent writes no elements
            // for that group.
            if (zW_DKZ02 == null)
                zW_DKZ02 = new List<ZW_DKZ02_Typ>();
            return zW_DKZ02;
        }

        /// <summary>
        /// A repeated group counts as present when its list is non-null, not when it has entries.
        /// The other six isSet methods follow the same rule.
        /// </summary>
        public bool isSetZW_DKZ02()
            {return zW_DKZ02 != null;}

        /// <summary>
        /// Resetting to null is the only way back to "not set". However, decodeContent replaces
        /// every list again whenever the element has child content.
        /// </summary>
        public void unsetZW_DKZ02()
            {zW_DKZ02 = null;}

        /// <summary>
        /// Returns the object's own list. Adding to or removing from it changes directly what
        /// encodeContent writes.
        /// </summary>
        public IList<ZW_DKZ02_Typ> ZW_DKZ02 {
            get {
                if (zW_DKZ02 == null)
                    zW_DKZ02 = new List<ZW_DKZ02_Typ>();
                return zW_DKZ02;
            }
        }

        public IList<ZW_DKZ03_Typ> getZW_DKZ03()
        {
            if (zW_DKZ03 == null)
                zW_DKZ03 = new List<ZW_DKZ03_Typ>();
            return zW_DKZ03;
        }

        public bool isSetZW_DKZ03()
            {return zW_DKZ03 != null;}

        public void unsetZW_DKZ03()
            {zW_DKZ03 = null;}

        public IList<ZW_DKZ03_Typ> ZW_DKZ03 {
            get {
                if (zW_DKZ03 == null)
                    zW_DKZ03 = new List<ZW_DKZ03_Typ>();
                return zW_DKZ03;
            }
        }

        public IList<ZW_DKZ04_Typ> getZW_DKZ04()
        {
            if (zW_DKZ04 == null)
                zW_DKZ04 = new List<ZW_DKZ04_Typ>();
            return zW_DKZ04;
        }

        public bool isSetZW_DKZ04()
            {return zW_DKZ04 != null;}

        public void unsetZW_DKZ04()
            {zW_DKZ04 = null;}

        public IList<ZW_DKZ04_Typ> ZW_DKZ04 {
            get {
                if (zW_DKZ04 == null)
                    zW_DKZ04 = new List<ZW_DKZ04_Typ>();
                return zW_DKZ04;
            }
        }

        public IList<ZW_DKZ05_Typ> getZW_DKZ05()
        {
            if (zW_DKZ05 == null)
                zW_DKZ05 = new List<ZW_DKZ05_Typ>();
            return zW_DKZ05;
        }

        public bool isSetZW_DKZ05()
            {return zW_DKZ05 != null;}

        public void unsetZW_DKZ05()
            {zW_DKZ05 = null;}

        public IList<ZW_DKZ05_Typ> ZW_DKZ05 {
            get {
                if (zW_DKZ05 == null)
                    zW_DKZ05 = new List<ZW_DKZ05_Typ>();
                return zW_DKZ05;
            }
        }

        public IList<ZW_DKZ06_Typ> getZW_DKZ06()
        {
            if (zW_DKZ06 == null)
                zW_DKZ06 = new List<ZW_DKZ06_Typ>();
            return zW_DKZ06;
        }

        public bool isSetZW_DKZ06()
            {return zW_DKZ06 != null;}

        public void unsetZW_DKZ06()
            {zW_DKZ06 = null;}

        public IList<ZW_DKZ06_Typ> ZW_DKZ06 {
            get {
                if (zW_DKZ06 == null)
                    zW_DKZ06 = new List<ZW_DKZ06_Typ>();
                return zW_DKZ06;
            }
        }

        public IList<ZW_DKZ09_Typ> getZW_DKZ09()
        {
            if (zW_DKZ09 == null)
                zW_DKZ09 = new List<ZW_DKZ09_Typ>();
            return zW_DKZ09;
        }

        public bool isSetZW_DKZ09()
            {return zW_DKZ09 != null;}

        public void unsetZW_DKZ09()
            {zW_DKZ09 = null;}

        public IList<ZW_DKZ09_Typ> ZW_DKZ09 {
            get {
                if (zW_DKZ09 == null)
                    zW_DKZ09 = new List<ZW_DKZ09_Typ>();
                return zW_DKZ09;
            }
        }

        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
            {return rECHTSTATSACHE != null;}

        public void unsetRECHTSTATSACHE()
            {rECHTSTATSACHE = null;}

        /// <summary>
        /// RECHTSTATSACHE is the last group in the sequence. In decodeContent, any child element
        /// left unread after this group is an error when all content must be consumed.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// encode compares this name with the declared element type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZWL_Typ"
            );

        // XML Schema particles

        protected static object[] particleInfo = {
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ02"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ03"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ04"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ05"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ06"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "ZW_DKZ09"
            ),
            new XBQualifiedName (
                "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
                "RECHTSTATSACHE"
            )
        };



        // attributes

        protected String zNR;
        /// <summary>
        /// Kept separate from zNR so that an attribute that is absent differs from one that was
        /// set, even when it was set to null.
        /// </summary>
        protected bool _set_zNR;

        // fields

        protected bool elementEmpty;
        /// <summary>
        /// One list per child group, declared in schema order. A null list means the group was
        /// never decoded and its getter has not been called.
        /// </summary>
        protected IList<ZW_DKZ02_Typ> zW_DKZ02;

        protected IList<ZW_DKZ03_Typ> zW_DKZ03;

        protected IList<ZW_DKZ04_Typ> zW_DKZ04;

        protected IList<ZW_DKZ05_Typ> zW_DKZ05;

        protected IList<ZW_DKZ06_Typ> zW_DKZ06;

        protected IList<ZW_DKZ09_Typ> zW_DKZ09;

        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Performs no checks in this class. decode calls it once, with null presence flags, after
        /// all attributes have been passed to decodeAttr, and a subclass may override it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {}

        /// <summary>
        /// Accepts an attribute only when its local name is ZNR and its namespace equals the
        /// AuszugResponse URI. A ZNR without a namespace, or any other attribute, returns false,
        /// and decode ignores that result, so such attributes are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(
            String name, String ns, String prefix, String text,
            bool[] _attrPresenceFlags, XBContext xbContext
        )
        {
            if (name.CompareTo("ZNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
                zNR = text;
                _set_zNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes ZNR only while its flag is set, qualified with the namespace URI and prefix from
        /// _auszugResponse, just like the child elements.
        /// </summary>
        protected virtual void encodeAttrs (
            XBXmlEncoder encoder, XBContext xbContext
        )
        {
            if (_set_zNR) {
                String _attrData = zNR;
                encoder.encodeAttr (
                    "ZNR",
                    _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX,
                    _attrData
                );
            }
        }

        /// <summary>
        /// Returns true when a child element is still current after all seven groups. With
        /// decodeAllContent set, that case throws instead, so the call from decode never gets true
        /// back.
        /// </summary>
        protected virtual bool decodeContent (
            XmlTextReader reader,
            XBContext xbContext,
            bool decodeAllContent
        )
        {
            try {
                bool more;
                // For a self-closing element nothing is read and none of the lists is replaced, so
                // lists from an earlier decode on the same object remain as they were.
                if (elementEmpty)
                    more = false;
                else
                    more = XMLStreamHelper.moveToContentElement (reader);

                if (more) {
                    string localName = null;
                    string nsUri = null;

                    {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }



                    int i = 0;

                    // Every list is reset before its loop, even when more is already false. After
                    // decoding an element with content, all seven lists are non-null, though some
                    // may be empty.
                    zW_DKZ02 = new List<ZW_DKZ02_Typ>();

                    if (more){
                        // Groups are read strictly in order, and each loop ends at the first
                        // element it does not match. Example: children ZW_DKZ03 then ZW_DKZ02. The
                        // ZW_DKZ02 loop takes nothing and the ZW_DKZ03 loop takes one element. The
                        // trailing ZW_DKZ02 matches no later group, so the check at the end raises
                        // XBUnexpectedElementException.
                        while (XBQualifiedName.namesMatch(particleInfo[0], nsUri, localName)){
                            ZW_DKZ02_Typ _zW_DKZ02 = new ZW_DKZ02_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            // The child object reads its own attributes and content from the
                            // reader, with isNilled and hasDefault both passed as false.
                            _zW_DKZ02.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ02.Add(_zW_DKZ02);
                            i++;

                            // Moves to the next child element. A false result means the content is
                            // exhausted; the loop breaks, and every later group is left with an
                            // empty list.
                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    zW_DKZ03 = new List<ZW_DKZ03_Typ>();

                    if (more){
                        while (XBQualifiedName.namesMatch(particleInfo[1], nsUri, localName)){
                            ZW_DKZ03_Typ _zW_DKZ03 = new ZW_DKZ03_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _zW_DKZ03.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ03.Add(_zW_DKZ03);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    zW_DKZ04 = new List<ZW_DKZ04_Typ>();

                    if (more){
                        while (XBQualifiedName.namesMatch(particleInfo[2], nsUri, localName)){
                            ZW_DKZ04_Typ _zW_DKZ04 = new ZW_DKZ04_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _zW_DKZ04.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ04.Add(_zW_DKZ04);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    zW_DKZ05 = new List<ZW_DKZ05_Typ>();

                    if (more){
                        while (XBQualifiedName.namesMatch(particleInfo[3], nsUri, localName)){
                            ZW_DKZ05_Typ _zW_DKZ05 = new ZW_DKZ05_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _zW_DKZ05.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ05.Add(_zW_DKZ05);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    zW_DKZ06 = new List<ZW_DKZ06_Typ>();

                    if (more){
                        while (XBQualifiedName.namesMatch(particleInfo[4], nsUri, localName)){
                            ZW_DKZ06_Typ _zW_DKZ06 = new ZW_DKZ06_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _zW_DKZ06.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ06.Add(_zW_DKZ06);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    zW_DKZ09 = new List<ZW_DKZ09_Typ>();

                    if (more){
                        while (XBQualifiedName.namesMatch(particleInfo[5], nsUri, localName)){
                            ZW_DKZ09_Typ _zW_DKZ09 = new ZW_DKZ09_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _zW_DKZ09.decode(reader, xbContext, false, false);
                            
                            
                            zW_DKZ09.Add(_zW_DKZ09);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }




                    i = 0;

                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

                    if (more){
                        // Same pattern as the groups above, applied to RECHTSTATSACHE with
                        // particleInfo index 6.
                        while (XBQualifiedName.namesMatch(particleInfo[6], nsUri, localName)){
                            RECHTSTATSACHE_Typ _rECHTSTATSACHE = new RECHTSTATSACHE_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            
                            
                            rECHTSTATSACHE.Add(_rECHTSTATSACHE);
                            i++;

                            more = XMLStreamHelper.moveToContentElement (reader);
                            if (!more) break;
                        
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }



                    // Whatever element is current here belongs to none of the seven groups or came
                    // out of order. That is only an error when the whole content must be consumed.
                    if (decodeAllContent && more)
                        throw new XBUnexpectedElementException (
                            reader.NamespaceURI, reader.LocalName
                        );
                }

                return more;
            }
            catch (XmlException e) {
                // Reader errors reach callers as XBException, with the XmlException kept as the
                // inner exception.
                throw new XBException (e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the groups in particleInfo order. For each entry it opens a start tag, lets the
        /// child encode with a null declared type and ignoreContent false, and then closes the tag.
        /// Null or empty lists write nothing.
        /// </summary>
        protected virtual void encodeContent (
            XBXmlEncoder encoder, XBContext xbContext
        )
        {

            if (zW_DKZ02 != null) {
                foreach (ZW_DKZ02_Typ _elemData in zW_DKZ02) {
                    encoder.encodeStartElement (
                        "ZW_DKZ02",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (zW_DKZ03 != null) {
                foreach (ZW_DKZ03_Typ _elemData in zW_DKZ03) {
                    encoder.encodeStartElement (
                        "ZW_DKZ03",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (zW_DKZ04 != null) {
                foreach (ZW_DKZ04_Typ _elemData in zW_DKZ04) {
                    encoder.encodeStartElement (
                        "ZW_DKZ04",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (zW_DKZ05 != null) {
                foreach (ZW_DKZ05_Typ _elemData in zW_DKZ05) {
                    encoder.encodeStartElement (
                        "ZW_DKZ05",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (zW_DKZ06 != null) {
                foreach (ZW_DKZ06_Typ _elemData in zW_DKZ06) {
                    encoder.encodeStartElement (
                        "ZW_DKZ06",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (zW_DKZ09 != null) {
                foreach (ZW_DKZ09_Typ _elemData in zW_DKZ09) {
                    encoder.encodeStartElement (
                        "ZW_DKZ09",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ _elemData in rECHTSTATSACHE) {
                    encoder.encodeStartElement (
                        "RECHTSTATSACHE",
                        _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX
                    );
                    _elemData.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }



        /// <summary>
        /// Expects the reader on this element's start tag, because it takes the attributes from the
        /// current node. The hasDefault argument is not used in this method.
        /// </summary>
        public virtual void decode(
            XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault
        )
        {
            decodeNamespaces(reader);

            // Records whether the element is self-closing before the attribute loop moves the
            // reader onto the attributes. decodeContent relies on this flag to skip reading
            // children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool _attrsMore = reader.MoveToFirstAttribute ();
                 _attrsMore; _attrsMore = reader.MoveToNextAttribute()) {
                String attrText = reader.Value;
                String attrNsUri = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance and xmlns namespaces never reach
                // decodeAttr. All others are passed to it, and its result is not checked.
                if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr (
                        attrName, attrNsUri, attrPrefix, attrText, null,
                        xbContext
                    );
                }
            }

            validateAttrs (null);

            // A nilled element must be empty. No child content is read, so lists from an earlier
            // decode on this object remain.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            } else {
                // Passing true makes any leftover child element an exception rather than a value
                // returned to the caller.
                decodeContent (reader, xbContext, true);
            }
        }

        public virtual void encode (
            XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent
        )
        {
            encodeNamespaces (encoder);

            // xsi:type is written only when a declared type is given and it differs from ZWL_Typ.
            // With a null declared type, as encodeContent passes to its children, it is never
            // written.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }

            encodeAttrs (encoder, xbContext);

            // With ignoreContent set, the element is marked xsi:nil="true" and no child elements
            // follow. ZNR, if set, has already been written above.
            if (ignoreContent) {
                encoder.encodeAttr (
                    "nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"
                );
            } else {
                encodeContent (encoder, xbContext);
            }
        }
    }
}
