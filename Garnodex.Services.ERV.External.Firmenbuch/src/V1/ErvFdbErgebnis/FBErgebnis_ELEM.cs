/*
 * Maps an element whose content is a sequence of one or more Meldung children to a list of
 * FBErgebnis_ELEM_Meldung objects. The public decode handles attributes and nil, then
 * decodeContent rebuilds the list by decoding consecutive Meldung elements, each through its own
 * decode. encode writes xsi:type or xsi:nil as needed, then encodeContent wraps each list entry in
 * a Meldung element. At least one entry is required on both paths.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbErgebnis
{
    using System.Collections.Generic;
    using System.Xml;

    public class FBErgebnis_ELEM : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM");
        protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")};
        protected bool elementEmpty = false;
        /// <summary>
        /// Null means the list was never created; decodeContent always replaces it with a new list,
        /// and encodeContent treats null the same as empty.
        /// </summary>
        protected IList<FBErgebnis_ELEM_Meldung> meldung;

        /// <summary>
        /// Creates the list on first access so callers can add to it at once, which also makes
        /// isSetMeldung return true even while the list is still empty.
        /// </summary>
        public IList<FBErgebnis_ELEM_Meldung> getMeldung()
        {
            if (meldung == null) {
                meldung = new List<FBErgebnis_ELEM_Meldung>();
            }
            return meldung;
        }
        public bool isSetMeldung()
        {
            return (meldung != null);
        }
        /// <summary>
        /// After this, encoding throws until at least one entry is added again.
        /// </summary>
        public void unsetMeldung()
        {
            meldung = null;
        }
        public IList<FBErgebnis_ELEM_Meldung> Meldung
        {
            get {
                if (meldung == null) {
                    meldung = new List<FBErgebnis_ELEM_Meldung>();
                }
                return meldung;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool _hasMoreContent;
                if (elementEmpty) {
                    _hasMoreContent = false;
                }
                else {
                    _hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_hasMoreContent) {
                    string _elemLocalName = null;
                    string _elemNamespace = null;
                    _elemLocalName = reader.LocalName;
                    _elemNamespace = reader.NamespaceURI;
                    int _grpCount = 0;
                    // A fresh list replaces any earlier one, so decoding into a reused object
                    // keeps no entries from before.
                    meldung = new List<FBErgebnis_ELEM_Meldung>();
                    if (_hasMoreContent) {
                        // Consumes Meldung elements for as long as they follow one another; the
                        // loop ends at the first other element or when no content element remains.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemNamespace, _elemLocalName)) {
                            FBErgebnis_ELEM_Meldung _FBErgebnis_ELEM_Meldung = new FBErgebnis_ELEM_Meldung();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _FBErgebnis_ELEM_Meldung.decode(reader, xbContext, false, false);
                            meldung.Add(_FBErgebnis_ELEM_Meldung);
                            _grpCount++;
                            // Moving on after each entry lets the next one's name be tested; when
                            // the content ends, the loop stops and the method returns false.
                            _hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!(_hasMoreContent)) {
                                break;
                            }
                            _elemLocalName = reader.LocalName;
                            _elemNamespace = reader.NamespaceURI;
                        }
                    }
                    // No Meldung was read and nothing remains, so the required minimum of one is
                    // missing.
                    if ((_grpCount < 1) && !(_hasMoreContent)) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_grpCount, "meldung");
                    }
                    // No Meldung was read but some other element stands first; it is reported by
                    // name instead of as a count error.
                    if ((_grpCount == 0) & _hasMoreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNamespace, _elemLocalName);
                    }
                    // With decodeAllContent true, an element after the last Meldung fails the
                    // decode.
                    if (decodeAllContent & _hasMoreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _hasMoreContent;
            }
                catch (XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // The schema requires at least one Meldung, so both a null and an empty list throw
            // before anything is written, reporting 0 for either.
            if ((meldung == null) || (meldung.Count < 1)) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((meldung == null) ? 0 : meldung.Count);
            }
            if (meldung != null) {

                // Iterate through meldung sequence-of-group vector.
                foreach (FBErgebnis_ELEM_Meldung _FBErgebnis_ELEM_Meldung in meldung){
                    // Each entry gets its own Meldung wrapper here, because the entry's encode
                    // writes only its attributes and content; entries are written in list order.
                    encoder.encodeStartElement("Meldung", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
                    _FBErgebnis_ELEM_Meldung.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Attributes in the xsi and xmlns namespaces are skipped and the rest go to decodeAttr,
        /// which ignores them. A nilled element must be empty and returns with the list left as it
        /// was, since decodeContent, which replaces it, never runs.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _docHasMoreAttrs = reader.MoveToFirstAttribute();
            while (_docHasMoreAttrs) {
                string _attrValue = reader.Value;
                string _attrNs = reader.NamespaceURI;
                string _attrLocalName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if ((_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && 
                  (_attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(_attrLocalName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
                }
                _docHasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// With ignoreContent the element gets xsi:nil="true" and the one-or-more check in
        /// encodeContent is skipped.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
