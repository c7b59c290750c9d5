/*
 * Holds a choice between two alternative elements, BEZPNR and BEZPNRneu, with _whichField
 * recording which one is current. The type has no wrapper element: the parent calls acceptsElem to
 * test the current element, decode then reads that element alone, and encode writes only the
 * chosen element. Setting either alternative switches _whichField to it, so the other value stays
 * stored but can no longer be read or encoded.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    using System.Xml;
    public class FU_DKZ10_GV_Typ_3
    {

        /// <summary>
        /// None comes first, so an unset choice has the value 0, which encode tests before
        /// switching.
        /// </summary>
        public enum Choice
        {
            None, bEZPNR, bEZPNRneu
        }
        /// <summary>
        /// Starts as None, so a new instance has no readable alternative and cannot be encoded
        /// until one is set.
        /// </summary>
        protected Choice _whichField;

        protected bool elementEmpty;


        protected string bEZPNR;
        protected string bEZPNRneu;



        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GV_Typ_3");


        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")
        };

        /// <summary>
        /// Static so that the parent can test the current element before creating an instance; true
        /// only for the BEZPNR and BEZPNRneu names in this namespace.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            return false;
        }

        public string getBEZPNR()
        {
            // Throws unless BEZPNR is the current alternative, even if its string was set before a
            // switch to BEZPNRneu.
            if (_whichField != Choice.bEZPNR)
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");
            return bEZPNR;
        }

        public bool isSetBEZPNR()
        {
            return _whichField == Choice.bEZPNR;
        }

        public void setBEZPNR(string value)
        {
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }

        /// <summary>
        /// Clears the choice to None whichever alternative was current; the stored strings remain
        /// but are unreachable until one is set again.
        /// </summary>
        public void setBEZPNR()
        {
            _whichField = Choice.None;
        }

        public string BEZPNR { get { if (_whichField != Choice.bEZPNR) throw new
                    com.objsys.xbinder.runtime.XBException("field bEZPNR not set"); return bEZPNR; } set { bEZPNR = value;
                    _whichField = Choice.bEZPNR; } }


        public string getBEZPNRneu()
        {
            // Throws unless BEZPNRneu is the current alternative.
            if (_whichField != Choice.bEZPNRneu)
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");
            return bEZPNRneu;
        }

        public bool isSetBEZPNRneu()
        {
            return _whichField == Choice.bEZPNRneu;
        }

        public void setBEZPNRneu(string value)
        {
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }

        /// <summary>
        /// Also clears the choice to None whichever alternative was current, leaving both stored
        /// strings in place.
        /// </summary>
        public void setBEZPNRneu()
        {
            _whichField = Choice.None;
        }

        public string BEZPNRneu { get { if (_whichField != Choice.bEZPNRneu) throw new
                    com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set"); return bEZPNRneu; } set { bEZPNRneu = value;
                    _whichField = Choice.bEZPNRneu; } }


        public Choice getWhichField()
        {
            return _whichField;
        }



        /// <summary>
        /// Expects the reader on the chosen element itself. Its text passes through FB__A.decode or
        /// FBZifferGenau3.decode, _whichField records which alternative was found, and the reader
        /// moves on to the next content element, leaving the parent to check whether content
        /// remains. Any other name raises XBException with the qualified name.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string name = null;
                string ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string elemText = reader.ReadString();
                    bEZPNR = FB__A.decode(elemText, xbContext);
                    _whichField = Choice.bEZPNR;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string elemText = reader.ReadString();
                    bEZPNRneu = FBZifferGenau3.decode(elemText, xbContext);
                    _whichField = Choice.bEZPNRneu;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }


                else
                    throw new com.objsys.xbinder.runtime.XBException("Unexpected element: "
                        + com.objsys.xbinder.runtime.XBQualifiedName.toString(ns, name));
            }
            catch (XmlException xmle)
            {
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A choice still at None fails here before anything is written.
            if ((int)_whichField == 0)
                throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");

            // Each alternative is written as its own element, with the text passed through the
            // matching FB__A or FBZifferGenau3 encode.
            switch (_whichField)
            {
                case Choice.bEZPNR:
                    encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string t =  FB__A.encode(bEZPNR, xbContext);
                    encoder.encodeChars(t);
                    encoder.encodeEndElement();
                break;
                case Choice.bEZPNRneu:
                    encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string t2 =  FBZifferGenau3.encode(bEZPNRneu, xbContext);
                    encoder.encodeChars(t2);
                    encoder.encodeEndElement();
                break;
                default:
                    throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }
        }


    }

}
