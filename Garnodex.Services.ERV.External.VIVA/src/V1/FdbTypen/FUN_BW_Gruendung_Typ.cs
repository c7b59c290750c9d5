using System;


using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>This class represents ComplexType FUN_BW_Gruendung_Typ.
    /// </summary>

    public class FUN_BW_Gruendung_Typ: XBComplexType
    {

        protected bool elementEmpty;

        // FIELDS

        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Zero or more facts; unlike the other two fields, getters never throw and create an empty
        /// list on first access.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}KEY.
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null) {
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
            get	{
               if (kEY == null) {
                 throw new XBException("field kEY not set");
            }
                return kEY;
            }
            set	{

                 kEY = value;
            }
        }

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FUN_FUNKTIONSDATEN.
        public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) {
                 throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value)
        {

             fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN
        {
            get	{
               if (fUN_FUNKTIONSDATEN == null) {
                 throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
                return fUN_FUNKTIONSDATEN;
            }
            set	{

                 fUN_FUNKTIONSDATEN = value;
            }
        }

        // get-set methods for field {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}RECHTSTATSACHE.
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            // Reading the list creates it, so after any get isSetRECHTSTATSACHE reports true even
            // when it is empty.
            if(rECHTSTATSACHE == null)
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Resets to null; encoding then writes no RECHTSTATSACHE, the same as an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get	{
                if(rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                return rECHTSTATSACHE;
            }
        }

        /// <summary> Qualified name of the XSD type corresponding to this class. </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Gruendung_Typ");

        /// <summary>
        /// KEY, FUN_FUNKTIONSDATEN and RECHTSTATSACHE in schema order, indexed by decodeContent.
        /// </summary>
        protected static Object[] particleInfo = {  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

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

        /// <summary> This message decodes content for  FUN_BW_Gruendung_Typ.
        /// </summary>

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {

                bool eventRead = false;

                String localPart = null;
                String nsURI = null;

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

                if (eventRead == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], (nsURI != null) ? nsURI : "", localPart)) {
                  // A fresh child object each time, so decoding twice never merges with an earlier
                  // KEY.
                  kEY = new KEY_FUN_Gruendung_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  // The child decodes its own content with decodeAllContent true, so extra
                  // elements inside KEY fail there, not here.
                  kEY.decode(reader, xbContext, false, false);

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
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }

                if (eventRead == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], (nsURI != null) ? nsURI : "", localPart)) {
                  fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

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
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                }

                int _length_rECHTSTATSACHE = 0;
                // Replaces any existing list; facts added before decode are lost.
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                if(eventRead == true) {
                // No upper bound here: every consecutive RECHTSTATSACHE is read, and none at all
                // is allowed.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], (nsURI != null) ? nsURI : "", localPart)) {
                  RECHTSTATSACHE_Gruendung_Typ new_rECHTSTATSACHE0;
                  new_rECHTSTATSACHE0 = new RECHTSTATSACHE_Gruendung_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  new_rECHTSTATSACHE0.decode(reader, xbContext, false, false);
                  rECHTSTATSACHE.Add(new_rECHTSTATSACHE0);

                        // This counter is kept but not used for any limit; the list itself holds
                        // the count.
                        _length_rECHTSTATSACHE++;


                  eventRead = XMLStreamHelper.moveToContentElement(reader);
                  if( eventRead == false) break;
                  localPart = reader.LocalName;
                  nsURI = reader.NamespaceURI;
                  }

                }
                // After the facts, any remaining element is neither of the fixed children nor a
                // fact, so it is reported as unexpected.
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

        /// <summary> This message encode the content for   FUN_BW_Gruendung_Typ.
        /// </summary>

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
             // KEY and FUN_FUNKTIONSDATEN are required and checked in output order; a missing one
             // throws after earlier elements were written.
             if (kEY == null) {
                 throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

             if (fUN_FUNKTIONSDATEN == null) {
                 throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // Each fact is written in list order with no count check, as decode allows any number.
            if(rECHTSTATSACHE != null) {
             foreach(var item in rECHTSTATSACHE)
                 {
                        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                         item.encode(encoder, xbContext, null, false);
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
            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode attributes 
            for (bool hasMoreAttributes = reader.MoveToFirstAttribute(); hasMoreAttributes;
                hasMoreAttributes = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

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
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // decodeContent in the current element only

            decodeContent(reader, xbContext, true);

        }
        /// <summary> This method encodes the class  FUN_BW_Gruendung_Typ.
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
                encoder.encodeAttr("nil", XBContext.XSD_INSTANCE_URI, "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
