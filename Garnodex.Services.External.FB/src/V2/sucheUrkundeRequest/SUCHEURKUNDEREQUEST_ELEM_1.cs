/*
 * Holds a choice between two string child elements, FNR and AZ, and records which one is present
 * in a Choice marker. Every getter and property checks that marker, so reading the branch that was
 * not chosen throws even if a value was stored for it earlier. The containing element calls
 * acceptsElem to test a child's name and then decode, which consumes that single child. encode
 * writes the selected child as a complete element, and it throws when nothing has been selected.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.sucheUrkundeRequest {
    /// <summary>
    /// Anonymous complex type definition from element 'SUCHEURKUNDEREQUEST_ELEM'
    /// declared by the schema.
    /// </summary>
    public class SUCHEURKUNDEREQUEST_ELEM_1
    {
        /// <summary>
        /// Decides which branch is present. Every setter updates it, and getters, isSet methods and
        /// encode read only this marker, not the string fields.
        /// </summary>
        protected  Choice _whichField = Choice.None;
        protected  bool elementEmpty;

        /// <summary>
        /// Choice between element 'FNR'
        /// and element 'AZ'
        /// </summary>
        public enum Choice { 
            None, 
            fNR, 
            aZ
        };
        public Choice getWhichField() {
            return _whichField;
        }
        /// <summary>
        /// Both string fields keep their last value after a switch. For example, after setFNR("x")
        /// and then setAZ("y"), fNR still holds "x", but getFNR throws because the marker now says
        /// aZ.
        /// </summary>
        protected  string fNR;

        protected  string aZ;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", 
            "SUCHEURKUNDEREQUEST_ELEM_1");
        /// <summary>
        /// Index 0 is FNR and index 1 is AZ; acceptsElem and decode both rely on this order when
        /// they cast and compare entries.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "FNR"),
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "AZ"),
        };


        /// <summary>
        /// Element 'FNR'.
        /// (As type string) 
        /// </summary>
        public string getFNR() {
            if (_whichField != SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR) {
                throw new XBException ("field fNR not set");
            }
            return fNR;
        }
        public bool isSetFNR() { return _whichField == SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR; }
        /// <summary>
        /// Stores the value and selects this branch in one step, so it replaces any earlier AZ
        /// selection. A null value is stored and counts as set.
        /// </summary>
        public void setFNR (string value) {
            fNR = value;
            _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR;
        }
        /// <summary>
        /// Resets the marker to None no matter which branch was selected, so after setAZ("y") this
        /// also makes isSetAZ false. The stored strings are left in place.
        /// </summary>
        public void setFNR () {
            _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.None;
        }

        public string FNR {
            get {
                if (_whichField != SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR) {
                    throw new XBException ("field fNR not set");
                }
                return fNR;
            }
            set {
                fNR = value;
                _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR;
            }
        }

        /// <summary>
        /// Element 'AZ'.
        /// (As type string) 
        /// </summary>
        public string getAZ() {
            if (_whichField != SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ) {
                throw new XBException ("field aZ not set");
            }
            return aZ;
        }
        public bool isSetAZ() { return _whichField == SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ; }
        public void setAZ (string value) {
            aZ = value;
            _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ;
        }
        public void setAZ () {
            _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.None;
        }

        public string AZ {
            get {
                if (_whichField != SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ) {
                    throw new XBException ("field aZ not set");
                }
                return aZ;
            }
            set {
                aZ = value;
                _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ;
            }
        }

        /// <summary>
        /// Static, so the container can test a child's name before it creates an instance; it
        /// matches both the local name and the namespace.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decodes an instance of this type from a stream.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
                {
            // The reader must be positioned on the FNR or AZ start tag, which the container
            // ensures by calling acceptsElem first.
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                        // ReadString collects the element's text content as one string; an element
                        // with no text yields an empty string.
                        String __val = reader.ReadString();
                        fNR = __val;
                    _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.fNR;
                    // Moves past the consumed child so that the container can check for trailing
                    // content.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, name)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                        String __val = reader.ReadString();
                        aZ = __val;
                    _whichField = SUCHEURKUNDEREQUEST_ELEM_1.Choice.aZ;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // Reached only when decode is called without a prior acceptsElem check,
                    // because the container already filters unknown names.
                    throw new XBException ("Unexpected element: "
                        + XBQualifiedName.toString(ns, name));
                }
            }
            catch (XmlException e) {
                throw new XBException (e.ToString(), e);
            }
        }

        /// <summary>
        /// Encodes an instance of this type to a stream.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Writes the full child element with its start tag, text and end tag in the request
            // namespace, so an unset choice fails here instead of producing an empty element.
            switch(_whichField) {
                case Choice.None:
                    throw new XBException ("no field set in choice group");
                case Choice.fNR: {
                    encoder.encodeStartElement("FNR", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
                    String __val = fNR;
                    encoder.encodeChars(__val);
                    encoder.encodeEndElement();
                    break;}
                case Choice.aZ: {
                    encoder.encodeStartElement("AZ", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
                    String __val = aZ;
                    encoder.encodeChars(__val);
                    encoder.encodeEndElement();
                    break;}
                // Catches a Choice value outside the three named members, such as an integer cast
                // to the enum.
                default:
                    throw new XBException ("no field set for choice group");
            }
        }

    }
}
