/*
 * Holds one to three text lines and maps them to and from a run of Zeile child elements. decode
 * records namespaces, the empty-element flag and attributes, then decodeContent fills zeile and
 * _length_zeile from the reader. encode writes an optional xsi:type or xsi:nil, then encodeContent
 * emits one Zeile per stored line. Both directions enforce the same limits: one to three lines,
 * each 1 to 38 characters. The backing array can have more slots than lines, so every reader of
 * zeile is bounded by _length_zeile, and the accessors copy arrays in and out.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {
    public class AdresseTyp_Bezeichnung : com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "AdresseTyp_Bezeichnung");
        /// <summary>
        /// Qualified name of the only permitted child, compared against every element the reader
        /// stops on during decoding.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Zeile")};
        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// does not look for children and fails because at least one line is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Only the first _length_zeile entries are lines; decoding always allocates three slots,
        /// so a two-line value leaves the third unused. Null means never set, which the getters
        /// report with XBException.
        /// </summary>
        protected System.String[] zeile;
        protected int _length_zeile;
        
        /// <summary>
        /// Copies only the counted lines, so a decoded two-line value yields a two-element array,
        /// and edits to the result do not reach this object.
        /// </summary>
        public System.String[] getZeile() {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            System.String[] copyOfArray = new System.String[_length_zeile];
            System.Array.Copy(zeile, 0, copyOfArray, 0, _length_zeile);
            return copyOfArray;
        }
        
        /// <summary>
        /// The index is checked against _length_zeile, not the array size, so index 2 of a two-line
        /// value throws XBArrayException even though the slot exists.
        /// </summary>
        public System.String getZeile(int index) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            if (index >= _length_zeile) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return zeile[index];
        }
        
        public int getZeileLength() {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            return (_length_zeile);
        }
        
        public bool isSetZeile() {
            return (zeile != null);
        }
        
        /// <summary>
        /// Copies the caller's array so later edits to it do not change this object. The count
        /// becomes the array length without checking the 1-to-3 or 38-character limits, which only
        /// encodeContent enforces.
        /// </summary>
        public void setZeile(System.String[] value) {
            this.zeile = new System.String[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }
        
        public void setZeile(int index, System.String value) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            if (index >= _length_zeile) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            this.zeile[index] = value;
        }
        
        /// <summary>
        /// Allocates length empty slots and counts them all as lines, so each slot must be filled
        /// through setZeile(index, value) before encoding, because encodeContent reads the Length
        /// of every entry.
        /// </summary>
        public void setZeile(int length) {
            _length_zeile = length;
            this.zeile = new System.String[length];
        }

        /// <summary>
        /// Property form of getZeile() and setZeile(string[]), with the same copying and the same
        /// exception when unset.
        /// </summary>
        public System.String[] Zeile {
            get {
                if (zeile == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
                }
                System.String[] copyOfArray = new System.String[_length_zeile];
                System.Array.Copy(zeile, 0, copyOfArray, 0, _length_zeile);
                return copyOfArray;
            }
            set {
                this.zeile = new System.String[value.Length];
                value.CopyTo(zeile, 0);
                _length_zeile = value.Length;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returning false marks the attribute as not consumed; decode ignores the result, so any
        /// attribute outside the skipped namespaces is dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return (false);
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Returns whether the reader is still on an element after the lines, which decode, passing
        /// decodeAllContent as true, turns into an error.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool isElementContent;
                if (this.elementEmpty) {
                    isElementContent = false;
                }
                else {
                    isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElementContent) {
                    System.String LocalName = null;
                    System.String NS_URI = null;
                    LocalName = reader.LocalName;
                    NS_URI = reader.NamespaceURI;
                    // Resetting the count and allocating the three-slot maximum means a decode
                    // replaces any earlier value instead of appending to it.
                    _length_zeile = 0;
                    zeile = new System.String[3];
                    if (isElementContent) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), NS_URI, LocalName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            System.String _tempText = reader.ReadString();
                            zeile[_length_zeile] = _tempText;
                            // An empty <Zeile/> reads as length 0 and is rejected here, the same
                            // as a 39-character line.
                            if (zeile[_length_zeile].Length < 1 || zeile[_length_zeile].Length > 38)  {
                                throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[_length_zeile].Length);
                            }
                            _length_zeile++;
                            isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Stopping at three keeps the loop inside the three-slot array; given
                            // four Zeile elements, the reader is left on the fourth, and the check
                            // below rejects it.
                            if (!isElementContent || (_length_zeile >= 3))  {
                                break;
                            }
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    // When the first child is not a Zeile, nothing is stored while the reader
                    // still sits on that element, so the second branch reports it by name.
                    if (_length_zeile < 1 && !isElementContent) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_zeile, "zeile");
                    }
                    else if (_length_zeile == 0 && isElementContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                    }
                    if (decodeAllContent && isElementContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);                    
                }
                return isElementContent;
            }
            catch (XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // The occurrence rule is checked before any output is written: an empty array reports
            // 0, and four lines report 4.
            if (zeile == null || _length_zeile < 1 || _length_zeile > 3) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((zeile == null) ? 0 : _length_zeile);
            }
            if (zeile != null) {
                for (int i = 0; i < _length_zeile; i++) {
                    encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    // Applies the same 1-to-38 limit as decoding, so any value this method writes
                    // also decodes.
                    if (zeile[i].Length < 1 || zeile[i].Length > 38)  {
                        throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[i].Length);
                    }
                    System.String _encStr = zeile[i];
                    encoder.encodeChars(_encStr);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Namespaces and the empty-element flag are read before the attribute loop moves the
        /// reader onto attributes; decodeContent relies on elementEmpty being set here. When
        /// isNilled, the element must be empty, and zeile keeps its previous value.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                System.String _text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, _text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE. With
        /// ignoreContent, xsi:nil="true" is written instead of children, so the 1-to-3 occurrence
        /// check in encodeContent does not apply.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
        
    }
}
