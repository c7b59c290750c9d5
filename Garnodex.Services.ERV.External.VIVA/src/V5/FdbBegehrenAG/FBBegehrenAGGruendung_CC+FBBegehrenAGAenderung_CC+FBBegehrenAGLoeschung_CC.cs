/*
 * Three codecs each read and write a whole XML document with a single root element:
 * FBBegehrenAGGruendung, FBBegehrenAGAenderung or FBBegehrenAGLoeschung, all in the namespace held
 * by _FdbBegehrenAG.NS_URI. Each codec holds one element object and its own XBContext. On the
 * decode path, decodeDocument prepares the reader, then decode checks the root's qualified name,
 * builds a fresh element object and hands the reader to it. On the encode path, encodeDocument
 * writes the document start, then encode wraps the element object's output in the root start and
 * end tags. Encoding needs the element set first, by a setter or by an earlier decode, or it
 * throws XBException.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG
{
    /// <summary>
    /// Holds one FBBegehrenAGGruendung_ELEM and converts it to and from a document whose root is
    /// FBBegehrenAGGruendung; the two classes below follow the same pattern for their own root
    /// names.
    /// </summary>
    public class FBBegehrenAGGruendung_CC : XBDocumentCodec {

        /// <summary>
        /// decodeDocument and encodeDocument use this context, while decode and encode work with
        /// whatever context the caller passes in.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected FBBegehrenAGGruendung_ELEM fBBegehrenAGGruendung;
        
        public FBBegehrenAGGruendung_CC() {}

        /// <summary>
        /// Reading an unset element throws XBException instead of returning null, so a caller
        /// holding a codec that may be empty should call isSetFBBegehrenAGGruendung first.
        /// </summary>
        public FBBegehrenAGGruendung_ELEM getFBBegehrenAGGruendung() {
            if (fBBegehrenAGGruendung == null)
                throw new XBException ("field fBBegehrenAGGruendung not set");
            return fBBegehrenAGGruendung;
        }

        public Boolean isSetFBBegehrenAGGruendung() {
            return (fBBegehrenAGGruendung != null);
        }

        public void setFBBegehrenAGGruendung(FBBegehrenAGGruendung_ELEM   value) {
            fBBegehrenAGGruendung = value;
        }

        /// <summary>
        /// Property form of the getter and setter above, with the same throw when nothing is set;
        /// assigning null makes the codec count as unset again.
        /// </summary>
        public FBBegehrenAGGruendung_ELEM   FBBegehrenAGGruendung{
            get{
                if (fBBegehrenAGGruendung == null)
                    throw new XBException ("field fBBegehrenAGGruendung not set");
                return fBBegehrenAGGruendung;
            }            
            set{
                fBBegehrenAGGruendung = value;
            }
        }

        /*
         * Decoding / encoding support routines
         */

        public void decodeDocument (XmlTextReader reader)  {
            // The reader goes through beginDocumentDecode before decode, which takes the reader's
            // current node as the root.
            XMLStreamHelper.beginDocumentDecode (reader);
            decode(reader, _xbContext);
        }
        
        public void encodeDocument (XBXmlEncoder encoder)  {
            // The document start must be written before encode emits the root element.
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /*
         * Decode/Encode methods
         */

          protected static Object[] particleInfo = {
                   new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGGruendung")
          };
          protected bool elementEmpty;

         /// <summary>
         /// Schema location attributes are cleared first so none carry over from an earlier decode
         /// on the same context. A root whose name matches particleInfo[0] is decoded into a new
         /// element object, replacing any earlier one; any other root throws.
         /// </summary>
         public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            xbContext.clearSchemaLocationAttrs();

            try {
                String currLocalName = null;
                String currNamespaceURI = null;
                currLocalName = reader.LocalName;
                currNamespaceURI = reader.NamespaceURI;
                bool    doMoveToContent = true;
                // Both the namespace URI and the local name must match, so a FBBegehrenAGAenderung
                // root, even in the same namespace, is rejected by this codec.
                bool ref_obj1 = true && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[(int)0], 
                        currNamespaceURI, 
                        currLocalName);

                if (ref_obj1)
                {
                    fBBegehrenAGGruendung = new FBBegehrenAGGruendung_ELEM ();
                    // Schema location attributes are taken from the root before the element
                    // object's decode moves the reader past it.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    fBBegehrenAGGruendung.decode (reader, xbContext, false, false);
                    // A true result here is treated as content left after the root and is reported
                    // below as an unexpected element at the reader's position.
                    doMoveToContent    = XMLStreamHelper.moveToContentElement (reader);
                } else
                {
                    // A root with a different name is reported with that name and namespace.
                    if (doMoveToContent)
                        throw new XBUnexpectedElementException ( currNamespaceURI, currLocalName);
                    throw new XBOccurrencesException(0, "fBBegehrenAGGruendung");
                }
                if (doMoveToContent)
                    throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName);
            }            
            catch (XmlException e) {
                // Reader errors come back as XBException with the XmlException attached as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the root start tag using the URI and prefix from _FdbBegehrenAG, then the
        /// context's schema location attributes, then the element object's content, then the end
        /// tag. The attributes go before the content so they land on the root start tag.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

            if (fBBegehrenAGGruendung == null) {
                throw new XBException ("field fBBegehrenAGGruendung not set");
            }
            encoder.encodeStartElement (
                    "FBBegehrenAGGruendung", 
                    _FdbBegehrenAG.NS_URI, 
                    _FdbBegehrenAG.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);

            fBBegehrenAGGruendung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }    
    /// <summary>
    /// Same shape as FBBegehrenAGGruendung_CC, for the root FBBegehrenAGAenderung and a
    /// FBBegehrenAGAenderung_ELEM.
    /// </summary>
    public class FBBegehrenAGAenderung_CC : XBDocumentCodec {

        public XBContext _xbContext = new XBContext();

        protected FBBegehrenAGAenderung_ELEM fBBegehrenAGAenderung;
        
        public FBBegehrenAGAenderung_CC() {}

        /// <summary>
        /// Throws XBException instead of returning null when unset; isSetFBBegehrenAGAenderung
        /// tests without throwing.
        /// </summary>
        public FBBegehrenAGAenderung_ELEM getFBBegehrenAGAenderung() {
            if (fBBegehrenAGAenderung == null)
                throw new XBException ("field fBBegehrenAGAenderung not set");
            return fBBegehrenAGAenderung;
        }

        public Boolean isSetFBBegehrenAGAenderung() {
            return (fBBegehrenAGAenderung != null);
        }

        public void setFBBegehrenAGAenderung(FBBegehrenAGAenderung_ELEM   value) {
            fBBegehrenAGAenderung = value;
        }

        public FBBegehrenAGAenderung_ELEM   FBBegehrenAGAenderung{
            get{
                if (fBBegehrenAGAenderung == null)
                    throw new XBException ("field fBBegehrenAGAenderung not set");
                return fBBegehrenAGAenderung;
            }            
            set{
                fBBegehrenAGAenderung = value;
            }
        }

        /*
         * Decoding / encoding support routines
         */

        public void decodeDocument (XmlTextReader reader)  {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode(reader, _xbContext);
        }
        
        public void encodeDocument (XBXmlEncoder encoder)  {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /*
         * Decode/Encode methods
         */

          protected static Object[] particleInfo = {
                   new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGAenderung")
          };
          protected bool elementEmpty;

         public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Clears old schema location attributes, then accepts only a root named
            // FBBegehrenAGAenderung in the FBBegehrenAG namespace and decodes it into a new
            // element object.
            xbContext.clearSchemaLocationAttrs();

            try {
                String currLocalName = null;
                String currNamespaceURI = null;
                currLocalName = reader.LocalName;
                currNamespaceURI = reader.NamespaceURI;
                bool    doMoveToContent = true;
                bool ref_obj1 = true && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[(int)0], 
                        currNamespaceURI, 
                        currLocalName);

                if (ref_obj1)
                {
                    fBBegehrenAGAenderung = new FBBegehrenAGAenderung_ELEM ();
                    xbContext.decodeSchemaLocationAttrs(reader);

                    fBBegehrenAGAenderung.decode (reader, xbContext, false, false);
                    // A true result means content remains after the root, which is rejected below.
                    doMoveToContent    = XMLStreamHelper.moveToContentElement (reader);
                } else
                {
                    if (doMoveToContent)
                        throw new XBUnexpectedElementException ( currNamespaceURI, currLocalName);
                    throw new XBOccurrencesException(0, "fBBegehrenAGAenderung");
                }
                if (doMoveToContent)
                    throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName);
            }            
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Refuses to write without an element, then writes start tag, schema location attributes,
        /// content and end tag in that order.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

            if (fBBegehrenAGAenderung == null) {
                throw new XBException ("field fBBegehrenAGAenderung not set");
            }
            encoder.encodeStartElement (
                    "FBBegehrenAGAenderung", 
                    _FdbBegehrenAG.NS_URI, 
                    _FdbBegehrenAG.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);

            fBBegehrenAGAenderung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }    
    /// <summary>
    /// Same shape again, for the root FBBegehrenAGLoeschung and a FBBegehrenAGLoeschung_ELEM.
    /// </summary>
    public class FBBegehrenAGLoeschung_CC : XBDocumentCodec {

        public XBContext _xbContext = new XBContext();

        protected FBBegehrenAGLoeschung_ELEM fBBegehrenAGLoeschung;
        
        public FBBegehrenAGLoeschung_CC() {}

        /// <summary>
        /// Throws XBException when unset; isSetFBBegehrenAGLoeschung tests without throwing.
        /// </summary>
        public FBBegehrenAGLoeschung_ELEM getFBBegehrenAGLoeschung() {
            if (fBBegehrenAGLoeschung == null)
                throw new XBException ("field fBBegehrenAGLoeschung not set");
            return fBBegehrenAGLoeschung;
        }

        public Boolean isSetFBBegehrenAGLoeschung() {
            return (fBBegehrenAGLoeschung != null);
        }

        public void setFBBegehrenAGLoeschung(FBBegehrenAGLoeschung_ELEM   value) {
            fBBegehrenAGLoeschung = value;
        }

        public FBBegehrenAGLoeschung_ELEM   FBBegehrenAGLoeschung{
            get{
                if (fBBegehrenAGLoeschung == null)
                    throw new XBException ("field fBBegehrenAGLoeschung not set");
                return fBBegehrenAGLoeschung;
            }            
            set{
                fBBegehrenAGLoeschung = value;
            }
        }

        /*
         * Decoding / encoding support routines
         */

        public void decodeDocument (XmlTextReader reader)  {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode(reader, _xbContext);
        }
        
        public void encodeDocument (XBXmlEncoder encoder)  {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /*
         * Decode/Encode methods
         */

          protected static Object[] particleInfo = {
                   new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGLoeschung")
          };
          protected bool elementEmpty;

         public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Clears old schema location attributes, then accepts only a root named
            // FBBegehrenAGLoeschung in the FBBegehrenAG namespace; any other root throws
            // XBUnexpectedElementException.
            xbContext.clearSchemaLocationAttrs();

            try {
                String currLocalName = null;
                String currNamespaceURI = null;
                currLocalName = reader.LocalName;
                currNamespaceURI = reader.NamespaceURI;
                bool    doMoveToContent = true;
                bool ref_obj1 = true && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[(int)0], 
                        currNamespaceURI, 
                        currLocalName);

                if (ref_obj1)
                {
                    fBBegehrenAGLoeschung = new FBBegehrenAGLoeschung_ELEM ();
                    xbContext.decodeSchemaLocationAttrs(reader);

                    fBBegehrenAGLoeschung.decode (reader, xbContext, false, false);
                    // Content still present after the root makes this true and leads to the
                    // exception below.
                    doMoveToContent    = XMLStreamHelper.moveToContentElement (reader);
                } else
                {
                    if (doMoveToContent)
                        throw new XBUnexpectedElementException ( currNamespaceURI, currLocalName);
                    throw new XBOccurrencesException(0, "fBBegehrenAGLoeschung");
                }
                if (doMoveToContent)
                    throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName);
            }            
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// The element must be set first; its content is written between a root start tag carrying
        /// the schema location attributes and the matching end tag.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

            if (fBBegehrenAGLoeschung == null) {
                throw new XBException ("field fBBegehrenAGLoeschung not set");
            }
            encoder.encodeStartElement (
                    "FBBegehrenAGLoeschung", 
                    _FdbBegehrenAG.NS_URI, 
                    _FdbBegehrenAG.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);

            fBBegehrenAGLoeschung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }
}
