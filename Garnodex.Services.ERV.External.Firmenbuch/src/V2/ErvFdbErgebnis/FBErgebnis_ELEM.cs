using System.Collections;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis {
    /// <summary>
    /// Represents the following XML Schema element declaration: 'FBErgebnis_ELEM' 
    /// </summary>
    public class FBErgebnis_ELEM:XBComplexType {
        public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis_ELEM");
        protected static object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Meldung")};
        protected bool elementEmpty;
        protected IList<FBErgebnis_ELEM_Meldung> meldung;

        /// <summary>
        /// Gets the FBErgebnis_ELEM_Meldung child element providing default access wrapper if none was set.
        /// </summary>
        /// <returns> The list of element content values of type FBErgebnis_ELEM_Meldung </returns>
        public IList<FBErgebnis_ELEM_Meldung> getMeldung() {
            // The getter lazily creates an empty list, so merely reading it makes isSetMeldung
            // return true, and encoding then fails on the empty list unless an item is added.
            if (meldung == null) {
                meldung=new List<FBErgebnis_ELEM_Meldung>();
            }
            return meldung;
        }

        /// <summary>
        /// True once the list exists, even if it is empty, so this does not prove the minOccurs of
        /// one is met.
        /// </summary>
        public bool isSetMeldung() {
            return meldung != null;
        }

        /// <summary>
        /// After unsetting, encodeContent throws XBOccurrencesException because at least one
        /// Meldung is required.
        /// </summary>
        public void unsetMeldung() {
            meldung=null;
        }

        /// <summary>
        /// Provides public access wrapper for the FBErgebnis_ELEM child element of the containing class.
        /// </summary>
        public IList<FBErgebnis_ELEM_Meldung> Meldung {
            // Like getMeldung, this property creates the list on first read, which marks the field
            // as set.
            get {
                if (meldung == null) {
                    meldung=new List<FBErgebnis_ELEM_Meldung>();
                }
                return meldung;
            }
        }

        /// <summary>
        /// Validates all of the attributes of this complexType in accordance with the schema constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Decodes the specified attribute of this complexType.
        /// </summary>
        /// <param name="name">
        /// The local name of the attribute.
        /// </param>
        /// <param name="ns">
        /// The namespace of the attribute.
        /// </param>
        /// <param name="prefix">
        /// The prefix of the attribute.
        /// </param>
        /// <param name="text">
        /// The attribute value.
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// The attribute presence flags.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <returns>
        /// True if the attribute was decoded; false if not.
        /// </returns>
        protected virtual bool decodeAttr(string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Encodes the attributes of this complexType to an XML stream.
        /// </summary>
        /// <param name="encoder">
        /// The XBXmlEncoder to write the XML content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
        }

        /// <summary>
        /// Decodes the content of this complexType from from an XMLTextReader.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader to read the XML content from.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <param name="decodeAllContent">
        /// Indicates if all content should be decoded.
        /// </param>
        /// <returns>
        /// Indicates whether the last content particle was encoded.
        /// </returns>
        protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
            // XmlException from the reader is rewrapped below as XBException, so callers only need
            // to catch the XBinder exception family.
            try {
                bool isElement;
                // Verify that the first content event is a 'startTag'...
                if (elementEmpty) {
                    isElement=false;
                }
                else {
                    isElement=XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElement) {
                    string elementLocalName=null;
                    string elementNSURI=null;
                    elementLocalName=reader.LocalName;
                    elementNSURI=reader.NamespaceURI;
                    int occurCounter=0;
                    // Any list built earlier is replaced, so decoding into a reused instance drops
                    // its previous messages instead of appending to them.
                    meldung=new List<FBErgebnis_ELEM_Meldung>();
                    // Decode all content particles in a sequence...
                    if (isElement) {
                        // Meldung may repeat without an upper bound; the loop consumes consecutive
                        // matching siblings and stops at the first element with a different name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNSURI,elementLocalName)) {
                            FBErgebnis_ELEM_Meldung item1=new FBErgebnis_ELEM_Meldung();
                            // Verify that we have child elements
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item1.decode(reader,xbContext,false,false);
                            meldung.Add(item1);
                            occurCounter++;
                            // Advances past the decoded child; false means the parent end tag was
                            // reached, so the loop exits with isElement false.
                            isElement=XMLStreamHelper.moveToContentElement(reader);
                            if (!isElement) {
                                break;
                            }
                            elementLocalName=reader.LocalName;
                            elementNSURI=reader.NamespaceURI;
                        } // End while.
                    } // End if.
                    // We should have seen at least one instance of this element
                    // check the minOccurs property
                    if (occurCounter < 1 && !isElement) {
                        throw new XBOccurrencesException(occurCounter,"meldung");
                    }
                    // No Meldung but some other element present means the first child has the
                    // wrong name, which is reported as that unexpected element.
                    if (occurCounter == 0 && isElement) {
                        throw new XBUnexpectedElementException(elementNSURI,elementLocalName);
                    }
                    // When all content must be consumed, any element left after the Meldung run is
                    // foreign content and is rejected.
                    if (decodeAllContent && isElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                }
                else {
                    // Reached for an empty element or content without child elements, since at
                    // least one Meldung is required.
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch(XmlException xe) {
                throw new XBException(xe.ToString(),xe);
            }
        }

        /// <summary>
        /// Encodes the content of this complexType to an XML stream.
        /// </summary>
        /// <param name="encoder">
        /// The XBXmlEncoder to write the XML content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) {
            // Enforces minOccurs of one before anything is written, so an invalid object produces
            // no partial output for this content.
            if (meldung == null || meldung.Count < 1) {
                throw new XBOccurrencesException((meldung == null ? 0 : meldung.Count));
            }
            // After the check above this is always true; the loop writes each item wrapped in its
            // own Meldung start and end tags.
            if (meldung != null) {
                foreach (FBErgebnis_ELEM_Meldung meldung_item in meldung) {
                    encoder.encodeStartElement("Meldung",_ErvFdbErgebnis.NS_URI,_ErvFdbErgebnis.NS_PREFIX);
                    meldung_item.encode(encoder,xbContext,null,false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes element content for this complexType from an XmlTextReader.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader to read the element XML representation from.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <param name="isNilled">
        /// Indicates whether this element was 'nilled'.
        /// </param>
        /// <param name="hasDefault">
        /// Indicates if the element contained a default content value.
        /// </param>
        public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault) {
            // If we encounter a schema location hint attribute, save the
            // namespace name and URI mapping so the first encode can write it
            // out...
            base.decodeNamespaces(reader);
            // Check to see if the element is empty...
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            // Decode attributes...
            while (reader.MoveToNextAttribute()) {
                // xsi and xmlns attributes are skipped, and every other attribute goes to
                // decodeAttr, which accepts none and ignores its false result.
                string text=reader.Value;
                string ns=reader.NamespaceURI;
                string name=reader.LocalName;
                string prefix=reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                decodeAttr(name,ns,prefix,text,null,xbContext);
            } // End while
            validateAttrs(null);
            // Get element content...
            if (isNilled) { // element contains nil = true
                // A nilled element must have no content, so decoding stops here and the message
                // list is left untouched.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Otherwise, decode element content
            decodeContent(reader,xbContext,true);
        }

        /// <summary>
        /// Encodes element content of this complexType to an XmlTextWriter.
        /// </summary>
        /// <param name="encoder">
        /// The encoder to write the element content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        /// <param name="elemDeclType">
        /// The element declaration QName declared for this element (in prefix:localname
        /// format). This type is used for setting the xsi:type attribute for this element
        /// in the output XML data. If null, this value is ignored and no xsi:type
        /// attribute gets written out for this element.
        /// </param>
        /// <param name="ignoreContent">
        /// Indicates whether this element's content should be ignored and xsi:nil
        /// attribute written out instead to indicate that the element is empty.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
            // Encode namespaces for this complex type
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from this
            // type; null or the same type writes nothing.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) { // write xsi:type attribute only if the context demands it(i.e. receiving party would not otherwise understand the encoded type)
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder,xbContext);
            // If element should be "nilled", write an empty element tag out...
            if (ignoreContent) {
                // A nilled element gets only xsi:nil and no children, so the required Meldung
                // check in encodeContent is skipped.
                encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
                return;
            }
            // Otherwise, encode element content...
            encodeContent(encoder,xbContext);
        }

    }

}

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis {
    /// <summary>
    /// Codec for a document whose root element is FBErgebnis; it holds exactly one FBErgebnis_ELEM,
    /// which is required for encoding.
    /// </summary>
    public class FBErgebnis_CC:XBDocumentCodec {
        protected static object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis")};
        protected bool elementEmpty;
        protected FBErgebnis_ELEM fBErgebnis;

        /// <summary>
        /// Unlike the lazy list getter, this throws instead of creating a default when the root
        /// content was never decoded or set.
        /// </summary>
        public FBErgebnis_ELEM getFBErgebnis() {
            if (fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            return fBErgebnis;
        }

        public bool isSetFBErgebnis() {
            return fBErgebnis != null;
        }

        public void setFBErgebnis(FBErgebnis_ELEM value) {
            fBErgebnis=value;
        }

        public FBErgebnis_ELEM FBErgebnis {
            get {
                if (fBErgebnis == null) {
                    throw new XBException("field fBErgebnis not set");
                }
                return fBErgebnis;
            }
            set {
                fBErgebnis=value;
            }
        }

        /// <summary>
        /// Positions the reader on the root element before decoding; it uses the codec's own shared
        /// context.
        /// </summary>
        public void decodeDocument(XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader,_xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder,_xbContext);
        }

        /// <summary>
        /// Decodes this document root element from 'FBErgebnis.xml' from an XmlTextReader.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader to read the document XML data from.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        public virtual void decode(XmlTextReader reader,XBContext xbContext) {
            // Schema location hints kept from an earlier document are cleared, so each decode
            // starts with a fresh set.
            xbContext.clearSchemaLocationAttrs();
            // Decode element 'FBErgebnis'
            try {
                string elementLocalName=null;
                string elementNSURI=null;
                elementLocalName=reader.LocalName;
                elementNSURI=reader.NamespaceURI;
                bool decodeNextContent=true;
                if (decodeNextContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNSURI,elementLocalName)) {
                    fBErgebnis=new FBErgebnis_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBErgebnis.decode(reader,xbContext,false,false);
                    // After the root element only the end of the document may follow; any further
                    // element is rejected below.
                    decodeNextContent=XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // decodeNextContent is always true at this point, so a root with a mismatched
                    // name reports an unexpected element and never an occurrence error.
                    if (decodeNextContent) {
                        throw new XBUnexpectedElementException(elementNSURI,elementLocalName);
                    }
                    else {
                        throw new XBOccurrencesException(0,"fBErgebnis");
                    }
                }
                if (decodeNextContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                }
            }
            catch(XmlException xe) {
                throw new XBException(xe.ToString(),xe);
            }
        }

        /// <summary>
        /// Encodes this document root element to 'FBErgebnis.xml' to an XBXmlEncoder.
        /// </summary>
        /// <param name="encoder">
        /// The XBXmlEncoder to write the document XML data to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext) {
            if (fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            encoder.encodeStartElement("FBErgebnis",_ErvFdbErgebnis.NS_URI,_ErvFdbErgebnis.NS_PREFIX);
            // Schema location attributes gathered while decoding are written again on the root, so
            // a decode followed by an encode keeps them.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBErgebnis.encode(encoder,xbContext,null,false);
            encoder.encodeEndElement();
        }


        /// <summary>
        /// One context per codec instance carries the schema location state between decodeDocument
        /// and encodeDocument.
        /// </summary>
        public XBContext _xbContext=new XBContext();
    }
}
