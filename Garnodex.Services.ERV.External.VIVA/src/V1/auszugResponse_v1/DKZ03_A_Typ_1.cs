/*
 * Holds a choice group that has no wrapper element: either a list of STELLE strings or one nested
 * DKZ03_A_Typ_3. _whichField records which branch is active, and encode writes only that branch;
 * the other field keeps whatever it held but is ignored. DKZ03_A_Typ calls acceptsElem to detect
 * the group by the name of its first child, then calls decode, which consumes the elements of the
 * chosen branch and leaves the reader on the next node.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{

    public class DKZ03_A_Typ_1 {

        /// <summary>
        /// None means no branch is chosen, and in that case encode writes nothing.
        /// </summary>
        public enum Choice {
            None,
            sTELLE
        ,
            dKZ03_A_Typ_3
        }
        
        /** current choice for field group */
        protected Choice                _whichField;

        protected bool                  elementEmpty;

        /** STELLE align=33 minOcc=0 maxOcc=unbounded  element */
        protected IList<string>     sTELLE;

        /** DKZ03_A_Typ_3  detailType=element minOcc=0 id=549 classKind=POJO */
        protected DKZ03_A_Typ_3          dKZ03_A_Typ_3;

        public static readonly XBQualifiedName
                XSD_TYPE = new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                    "DKZ03_A_Typ_1");

        /// <summary>
        /// Only STELLE is listed here; the names of the other branch are checked through
        /// DKZ03_A_Typ_3.acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object [] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STELLE"),
             }; 

        /// <summary>
        /// True for STELLE or for any of the five element names DKZ03_A_Typ_3 accepts, so the group
        /// can start with any of them.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_1.particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (DKZ03_A_Typ_3.acceptsElem(elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Switching to STELLE replaces the list with a new empty one; when STELLE is already
        /// chosen, the existing list is returned so callers can add to it.
        /// </summary>
        public IList<string> getSTELLE() {
            if (_whichField != Choice.sTELLE) {
                sTELLE = new List<string>();
                _whichField = Choice.sTELLE;
            }
            return sTELLE;
        }

        public bool isSetSTELLE() {
            return (_whichField == Choice.sTELLE);
        }

        /// <summary>
        /// Sets the choice to None even when the other branch is active, so after this call encode
        /// writes nothing.
        /// </summary>
        public void unsetSTELLE() {
            sTELLE = null;
            _whichField = Choice.None;
        }

        /// <summary>
        /// Unlike getSTELLE, this property throws when STELLE is not the chosen branch, so it never
        /// creates the list.
        /// </summary>
        public IList<string> STELLE {
            get {
            if (_whichField != Choice.sTELLE) {
                throw new XBException("field sTELLE not set");
            }
            if (_whichField != Choice.sTELLE) {
                sTELLE = new List<string>();
                _whichField = Choice.sTELLE;
            }
            return sTELLE;
            }
        }
        
        public DKZ03_A_Typ_3 getDKZ03_A_Typ_3() {
            if (_whichField != Choice.dKZ03_A_Typ_3) {
                throw new XBException("field dKZ03_A_Typ_3 not set");
            }
            return dKZ03_A_Typ_3;
        }

        public bool isSetDKZ03_A_Typ_3() {
            return (_whichField == Choice.dKZ03_A_Typ_3);
        }

        /// <summary>
        /// Setting the nested group selects that branch; a STELLE list stays in its field but is no
        /// longer encoded.
        /// </summary>
        public void setDKZ03_A_Typ_3(DKZ03_A_Typ_3 value) {
            dKZ03_A_Typ_3 = value;
            _whichField = Choice.dKZ03_A_Typ_3;
        }

        public DKZ03_A_Typ_3 DKZ03_A_Typ_3 {
            get {
            if (_whichField != Choice.dKZ03_A_Typ_3) {
                throw new XBException("field dKZ03_A_Typ_3 not set");
            }
            return dKZ03_A_Typ_3;
            }
            set{
                dKZ03_A_Typ_3 = value;
                _whichField = Choice.dKZ03_A_Typ_3;
                }
        }
        public Choice getWhichField()	{
            return _whichField;
        }
        
        /// <summary>
        /// Chooses the branch from the current element's name; if neither branch matches, nothing
        /// is read and the choice stays as it was.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)	{
        try {
            String elemLocalName = null;
            String elemNamespaceURI = null;

            elemLocalName = reader.LocalName;
            elemNamespaceURI = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
                int count = 0;
                sTELLE = new List<string>();
                // Reads consecutive STELLE elements into a fresh list. For example, STELLE,
                // STELLE, STAAT yields two entries and leaves the reader on STAAT for the caller.
                for (;;) {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    string tmp0 = reader.ReadString();
                    sTELLE.Add(tmp0);
                    _whichField = Choice.sTELLE;
                    count++;
                    if (!XMLStreamHelper.moveToContentElement(reader)) {
                        break;
                    }
                    elemLocalName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                    if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
                        break;
                    }
                }
            }      // end of choice for sTELLE
            else if (DKZ03_A_Typ_3.acceptsElem(elemNamespaceURI, elemLocalName)) {
                // DKZ03_A_Typ_3  type=DKZ03_A_Typ_3 is an XSD complexType
                dKZ03_A_Typ_3 = new DKZ03_A_Typ_3();
                dKZ03_A_Typ_3.decode(reader, xbContext);
                _whichField = Choice.dKZ03_A_Typ_3;
            }      // end of choice for dKZ03_A_Typ_3
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // None writes nothing; otherwise only the active branch is written, and a null STELLE
            // list also writes nothing.
            if (_whichField != Choice.None) {
            switch (_whichField) {
            case Choice.sTELLE:
                if (sTELLE != null) {
                    foreach (string value in sTELLE) {
                        string tmpstr = value;
                        encoder.encodeStartElement("STELLE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                        encoder.encodeChars(tmpstr);
                        encoder.encodeEndElement();
                    }
                }
            break;
            case Choice.dKZ03_A_Typ_3:
                // DKZ03_A_Typ_3  type=DKZ03_A_Typ_3  is an XSD complexType
                dKZ03_A_Typ_3.encode(encoder, xbContext);
            break;
            default:
                throw new XBException("no field set for choice group");
            }
            }
        }

    }  // end of complexType DKZ03_A_Typ_1
}  // end of namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
