/*
 * Maps an element with three required children, DATVON, DATBIS and VSBEIDE, which are read and
 * written in that order. decode handles attributes and the nil case and then lets decodeContent
 * fill the fields from the reader; encode and encodeContent write them back through an
 * XBXmlEncoder. DATVON is collapsed text. DATBIS is wrapped in XBNillableElem so that an explicit
 * nil survives a round trip. VSBEIDE passes through FBGross1 on both read and write.
 * FUN_SR_Gruendung_Typ holds one of these as its FUN_FUNKTIONSDATEN child.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FU_DKZ10_SR_Typ : XBComplexType
    {

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SR_Typ");

        protected bool elementEmpty;
        /// <summary>
        /// Null until set or decoded; unlike DATBIS, its getters return null rather than throwing.
        /// </summary>
        protected string dATVON;
        /// <summary>
        /// Null means absent, which getDATBIS and encodeContent reject. A non-null wrapper with
        /// isNilled true stands for an element written with xsi:nil and no text.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        /// <summary>
        /// Holds the result of FBGross1.decode; encodeContent passes it through FBGross1.encode
        /// before writing.
        /// </summary>
        protected string vSBEIDE;

        /// <summary>
        /// Child names in schema order: slot 0 DATVON, slot 1 DATBIS, slot 2 VSBEIDE.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE")};




        public FU_DKZ10_SR_Typ()
        {
        }




        public String getDATVON()
        {
            return dATVON;
        }

        public void setDATVON(String value)
        {
            dATVON = value;
        }

        public String DATVON
        {
            get { return dATVON; }
            set { dATVON = value; }
        }

        /// <summary>
        /// Throws when no wrapper is set, so callers check isSetDATBIS first. A nil DATBIS still
        /// counts as set, with isNilled true.
        /// </summary>
        public XBNillableElem<string> getDATBIS()
        {
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value)
        {
            dATBIS = value;
        }

        public XBNillableElem<string> DATBIS
        {
            get { if (dATBIS == null) { throw new XBException("field dATBIS not set"); } return dATBIS; }
            set { dATBIS = value; }
        }

        public String getVSBEIDE()
        {
            return vSBEIDE;
        }

        public void setVSBEIDE(String value)
        {
            vSBEIDE = value;
        }

        public String VSBEIDE
        {
            get { return vSBEIDE; }
            set { vSBEIDE = value; }
        }





        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Reports every attribute as unknown; decode passes over such attributes without using the
        /// result.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;   // unknown attribute.
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }



        /// <summary>
        /// Walks the three slots in order. A required slot throws XBUnexpectedElementException when
        /// a different element is current, and XBOccurrencesException when content has ended.
        /// Returns whether another element follows; decode passes decodeAllContent true, so that
        /// element throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _more;

                // An element with no children fails with XBOccurrencesException, because DATVON is
                // required.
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

                    if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _dATVON_val;
                        _dATVON_val = reader.ReadString();
                        // Collapsing trims both ends and turns each inner run of whitespace into
                        // one space, e.g. ' x  y ' becomes 'x y'.
                        _dATVON_val = XBSimpleType.whitespaceCollapse(_dATVON_val);

                        dATVON = _dATVON_val;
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
                        throw new XBOccurrencesException(0, "dATVON");
                    }

                    if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName))
                    {

                        // A fresh wrapper on each decode, so an earlier nil state or value does
                        // not carry over.
                        dATBIS = new XBNillableElem<string>();
                        // The nil state is read before the text. A nilled element with any text
                        // throws below, and the length is tested before collapsing, so whitespace
                        // alone also counts as content.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);

                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _dATBIS_val;
                        _dATBIS_val = reader.ReadString();
                        // Example: an empty DATBIS marked xsi:nil="true" yields empty text and
                        // isNilled true, and elemValue stays unset; otherwise the collapsed text
                        // becomes elemValue.
                        if (dATBIS.isNilled)
                        {
                            if (_dATBIS_val.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            _dATBIS_val = XBSimpleType.whitespaceCollapse(_dATBIS_val);
                            dATBIS.elemValue = _dATBIS_val;
                        }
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
                        throw new XBOccurrencesException(0, "dATBIS");
                    }

                    if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _vSBEIDE_val;
                        _vSBEIDE_val = reader.ReadString();
                        // The raw text goes to FBGross1.decode without the whitespace collapse
                        // that DATVON and DATBIS get, and its result is stored as it is returned.
                        _vSBEIDE_val = VIVA.V3.FdbTypen.FBGross1.decode(_vSBEIDE_val, xbContext);
                        vSBEIDE = _vSBEIDE_val;
                        // No name is cached after the last slot; only _more matters for the
                        // trailing-content check below.
                        _more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (_more)
                        {
                            throw new XBUnexpectedElementException(_nsURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                    // decode passes true, so any element after VSBEIDE fails here.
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
                // Reader parse errors are rethrown as XBException with the original kept as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }




        /// <summary>
        /// Writes DATVON, DATBIS and VSBEIDE in schema order; of the three, only DATBIS is checked
        /// for null here.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {


            encoder.encodeStartElement("DATVON", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);

            String _dATVON_val;
            _dATVON_val = dATVON;
            encoder.encodeChars(_dATVON_val);
            encoder.encodeEndElement();

            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            // A nil value is written as an element with xsi:nil="true" and no text, which is the
            // form decodeContent accepts for nil.
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                String _dATBIS_val;
                _dATBIS_val = dATBIS.elemValue;
                encoder.encodeChars(_dATBIS_val);
            }
            encoder.encodeEndElement();


            encoder.encodeStartElement("VSBEIDE", VIVA.V3.FdbTypen._FdbTypen.NS_URI, VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);

            String _vSBEIDE_val;
            // The stored value passes through FBGross1.encode before writing, mirroring
            // FBGross1.decode on read.
            _vSBEIDE_val = VIVA.V3.FdbTypen.FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(_vSBEIDE_val);
            encoder.encodeEndElement();

        }

        /// <summary>
        /// Entry point for reading, with the reader on this element's start tag. Schema-instance
        /// and xmlns attributes are skipped, and when isNilled is true the element must be empty
        /// and the fields stay as they were.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);	// in case the reader is not on the first element.

            // Checked while the reader is still on the element node, before the attribute loop
            // moves onto attribute nodes.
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
        /// Writes namespaces, then xsi:type only if a non-null declared type differs from XSD_TYPE,
        /// then attributes. ignoreContent true writes xsi:nil="true" and skips the three children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {

            encodeNamespaces(encoder);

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
