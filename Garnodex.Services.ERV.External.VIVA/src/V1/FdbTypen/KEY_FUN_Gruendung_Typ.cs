using System;


using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>This class represents ComplexType KEY_FUN_Gruendung_Typ.
    /// </summary>

    public class KEY_FUN_Gruendung_Typ: XBComplexType
    {

        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent skips reading and
        /// fails, because PNRneu is required.
        /// </summary>
        protected bool elementEmpty;

        // FIELDS

        protected string pNRneu;

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}PNRneu.
        public string getPNRneu()
        {

            return pNRneu;
        }

        public void setPNRneu(string value)
        {

             pNRneu = value;
        }

        public string PNRneu
        {
            get	{

                return pNRneu;
            }
            set	{

                 pNRneu = value;
            }
        }

        /// <summary> Qualified name of the XSD type corresponding to this class. </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_FUN_Gruendung_Typ");

        /// <summary>
        /// Element names in schema order; decodeContent matches the reader position against these
        /// by index, so the order must match the sequence.
        /// </summary>
        protected static Object[] particleInfo = {  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu") };

        /// <summary> This method validates the attributes in a class.
        /// </summary>

        protected virtual void validateAttrs(bool [] _attrPresenceFlags)
        {

        }
        /// <summary>This method decodes  attributes for the class.
        /// </summary>

        protected virtual bool decodeAttr(String name, System.String ns, System.String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext)
        
        {

            return false;
        }
        /// <summary>This method encodes attributes for the class.
        /// </summary>

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {

        }

        /// <summary> This message decodes content for  KEY_FUN_Gruendung_Typ.
        /// </summary>

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // Every XmlException from the reader is rethrown as XBException, so callers only need
            // to catch the binder's exception type.
            try
            {

                bool eventRead = false;

                String localPart = null;
                String nsURI = null;

                // A self-closing element has no child to move to, so the reader is not advanced
                // and the missing PNRneu is reported below.
                if(elementEmpty == false)
                    eventRead = XMLStreamHelper.moveToContentElement(reader);
                else eventRead = false;

                if(eventRead == true) {

                    localPart = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                else
                {
                    // Reached for an empty element or one with no child element at all: PNRneu
                    // occurs exactly once, so zero occurrences is an error.
                    throw new XBOccurrencesException(0);
                }

                // A null namespace is compared as the empty string, so an unqualified PNRneu does
                // not match the qualified name here.
                if (eventRead == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], (nsURI != null) ? nsURI : "", localPart)) {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  // ReadString consumes the text and leaves the reader on the closing tag, so the
                  // next move lands on whatever follows PNRneu.
                  String pcdata = reader.ReadString();

                    // The text goes through FBZifferGenau3.decode, which may reject it, and the
                    // value is stored only if that succeeds.
                    pNRneu  = FBZifferGenau3.decode(pcdata, xbContext);

                    // The result tells whether another element follows; any sibling after PNRneu
                    // is an error when decodeAllContent is set.
                    eventRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (eventRead == true)
                    {
                        throw new XBUnexpectedElementException(nsURI, localPart);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "pNRneu");
                    }
                }

                // With decodeAllContent true, the element must end right after its last particle,
                // so a trailing element is reported by its own name.
                if (decodeAllContent && eventRead == true)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return eventRead;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary> This message encode the content for   KEY_FUN_Gruendung_Typ.
        /// </summary>

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
             // No null check on pNRneu here, unlike the required children of other types; an unset
             // value goes straight to FBZifferGenau3.encode.
             encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String pcdata = FBZifferGenau3.encode(pNRneu, xbContext);
            encoder.encodeChars(pcdata);
            encoder.encodeEndElement();

        }
        /// <summary> This method decodes the class.
        /// </summary>
        /// <param name="reader">The factory XmlTextReader instance
        /// that is at the position from where decoding must start</param>
        /// <param name="xbContext">internal use only</param>
        /// <param name="isNilled">should the field be decoded, it is not meaningul for not nillable</param>
        /// <param name="hasDefault">should the field be decoded, it is not meaningul for not optional</param>

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // Checked before the attribute loop moves the reader onto attributes, while the reader
            // is still on the element itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode attributes 
            for (bool hasMoreAttributes = reader.MoveToFirstAttribute(); hasMoreAttributes;
                hasMoreAttributes = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // xsi and xmlns attributes are not passed on; decodeAttr always returns false
                // here, so any other attribute is quietly ignored.
                if (nsURI.CompareTo(XBContext.XSD_INSTANCE_URI) != 0 && nsURI.CompareTo(XBContext.XSD_XMLNS_URI) != 0)
                  decodeAttr(localName, nsURI, prefix, attrValue, null, xbContext);
                
          }
          validateAttrs(null);

            // position on first element of content of current type

            // for nillable decode check whether the element has xsi:nill="true" attributes
            // if true then there is no xml content for the element
            // this check should be carried out if there is content
            // i.e in case of decode content

            if (isNilled)
            {
                // A nilled element must carry no content; the content sequence is then skipped, so
                // pNRneu stays unset.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // decodeContent in the current element only

            decodeContent(reader, xbContext, true);

        }
        /// <summary> This method encodes the class  KEY_FUN_Gruendung_Typ.
        /// </summary>
        /// <param name="encoder">It is an XBXmlEncoder instance</param>
        /// <param name="xbContext">internal use only</param>
        /// <param name="elemDeclType">a not null value means that  the type of the element should be tagged with <code>xsi:type</code> attribute
        /// because the variable type is a restriction</param>
        /// <param name="ignoreContent">is it a nillable element that should be encoded as nill</param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // encode namespaces

            encodeNamespaces(encoder);

            // if xsi:type should be encoded.
            // the schema type might be different becuase this is a global element of complexType
            // in another variable
            if (elemDeclType != null)
            {
                // xsi:type is written only when the declared type differs from this one, so a
                // plain use of the type gets no extra attribute.
                if (XSD_TYPE.equals(elemDeclType) != true)
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }


            // encode arrributes
            encodeAttrs(encoder, xbContext);

            // encode content
            // for nillable element write xsi:nil attribute

            if (ignoreContent)
            {
                // Written before any content, while the start tag is still open, so the nilled
                // element has only namespaces and this attribute.
                encoder.encodeAttr("nil", XBContext.XSD_INSTANCE_URI, "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
