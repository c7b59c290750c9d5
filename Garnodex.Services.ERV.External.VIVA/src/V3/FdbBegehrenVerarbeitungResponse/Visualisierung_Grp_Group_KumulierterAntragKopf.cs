/*
 * Reads and writes, through the XBinder runtime, a group of one or more Zeile text lines in the
 * response namespace, held as a list of strings. decode processes namespaces, stores whether the
 * element is empty and steps through the attributes before calling decodeContent. decodeContent
 * refills zeile from the adjacent Zeile children. encode emits namespaces and possibly xsi:type or
 * xsi:nil, then encodeContent writes each entry as a Zeile element. A group with no lines is
 * rejected on both paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3
{
    using FdbTypen;

    namespace FdbBegehrenVerarbeitungResponse
    {
        using System;
        using System.Collections.Generic;
        using System.Xml;
        using com.objsys.xbinder.runtime;

        public class Visualisierung_Grp_Group_KumulierterAntragKopf : com.objsys.xbinder.runtime.XBComplexType {
            /// <summary>
            /// When encode receives a non-null declared type other than this one, it writes this
            /// name as xsi:type.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_KumulierterAntragKopf");

            /// <summary>
            /// Qualified name, namespace and local part, that marks a child as a Zeile line.
            /// </summary>
            protected static object [] particleInfo = new object []{
              new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse","Zeile")};

            /// <summary>
            /// Filled in by decode; true leads decodeContent straight to an occurrence error with
            /// count 0.
            /// </summary>
            protected bool elementEmpty;
            protected System.Collections.Generic.IList<string> zeile;

            /// <summary>
            /// Allocates on demand, so reading Zeile alone makes isSetZeile true; an instance with
            /// no lines added still throws on encode with count 0.
            /// </summary>
            public System.Collections.Generic.IList<string> getZeile() {
                if ((zeile == null)) {
                    zeile = new System.Collections.Generic.List<string>();
                }
                return zeile;
            }
            public bool isSetZeile() => zeile != null;
            public void unsetZeile() {
                zeile = null;
            }
            public System.Collections.Generic.IList<string> Zeile => getZeile();
            protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
            }

            /// <summary>
            /// Always false, and decode ignores the result, so unexpected attributes do not cause
            /// an error.
            /// </summary>
            protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
                return false;
            }

            protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            }

            /// <summary>
            /// Returns whether any content remains after the group. Trace: three Zeile children
            /// then the end tag give three entries, ctZeile 3 and false.
            /// </summary>
            protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
                try {
                    bool moreContent;
                    if ((elementEmpty == true)) {
                        moreContent = false;
                    }
                    else {
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    if (moreContent == true) {
                        string localName = null;
                        string nameSpace = null;
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;

                        int ctZeile = 0;
                        // Earlier contents of zeile are dropped at this point, whatever happens
                        // next.
                        zeile = new System.Collections.Generic.List<string>();
                        if (moreContent == true) {
                            // Reads Zeile children while they continue; the first other child ends
                            // the loop unread.
                            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nameSpace, localName)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                // An element without text contributes an empty string.
                                string vZeile = reader.ReadString();
                                this.zeile.Add(vZeile);
                                ctZeile++;
                                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                if ((moreContent == false)) {
                                    break;
                                }
                                localName = reader.LocalName;
                                nameSpace = reader.NamespaceURI;
                            }
                        }
                        if ((ctZeile < 1) && ((moreContent == false))) {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(ctZeile, "zeile");
                        }

                        // There are children, but the first is not a Zeile, so its name is
                        // reported.
                        if (((ctZeile == 0) && (moreContent == true))) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nameSpace, localName);
                        }

                        // Always true when called from decode, so elements after the lines are
                        // rejected.
                        if ((decodeAllContent && moreContent) == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
                                                    reader.LocalName);
                        }
                    }
                    else {
                        // No children at all, or an empty element: the minimum of one line is not
                        // met.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    }
                    return moreContent;

                }
                catch (System.Xml.XmlException e) {
                    // The reader's XmlException is wrapped in an XBException that keeps it as the
                    // inner exception.
                    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
                }
            }

            protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                        XBContext xbContext) {

                // Fails before writing anything when zeile is null or empty, reporting count 0.
                if ((((zeile == null) || (zeile.Count < 1)))) {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(((zeile == null) ? 0 : zeile.Count));
                }
                if ((zeile != null)) {
                    foreach (var tempZeile in zeile) {
                        encoder.encodeStartElement("Zeile", Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse._FdbBegehrenVerarbeitungResponse.NS_URI,
                                             Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse._FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                        var temp = tempZeile;
                        encoder.encodeChars(temp);
                        encoder.encodeEndElement();
                    }
                }
            }


            public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
                bool isNilled, bool hasDefault) {
                decodeNamespaces(reader);
                // Taken while the reader is still on the start tag; the loop below moves it onto
                // attributes.
                elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
                for (bool moreAttrs = reader.MoveToFirstAttribute();
                       moreAttrs == true; moreAttrs = reader.MoveToNextAttribute()) {
                    string attrText = reader.Value;
                    string attrNs = reader.NamespaceURI;
                    string attrName = reader.LocalName;
                    string attrPrefix = reader.Prefix;
                    // Leaves out xsi attributes and xmlns declarations; nil status is given by
                    // isNilled.
                    if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                          attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                    }
                }

                validateAttrs(null);
                // Nilled input must be an empty element; zeile is not changed.
                if ((isNilled == true)) {
                    XMLStreamHelper.assertEmptyElement(reader);
                    return;
                }

                decodeContent(reader, xbContext, true);
            }

            public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext,
                com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {

                encodeNamespaces(encoder);

                if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }

                encodeAttrs(encoder, xbContext);
                // Emits xsi:nil="true" and returns before encodeContent, so no line check happens.
                if ((ignoreContent) == true) {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    return;
                }

                encodeContent(encoder, xbContext);
            }
        }
    }
}
