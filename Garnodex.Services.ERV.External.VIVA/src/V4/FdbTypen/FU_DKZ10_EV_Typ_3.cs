/*
 * Holds a choice between a BEZPNR and a BEZPNRneu text element, of which exactly one is read or
 * written. _whichField records the chosen branch: each value setter stores its value and switches
 * the choice, and each getter throws unless its branch is current. decode expects the reader
 * already on the chosen element and picks the branch by its name. acceptsElem lets an enclosing
 * type test the next element's name before calling decode. Unlike the complex types here, it has
 * no attribute, namespace or nil handling.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_EV_Typ_3
    {
        public enum Choice
        {
            None,
            bEZPNR,
            bEZPNRneu,
        };

        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
            "FU_DKZ10_EV_Typ_3");

        // Initializes complex type metadata for decoding and encoding.
        protected static object [] particleInfo = new object [] {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNR" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNRneu" ),
        };
        protected bool elementEmpty = false;

        /// <summary>
        /// Starts as None. A value stored for one branch stays in its field after the other branch
        /// is chosen, but it can no longer be read through the getter.
        /// </summary>
        protected Choice _whichField;

        /// <summary>
        /// Checks whether the given element is in the lookahead list for this group or not.
        /// </summary>
        /// <param name="elemNs">namespace of the element.</param>
        /// <param name="elemLocalName">local name of the element.</param>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            // True when the name matches either branch, which means the element at the reader can
            // start this group.
            if (XBQualifiedName.namesMatch(particleInfo [0],
                elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch(particleInfo [1],
                elemNs, elemLocalName)) return true;
            return false;
        }

        protected String bEZPNR;

        public String getBEZPNR()
        {
            if (this._whichField != Choice.bEZPNR) throw new XBException("field bEZPNR not set");
            return this.bEZPNR;
        }

        public bool isSetBEZPNR() { return (this._whichField == Choice.bEZPNR); }

        public void setBEZPNR(String value) { this.bEZPNR = value; this._whichField = Choice.bEZPNR; }

        /// <summary>
        /// Clears the choice to None whatever branch is current, so encode throws until a value is
        /// set again.
        /// </summary>
        public void setBEZPNR()
        {
            this._whichField = Choice.None;
        }

        public String BEZPNR
        {
            get {
                if (this._whichField != Choice.bEZPNR) throw new XBException("field bEZPNR not set");
                return this.bEZPNR;
            }
            set { this.bEZPNR = value; this._whichField = Choice.bEZPNR; }
        }

        protected String bEZPNRneu;

        /// <summary>
        /// numeric identifier of case increasingly
        /// </summary>
        public String getBEZPNRneu()
        {
            if (this._whichField != Choice.bEZPNRneu) throw new XBException("field bEZPNRneu not set");
            return this.bEZPNRneu;
        }

        public bool isSetBEZPNRneu() { return (this._whichField == Choice.bEZPNRneu); }

        public void setBEZPNRneu(String value) { this.bEZPNRneu = value; this._whichField = Choice.bEZPNRneu; }

        /// <summary>
        /// Clears the choice to None even when BEZPNR is the current branch, with the same effect
        /// on encode.
        /// </summary>
        public void setBEZPNRneu()
        {
            this._whichField = Choice.None;
        }

        /// <summary>
        /// numeric identifier of case increasingly
        /// </summary>
        public String BEZPNRneu
        {
            get {
                if (this._whichField != Choice.bEZPNRneu) throw new XBException("field bEZPNRneu not set");
                return this.bEZPNRneu;
            }
            set { this.bEZPNRneu = value; this._whichField = Choice.bEZPNRneu; }
        }

        public Choice getWhichField() { return this._whichField; }
        /// <summary>
        /// Reads one element at the reader's current position. After the branch's text is read, the
        /// reader is moved to the next content element. Nothing is returned, so the caller reads
        /// its position from the reader.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try {
                String childLocalName = null;
                String childNS = null;
                childLocalName = reader.LocalName;
                childNS = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(particleInfo [0], childNS, childLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String text = reader.ReadString();
                        this.bEZPNR = FB__A.decode(text, xbContext);
                        this._whichField = Choice.bEZPNR;
                    }
                    XMLStreamHelper.moveToContentElement(reader);
                } else if (XBQualifiedName.namesMatch(particleInfo [1], childNS, childLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String text = reader.ReadString();
                        // FBZifferGenau3.decode checks the text against a digits pattern and then
                        // requires exactly three characters. For example, "042" is stored, while
                        // "42" throws XBLengthVioException.
                        this.bEZPNRneu = FBZifferGenau3.decode(text, xbContext);
                        this._whichField = Choice.bEZPNRneu;
                    }
                    XMLStreamHelper.moveToContentElement(reader);
                } else {
                    // An element that matches neither branch is an error; acceptsElem offers the
                    // same test without throwing.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(childNS, childLocalName));
                }
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes only the chosen branch, as a complete element with its own start and end tags.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._whichField == Choice.None)
                throw new XBException("no field set in choice group");
            switch (this._whichField)
            {
                case Choice.bEZPNR:
                    {
                        encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String text = FB__A.encode(this.bEZPNR, xbContext);
                        encoder.encodeChars(text);
                        encoder.encodeEndElement();
                    }
                    break;
                case Choice.bEZPNRneu:
                    {
                        encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The same three-character check as on decoding applies here, so a
                        // BEZPNRneu value set with another length fails with XBLengthVioException.
                        String text = FBZifferGenau3.encode(this.bEZPNRneu, xbContext);
                        encoder.encodeChars(text);
                        encoder.encodeEndElement();
                    }
                    break;
                // Only reachable with a _whichField value outside the named members, since None is
                // rejected above.
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }
}
