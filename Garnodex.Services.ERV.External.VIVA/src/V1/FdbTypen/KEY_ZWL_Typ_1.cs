/*
 * Holds a choice between two string values, ZNR and ZNRneu, with _whichField recording which one
 * is current. Each setter stores its string and selects its choice, and each getter throws unless
 * its own choice is selected. The containing type calls acceptsElem to test the current element.
 * decode then reads one child's text and converts it, and encode writes back only the selected
 * child.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    ///This class contains the definition of an choice group inside the
    /// definition of the complex type "KEY_ZWL_Typ".
    ///The content type of the element is governed by the following:
    ///<pre>
    ///	<xsd:group name="KEY_ZWL_Typ_1">
    ///	  <xsd:choice>
    ///	    <xsd:element name="ZNR" type="fb:FBZifferGenau3"/>
    ///	    <xsd:element name="ZNRneu" type="fb:FB_-A"/>
    ///	  </xsd:choice>
    ///	</xsd:group>
    ///</pre>
    /// </summary>
    public class KEY_ZWL_Typ_1
    {
        public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ_1");
        
        /// <summary>
        /// Index 0 is ZNR and index 1 is ZNRneu. acceptsElem and decode look the names up by these
        /// positions.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu")
        };
        /// <summary>
        ///Specifies choice group element fields.
        ///A "field":
        ///<UL>
        ///<LI>Represents a element
        ///<LI>Corresponds to an element form group
        ///<LI>Corresponds to an xsd:choice
        ///</UL>
        /// </summary>
        public enum Choice
        {
            /// <summary>
            /// None is the starting value and means no choice is selected, in which case encode
            /// throws.
            /// </summary>
            None = 0,
            zNR = 1,
            zNRneu = 2
        };
        
        /// <summary>
        /// A single selector shared by both values. The getters and encode read only the selected
        /// value, although both strings stay stored.
        /// </summary>
        protected Choice _whichField = Choice.None;
        
        /// <summary>
        ///Returns true if the "particleInfo" array definition corresponding to
        /// the specified field is matched by the passed element namespace and
        /// element local name
        /// </summary>
        /// <returns>true on success, false on failure
        /// </returns>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            // Matches on both namespace and local name, so a ZNR element in another namespace is
            // not accepted.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            return false;
        }
        
        protected bool elementEmpty;
        
        protected string zNR;
        
        public string getZNR()
        {
            if (_whichField != Choice.zNR)
                throw new XBException("field zNR not set");
            return zNR;
        }
        
        public bool isSetZNR()
        {
            return _whichField == Choice.zNR;
        }
        
        /// <summary>
        /// Selecting ZNR leaves any earlier ZNRneu string in its field, but getZNRneu now throws
        /// and encode writes only ZNR.
        /// </summary>
        public void setZNR(string value)
        {
            zNR = value;
            _whichField = Choice.zNR;
        }
        
        /// <summary>
        /// Clears the selection to None without touching the stored string. After this, neither
        /// getter returns a value and encode throws.
        /// </summary>
        public void setZNR()
        {
            _whichField = Choice.None;
        }

        public string ZNR
        {
            get
            {
                if (_whichField != Choice.zNR)
                    throw new XBException("field zNR not set");
                return zNR;
            }
            set
            {
                zNR = value;
                _whichField = Choice.zNR;
            }
        }

        protected string zNRneu;
        
        public string getZNRneu()
        {
            if (_whichField != Choice.zNRneu)
                throw new XBException("field zNRneu not set");
            return zNRneu;
        }
        
        public bool isSetZNRneu()
        {
            return _whichField == Choice.zNRneu;
        }
        
        public void setZNRneu(string value)
        {
            zNRneu = value;
            _whichField = Choice.zNRneu;
        }
        
        /// <summary>
        /// Like setZNR() without arguments, sets the selection to None. The stored ZNRneu string
        /// stays but cannot be read.
        /// </summary>
        public void setZNRneu()
        {
            _whichField = Choice.None;
        }

        public string ZNRneu
        {
            get
            {
                if (_whichField != Choice.zNRneu)
                    throw new XBException("field zNRneu not set");
                return zNRneu;
            }
            set
            {
                zNRneu = value;
                _whichField = Choice.zNRneu;
            }
        }

        public Choice getWhichField()
        {
            return _whichField;
        }
        
        /// <summary>
        /// Expects the reader to be on the child element itself, since the caller checks
        /// acceptsElem first. Any other name throws XBException.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string localName = null, ns = null;
                localName = reader.LocalName; ns = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                {
                    string str;
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString reads the element's text, which the simple type FBZifferGenau3
                    // then converts before it is stored.
                    str = reader.ReadString();
                    zNR = (string)FBZifferGenau3.decode(str, xbContext);
                    // The choice is selected only after the conversion returns, so a failing
                    // conversion leaves the previous selection unchanged.
                    _whichField = Choice.zNR;
                    // Advances to the next content element so the caller can use isEndContent to
                    // test whether more content follows.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        string str;
                        xbContext.decodeSchemaLocationAttrs(reader);
                        str = reader.ReadString();
                        // The text of ZNRneu is converted in the same way, by the FB__A simple
                        // type.
                        zNRneu = (string)FB__A.decode(str, xbContext);
                        _whichField = Choice.zNRneu;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        throw new XBException("Unexpected element: " + XBQualifiedName.toString(ns, localName));
                    }
                }
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Nothing is written when no choice is selected, because the exception comes before
            // any start element.
            if (_whichField == Choice.None)
                throw new XBException("no field set in choice group");

            Choice _localWhich = _whichField;
            switch (_localWhich)
            {
                case Choice.zNR:
                    {
                        encoder.encodeStartElement("ZNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // Uses the same simple type, FBZifferGenau3, that decode uses for ZNR
                        // text, so both directions go through one conversion.
                        string val = (string)FBZifferGenau3.encode(zNR, xbContext);
                        encoder.encodeChars(val);
                        encoder.encodeEndElement();
                        break;
                    }
                case Choice.zNRneu:
                    {
                        encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        string val = (string)FB__A.encode(zNRneu, xbContext);
                        encoder.encodeChars(val);
                        encoder.encodeEndElement();
                        break;
                    }
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }
}
