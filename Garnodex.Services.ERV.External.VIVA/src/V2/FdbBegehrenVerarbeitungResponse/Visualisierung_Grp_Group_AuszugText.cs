/*
 * Maps an XML group of repeated Zeile text elements onto a list of strings. decode reads
 * namespaces, notes whether the element is empty and offers ordinary attributes to decodeAttr
 * before decodeContent fills zeile from the children. encode writes namespaces, an optional
 * xsi:type, and then either xsi:nil or one Zeile element per entry. The zeile list is the only
 * shared state, and both directions require at least one line.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class Visualisierung_Grp_Group_AuszugText : XBComplexType {
        
        /// <summary>
        /// Schema type name that encode compares with the declared element type to decide whether
        /// xsi:type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_AuszugText");
        
        /// <summary>
        /// Entry 0 is the qualified name each child has to match in decodeContent's loop; any other
        /// name or namespace ends the loop.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Zeile")};
        
        /// <summary>
        /// Recorded by decode before the content is read; when true, decodeContent reads nothing
        /// and fails with an occurrences error.
        /// </summary>
        protected bool elementEmpty;

/// <summary>
/// The list is created empty on first call, which makes isSetZeile true even if no line is added.
/// </summary>
public IList<System.String> getZeile() {
            if (zeile == null) {
                zeile = new List<string>();
            }
            return zeile;
        }
        
        public bool isSetZeile() {
            return zeile != null;
        }
        
        /// <summary>
        /// Leaves the list unset, so encodeContent throws until getZeile or Zeile creates a list
        /// again.
        /// </summary>
        public void unsetZeile() {
            zeile = null;
        }

/// <summary>
/// Lines in document order; null means not set.
/// </summary>
protected IList<System.String> zeile;

/* property */
public IList<System.String> Zeile {
            // Lazily creates the list like getZeile; reading the property alone marks it as set.
            get {
                if (zeile == null) {
                    zeile = new List<string>();
                }
                return zeile;
            }

}

protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

/// <summary>
/// Example: &lt;Zeile&gt;x&lt;/Zeile&gt;&lt;Zeile&gt;y&lt;/Zeile&gt;&lt;Zeile&gt;z&lt;/Zeile&gt;
/// yields zeile = [x, y, z] with count 3, and false is returned once no child element follows. A
/// trailing non-Zeile child leaves start true. With decodeAllContent true, as decode passes it,
/// that child raises XBUnexpectedElementException. With false, true is returned so a caller can go
/// on from that child.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool start;
                if (this.elementEmpty) {
                    start = false;
                } else {
                    start = XMLStreamHelper.moveToContentElement(reader);
                }
                if (start) {
                    System.String name = null;
                    System.String ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int count = 0;
                    // Replaced on each decode, so lines never pile up across calls.
                    this.zeile = new List<string>();
                    if (start) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The Zeile element's text content becomes one entry.
                            System.String value = reader.ReadString();
                            this.zeile.Add(value);
                            count++;
                            start = XMLStreamHelper.moveToContentElement(reader);
                            if (!start) {
                                break;
                            }
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (count < 1 && !start) {
                        throw new XBOccurrencesException(count, "zeile");
                   }
                    // No Zeile came before a differently named child; the exception names that
                    // child.
                    if (count == 0 && start) {
                        throw new XBUnexpectedElementException(ns, name);
                    }
                    if (decodeAllContent && start) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // An empty element or one without child elements lacks the required first
                    // Zeile.
                    throw new XBOccurrencesException(0);
                }
                return start;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Null and empty lists are both refused, each reported with count 0.
            if (this.zeile == null || this.zeile.Count < 1) {
                throw new XBOccurrencesException(this.zeile == null ? 0 : this.zeile.Count);
            }
            if (this.zeile != null) {
                foreach (System.String item in this.zeile) {
                    // One Zeile element per entry, in list order, under the namespace and prefix
                    // of _FdbBegehrenVerarbeitungResponse.
                    encoder.encodeStartElement("Zeile", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                    System.String val = item;
                    encoder.encodeChars(val);
                    encoder.encodeEndElement();
                }
            }
        }

public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Captured before the attribute loop moves the reader onto the element's attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // XML Schema instance and xmlns attributes are skipped. Others reach decodeAttr,
                // which accepts none in this class, so they are ignored.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty; zeile is not touched and keeps its previous value.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Example: a declared type of null or XSD_TYPE writes no xsi:type; a different
            // declared type adds xsi:type naming this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the content, and encodeContent is bypassed, so an empty
            // zeile is not checked here.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
