/*
 * Holds a choice between two string elements, BEZPNR and BEZPNRneu, with at most one active at a
 * time as recorded in _whichField. The enclosing FU_DKZ10_GV_Typ calls the static acceptsElem to
 * test whether the current element begins this choice, and then calls decode. decode reads the
 * text of the matching element, converts it with that element's simple-type decoder, and marks
 * that alternative as chosen. encode switches on _whichField and writes only the active element.
 * The type has no wrapper element of its own: decode starts on the chosen child element, and
 * encode writes straight into the parent's content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Class for FU_DKZ10_GV_Typ_3 complex type.
    /// </summary>
    public class FU_DKZ10_GV_Typ_3 {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GV_Typ_3");

        /// <summary>
        /// None is the state of a new instance and the state after either parameterless setter.
        /// encode rejects it.
        /// </summary>
        public enum Choice {
            None, bEZPNR, bEZPNRneu
        }

        /// <summary>
        /// This field decides which value counts. Both string fields can hold text at once, but
        /// only the active one is returned or encoded.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected string bEZPNR;
        protected string bEZPNRneu;


        /// <summary>
        /// Entries are used by position: 0 for BEZPNR and 1 for BEZPNRneu, in both acceptsElem and
        /// decode.
        /// </summary>
        protected static Object [] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")
        };


      /// <returns> true if [Element] with given namespace and
      /// local name is acceptable, else false </returns>
      /// 
             
        public static bool acceptsElem (String elemNs, String elemLocalName) {

            // When this returns false, the parent throws either an unexpected-element error or an
            // occurrences error, depending on whether any content remains.
            if (XBQualifiedName.namesMatch (particleInfo [0 ] as XBQualifiedName, 
                elemNs, elemLocalName))
                    return true;
            if (XBQualifiedName.namesMatch (particleInfo [1 ] as XBQualifiedName, 
                elemNs, elemLocalName))
                    return true;
            return false;
        }

        public String getBEZPNR () {
            // Throws whenever BEZPNRneu was chosen later, even if bEZPNR still holds a string.
            if (_whichField != Choice.bEZPNR)
                throw new XBException ("field bEZPNR not set");
            return this.bEZPNR;
        }

        public bool isSetBEZPNR () {
            return (_whichField == Choice.bEZPNR);
        }

        /// <summary>
        /// Switches the choice to BEZPNR. Any BEZPNRneu string stays in its field but is no longer
        /// returned or encoded.
        /// </summary>
        public void setBEZPNR (String value) {
            this.bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }

        /// <summary>
        /// This overload does not select BEZPNR; it clears the choice to None, so a following
        /// encode throws.
        /// </summary>
        public void setBEZPNR () {
            _whichField = Choice.None;
        }

        /// <summary>
        /// Property "BEZPNR":
        /// </summary>
        public String BEZPNR {
            get {
                if (_whichField != Choice.bEZPNR)
                    throw new XBException ("field bEZPNR not set");
                return this.bEZPNR;
            }
            set {
                this.bEZPNR = value;
                _whichField = Choice.bEZPNR;
            }
        }



        /// <summary>
        /// Throws unless BEZPNRneu is the active alternative.
        /// </summary>
        public String getBEZPNRneu () {
            if (_whichField != Choice.bEZPNRneu)
                throw new XBException ("field bEZPNRneu not set");
            return this.bEZPNRneu;
        }

        public bool isSetBEZPNRneu () {
            return (_whichField == Choice.bEZPNRneu);
        }

        /// <summary>
        /// Switches the choice to BEZPNRneu. The BEZPNR string is kept but ignored.
        /// </summary>
        public void setBEZPNRneu (String value) {
            this.bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }

        /// <summary>
        /// Clears the choice to None, the same as the parameterless setBEZPNR.
        /// </summary>
        public void setBEZPNRneu () {
            _whichField = Choice.None;
        }

        /// <summary>
        /// Property "BEZPNRneu":
        /// </summary>
        public String BEZPNRneu {
            get {
                if (_whichField != Choice.bEZPNRneu)
                    throw new XBException ("field bEZPNRneu not set");
                return this.bEZPNRneu;
            }
            set {
                this.bEZPNRneu = value;
                _whichField = Choice.bEZPNRneu;
            }
        }


    //--------------------------------
    // Which-field accessor methods
    //--------------------------------

        public Choice getWhichField () {
            // Callers can check this before calling a getter, because the getter of the inactive
            // alternative throws.
            return _whichField;
        }

        /// <summary> 
        /// Decode method for complex type "FU_DKZ10_GV_Typ_3"
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext) {
            // The reader must already be on a BEZPNR or BEZPNRneu element. Unlike the other types,
            // no attributes or namespaces are processed.
            bool hasContent;
            try {
                    string elemLocalName = null;
                    string elemNs = null;
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;

                    //-------------------------------------
                    // Check for BEZPNR -------------------
                    //-------------------------------------
                    if (XBQualifiedName.namesMatch (particleInfo [0 ] as XBQualifiedName, 
                        elemNs, elemLocalName)) {


                      // Handle schemaLocation attrs
                      xbContext.decodeSchemaLocationAttrs (reader);

                      {
                        // Reads the element's text, which is then converted by FB__A.decode before
                        // it is stored.
                        string content = reader.ReadString ();
                        bEZPNR = FB__A.decode (content, xbContext);
                      }

                      // The choice is recorded only after the conversion succeeds, so a throwing
                      // conversion leaves the previous choice in place.
                      _whichField = Choice.bEZPNR;
                      // Advances to the next sibling. The parent deliberately does not advance
                      // again, and uses isEndContent to decide whether content remains.
                      hasContent = XMLStreamHelper.moveToContentElement (reader);

                    }

                    //-------------------------------------
                    // Check for BEZPNRneu ----------------
                    //-------------------------------------
                    else if (XBQualifiedName.namesMatch (particleInfo [1 ] as XBQualifiedName, 
                        elemNs, elemLocalName)) {

                      // Handle schemaLocation attrs
                      xbContext.decodeSchemaLocationAttrs (reader);

                      {
                        string content = reader.ReadString ();
                        // BEZPNRneu text goes through FBZifferGenau3.decode instead of the
                        // converter used for BEZPNR.
                        bEZPNRneu = FBZifferGenau3.decode (content, xbContext);
                      }

                      _whichField = Choice.bEZPNRneu;
                      hasContent = XMLStreamHelper.moveToContentElement (reader);
                    }

                    // Unexpected
                    else {
                        // Reached only when decode is called on an element that acceptsElem would
                        // reject.
                        throw new XBException (
                            "Unexpected element: " +
                            XBQualifiedName.toString (elemNs, elemLocalName));
                    }
            }
            catch (XmlException ex) {
                // Only XmlException is wrapped; XBException from the converters passes through
                // unchanged.
                throw new XBException (ex.ToString (), ex);
            }
        }

        /// <summary> 
        /// Encode method for complex type FU_DKZ10_GV_Typ_3
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {

            // Exactly one element is written, chosen by _whichField.
            switch (_whichField) {
            case Choice.None:
                // Nothing is written before this exception.
                throw new XBException ("no field set in choice group");

            //-------------------------------------
            // Encode BEZPNR ----------------------
            //-------------------------------------
            case Choice.bEZPNR:
                // The BEZPNR element is written with the namespace constants from _FdbTypen, and
                // its text is converted back by FB__A.encode.
                encoder.encodeStartElement (
                    "BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                // Serialize the Simpletype
                String BEZPNR_String = FB__A.encode (bEZPNR, xbContext);

                // Write out the element content
                encoder.encodeChars (BEZPNR_String);

                encoder.encodeEndElement ();
                break;

            //-------------------------------------
            // Encode BEZPNRneu -------------------
            //-------------------------------------
            case Choice.bEZPNRneu:
                encoder.encodeStartElement (
                    "BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                // Serialize the Simpletype
                String BEZPNRneu_String = FBZifferGenau3.encode (bEZPNRneu, xbContext);

                // Write out the element content
                encoder.encodeChars (BEZPNRneu_String);

                encoder.encodeEndElement ();
                break;

            default:
                throw new XBException ("no field set for choice group");
            }
        }

        /// <summary>
        /// The enum field defaults to its first member, None, so a new instance must have one
        /// alternative set before encode.
        /// </summary>
        public FU_DKZ10_GV_Typ_3 () {
        }

    }
}
