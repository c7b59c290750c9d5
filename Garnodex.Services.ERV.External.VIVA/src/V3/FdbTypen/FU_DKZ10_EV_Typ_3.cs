/*
 * Holds a choice group with no wrapper element: exactly one of BEZPNR or BEZPNRneu, with
 * _whichField recording which one is active. The parent type calls acceptsElem to check whether
 * its current child belongs to the group and then calls decode, which reads that one element and
 * moves the reader on to the next child. encode writes only the chosen element and throws when
 * none is chosen. Both string fields keep their values, but a getter returns a value only when its
 * field is the active choice.
 */
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen 
{

    //  Definition of type FU_DKZ10_EV_Typ_3
    public  class FU_DKZ10_EV_Typ_3 
    {
        /// <summary>
        /// Qualified schema name of this group type. It is not compared anywhere in this class.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
                new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ_3");

        // GROUP ELEMENT DECLARATIONS 
        public enum Choice
        {
            /// <summary>
            /// The initial state of a new instance. encode refuses to write while it is in effect.
            /// </summary>
            None,
            bEZPNR,
            bEZPNRneu
        }

        /// <summary>
        /// Decides which getter succeeds. Setting one field switches the choice and leaves the
        /// other field's old string in place, but unreachable through its getter.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;

        // ELEMENT DECLARATIONS 
        protected string bEZPNR;
        protected string bEZPNRneu;

        /// <summary>
        /// The group's two element names, tested both by acceptsElem and by decode in the same
        /// order.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"),                              // BEZPNR
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")      };                    // BEZPNRneu



        //
        //   Returns 'true' if an element with the given name and namespace is a
        //   member of this group.  Returns 'false' otherwise.
        //
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            // Static, so the parent can test membership before it creates an instance. It returns
            // true for either choice name.
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                    elemNs, elemLocalName))
                return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], 
                    elemNs, elemLocalName))
                return true;
            return false;
        }

        //
        // Getter for element bEZPNR
        //
        public String getBEZPNR()
        {
            // After setBEZPNR("x") followed by BEZPNRneu = "y", this throws, because the active
            // choice is now bEZPNRneu.
            if (_whichField != Choice.bEZPNR)
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");

            return bEZPNR;
        }

        public bool isSetBEZPNR()
        {
            return _whichField == Choice.bEZPNR;
        }

        public void setBEZPNR(String value)
        {
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }

        public void setBEZPNR()
        {
            _whichField = Choice.None;
        }

        public String BEZPNR
        {
            get{
                if (_whichField != Choice.bEZPNR)
                    throw new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");

                return bEZPNR;
            }
            set{
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }
        }
        //
        // Getter for element bEZPNRneu
        //
        public String getBEZPNRneu()
        {
            if (_whichField != Choice.bEZPNRneu)
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");

            return bEZPNRneu;
        }

        public bool isSetBEZPNRneu()
        {
            return _whichField == Choice.bEZPNRneu;
        }

        public void setBEZPNRneu(String value)
        {
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }

        public void setBEZPNRneu()
        {
            _whichField = Choice.None;
        }

        public String BEZPNRneu
        {
            get{
                if (_whichField != Choice.bEZPNRneu)
                    throw new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");

                return bEZPNRneu;
            }
            set{
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }
        }
        //
        // Return the enum value representing the field in the group
        // that is currently set.
        //
        public Choice getWhichField()
        {
            // Lets callers branch on the active choice without having to catch getter exceptions.
            return _whichField;
        }


        /// <summary>
        /// Expects the reader positioned on the start tag of a BEZPNR or BEZPNRneu element, as
        /// ensured by the parent's acceptsElem check.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try {
                String localName = null;
                String nsURI = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String tempString;
                    tempString = reader.ReadString();
                    // The text is converted by FB__A.decode, and only then is the choice marked as
                    // bEZPNR.
                    bEZPNR = FB__A.decode(tempString, xbContext);
                    _whichField = Choice.bEZPNR;
                    
                    // The result of the move is not returned. The parent determines afterwards
                    // whether content remains by calling isEndContent.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String tempString;
                    tempString = reader.ReadString();
                    // The text is converted by FBZifferGenau3.decode, and the choice is then
                    // marked as bEZPNRneu.
                    bEZPNRneu = FBZifferGenau3.decode(tempString, xbContext);
                    _whichField = Choice.bEZPNRneu;
                    
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                
                else
                    throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(nsURI, localName));
            }
            catch (XmlException e) {
                // Wraps parser errors in the runtime's exception type.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A group with no choice cannot be written, because the schema requires one of the two
            // elements.
            if (_whichField == Choice.None)
                throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
            
            switch (_whichField) {
            case Choice.bEZPNR:
                encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The same conversion family as in decode, so the written text round-trips through
                // FB__A.
                String elementStr = FB__A.encode(bEZPNR, xbContext);
                encoder.encodeChars(elementStr);
                encoder.encodeEndElement();
                break;
            case Choice.bEZPNRneu:
                encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The written text round-trips through FBZifferGenau3.
                elementStr = FBZifferGenau3.encode(bEZPNRneu, xbContext);
                encoder.encodeChars(elementStr);
                encoder.encodeEndElement();
                break;
            default:
                throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }
        }
    }
}
