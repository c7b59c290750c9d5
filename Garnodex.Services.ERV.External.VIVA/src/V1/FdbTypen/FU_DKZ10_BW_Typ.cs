/*
 * Maps one XML complex type with a required DATVON text element, a required DATBIS element that
 * may be nilled, and between one and thirteen TXTVERTR strings, to fields and back. decode reads
 * the namespaces, the attributes and the empty-element flag, then calls decodeContent, which walks
 * the child elements in the fixed order held in particleInfo. encode writes the namespaces, an
 * optional xsi:type and either xsi:nil or encodeContent. The TXTVERTR strings live in an array
 * whose capacity can exceed its used length, so every accessor goes through _length_tXTVERTR.
 */
using System;


using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>This class represents ComplexType FU_DKZ10_BW_Typ.
    /// </summary>

    public class FU_DKZ10_BW_Typ: XBComplexType
    {

        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent reads no children and
        /// throws an occurrences exception, because DATVON is required.
        /// </summary>
        protected bool elementEmpty;

        // FIELDS

        protected string dATVON;

        /// <summary>
        /// Null means the element was never set, which getDATBIS and encodeContent reject; an
        /// explicit nil is a non-null wrapper with isNilled true.
        /// </summary>
        protected XBNillableElem<String> dATBIS;

        /// <summary>
        /// Backing store for TXTVERTR; only the first _length_tXTVERTR slots count, since decoding
        /// allocates 13 slots whatever the actual count.
        /// </summary>
        protected String[] tXTVERTR;
        protected int _length_tXTVERTR;

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DATVON.
        public string getDATVON()
        {

            // Returns null when DATVON was never set, unlike the DATBIS and TXTVERTR getters,
            // which throw.
            return dATVON;
        }

        public void setDATVON(string value)
        {

             dATVON = value;
        }

        public string DATVON
        {
            get	{

                return dATVON;
            }
            set	{

                 dATVON = value;
            }
        }

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DATBIS.
        public XBNillableElem<String> getDATBIS()
        {
            if (dATBIS == null) {
                 throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<String> value)
        {

             dATBIS = value;
        }

        public XBNillableElem<String> DATBIS
        {
            get	{
               if (dATBIS == null) {
                 throw new XBException("field dATBIS not set");
            }
                return dATBIS;
            }
            set	{

                 dATBIS = value;
            }
        }

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}TXTVERTR.
        public String[] getTXTVERTR()
        {
            if (tXTVERTR == null) {
                 throw new XBException("field tXTVERTR not set");
            }
            // Hands out a trimmed copy, so changes to the returned array do not reach this object;
            // after decoding 2 items the copy has length 2, not 13.
            String[] array = new String[_length_tXTVERTR];
            Array.Copy(tXTVERTR, array, _length_tXTVERTR);
            return array;

        }
        public String getTXTVERTR(int index)
        {
            if (tXTVERTR == null) {
                 throw new XBException("field tXTVERTR not set");
            }
            // Bounded by the logical length, not the capacity: after decoding 2 items, index 2
            // throws XBArrayException even though slot 2 exists.
            if (index >= _length_tXTVERTR) {
                 throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null) {
                 throw new XBException("field tXTVERTR not set");
            }
            // Logical count of strings, not the array capacity.
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }

        public void setTXTVERTR(String[] value)
        {

            // Copies the caller's array so later changes to it do not alter this object; the
            // length becomes the input length.
            tXTVERTR = new String[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        public void setTXTVERTR(int index, String value)
        {
            // Needs an array allocated by an earlier setter or decode; setTXTVERTR(int) is the way
            // to size it before filling slots one by one.
            if (tXTVERTR == null) {
                 throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                 throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }

        public void setTXTVERTR(int length)
        {
            // Allocates slots that stay null until filled through setTXTVERTR(index, value).
            _length_tXTVERTR = length;
            tXTVERTR = new String[length];
        }
        public String[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null) {
                     throw new XBException("field tXTVERTR not set");
                }
                String[] array = new String[_length_tXTVERTR];
                Array.Copy(tXTVERTR, array, _length_tXTVERTR);
                return array;

            }
            set
            {
                tXTVERTR = value;

                // Same copy semantics as setTXTVERTR(String[]): the stored array is a private copy
                // of value.
                tXTVERTR = new String[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        /// <summary> Qualified name of the XSD type corresponding to this class. </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_BW_Typ");

        /// <summary>
        /// Order matters: decodeContent checks index 0, then 1, then 2 against the current element,
        /// matching the sequence DATVON, DATBIS, TXTVERTR.
        /// </summary>
        protected static Object[] particleInfo = {  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR") };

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

        /// <summary> This message decodes content for  FU_DKZ10_BW_Typ.
        /// </summary>

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {

                bool eventRead = false;

                String localPart = null;
                String nsURI = null;

                // For a non-empty element this advances the reader to the first child element; a
                // false result means there is no child, and the required DATVON is reported
                // missing.
                if(elementEmpty == false)
                    eventRead = XMLStreamHelper.moveToContentElement(reader);
                else eventRead = false;

                if(eventRead == true) {

                    localPart = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }

                // A first child other than DATVON throws an unexpected-element exception naming
                // it.
                if (eventRead == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], (nsURI != null) ? nsURI : "", localPart)) {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String pcdata = reader.ReadString();
                  // Applies XML Schema whitespace collapse, so text such as " a  b " is stored as
                  // "a b".
                  pcdata = XBSimpleType.whitespaceCollapse(pcdata);

                    dATVON = pcdata;


                    // Moves to the next sibling element; false means the content ended, which the
                    // following required DATBIS check turns into an occurrences exception.
                    eventRead = XMLStreamHelper.moveToContentElement(reader);
                    if (eventRead == true) {
                     localPart = reader.LocalName;
                     nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (eventRead == true)
                    {
                        throw new XBUnexpectedElementException(nsURI, localPart);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "dATVON");
                    }
                }

                if (eventRead == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], (nsURI != null) ? nsURI : "", localPart)) {
                  dATBIS = new XBNillableElem<String>();
                  // The nil flag is read from the start tag before ReadString consumes the
                  // element.
                  dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String pcdata = reader.ReadString();
                  if (dATBIS.isNilled) {
                          // A nilled DATBIS must have empty text; any content throws rather than
                          // being silently dropped.
                          if (pcdata.Length != 0)
                              throw new XBException("nilled element contains content");

                      } else {
                          pcdata = XBSimpleType.whitespaceCollapse(pcdata);
                          dATBIS.elemValue = pcdata;

                      }

                    eventRead = XMLStreamHelper.moveToContentElement(reader);
                    if (eventRead == true) {
                     localPart = reader.LocalName;
                     nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (eventRead == true)
                    {
                        throw new XBUnexpectedElementException(nsURI, localPart);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                }

                _length_tXTVERTR = 0;
                // Capacity 13 matches the upper bound that encodeContent enforces, so the loop
                // never writes past the array.
                tXTVERTR = new String[13];
                if(eventRead == true) {
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], (nsURI != null) ? nsURI : "", localPart)) {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String pcdata = reader.ReadString();

                    // Each value goes through FBString60.decode before being stored at the next
                    // free slot.
                    tXTVERTR[_length_tXTVERTR] = FBString60.decode(pcdata, xbContext);

                        _length_tXTVERTR++;


                  eventRead = XMLStreamHelper.moveToContentElement(reader);
                  if( eventRead == false) break;
                  // Stops after 13 items with the reader still on the next element; if a 14th
                  // TXTVERTR follows, eventRead stays true and the decodeAllContent check below
                  // throws an unexpected-element exception.
                  if (_length_tXTVERTR >= 13) break;
                  localPart = reader.LocalName;
                  nsURI = reader.NamespaceURI;
                  }
                }
                // No TXTVERTR and no further element gives an occurrences exception with count 0;
                // no TXTVERTR but some other element present names that element instead.
                if( _length_tXTVERTR < 1 && eventRead == false)
                {
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                }
                else if (_length_tXTVERTR == 0 && eventRead == true)
                {
                    throw new XBUnexpectedElementException(nsURI, localPart);
                }

                if (decodeAllContent && eventRead == true)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                // True means the reader rests on a further element for the caller; with
                // decodeAllContent set that case has already thrown, so decode only ever receives
                // false.
                return eventRead;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary> This message encode the content for   FU_DKZ10_BW_Typ.
        /// </summary>

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
             // DATVON is written from the field as is, with no null check or type conversion,
             // unlike TXTVERTR below.
             encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String pcdata = dATVON;
            encoder.encodeChars(pcdata);
            encoder.encodeEndElement();
            // DATBIS must be set even to express nil; the nil case writes xsi:nil on an empty
            // element instead of text.
            if (dATBIS == null) {
                 throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", XBContext.XSD_INSTANCE_URI, "xsi", "true");
            } else {
            pcdata = dATBIS.elemValue;
            encoder.encodeChars(pcdata);
            }encoder.encodeEndElement();

            // The count must lie in 1..13 before any TXTVERTR is written; the exception carries 0
            // when the array is unset. By this point DATVON and DATBIS have already been written
            // to the encoder.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            if(tXTVERTR != null)
            {
                for(int i0=0;i0 < _length_tXTVERTR; i0++) 
                {
                 encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // Only the first _length_tXTVERTR slots are written, each through
                // FBString60.encode, so unused capacity slots never reach the output.
                pcdata = FBString60.encode(tXTVERTR[i0], xbContext);
                encoder.encodeChars(pcdata);
                encoder.encodeEndElement();

                }
            }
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
            // Namespace declarations are taken first so that names on this element and its
            // children can be resolved.
            decodeNamespaces(reader);

            // Recorded before the reader moves onto the attributes, while it still sits on the
            // start tag; decodeContent reads this flag later.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode attributes 
            for (bool hasMoreAttributes = reader.MoveToFirstAttribute(); hasMoreAttributes;
                hasMoreAttributes = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // xsi and xmlns attributes are skipped; decodeAttr returns false for everything
                // else, so any other attribute is ignored.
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
                // A nilled element must be empty; all fields are left as they were and no content
                // checks run.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // decodeContent in the current element only

            decodeContent(reader, xbContext, true);

        }
        /// <summary> This method encodes the class  FU_DKZ10_BW_Typ.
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
                // xsi:type is written only when the caller's declared type differs from this
                // type's qualified name.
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
                // The nil case skips encodeContent entirely, so its checks for DATBIS and the
                // TXTVERTR count do not apply.
                encoder.encodeAttr("nil", XBContext.XSD_INSTANCE_URI, "xsi", "true");
                return;
            }
            // Attributes and namespaces must already be written here, since encodeContent begins
            // emitting child elements.
            encodeContent(encoder, xbContext);
        }
    }
}
