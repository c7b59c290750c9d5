/*
 * Maps a group to a string list plus a Container_ELEM, and back, using the XBinder runtime. The
 * group holds one or more Zeile text lines followed by an optional container element from the
 * FdbTypen namespace. decode handles namespaces, the empty-element flag and attributes.
 * decodeContent then reads the Zeile run and, if the next child matches, delegates that child to
 * Container_ELEM.decode. encode may add xsi:type or xsi:nil, and encodeContent then writes the
 * lines before the container. Lines are required in both directions; the container is not.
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

        public class Visualisierung_Grp_Group_KumulierterAntrag : com.objsys.xbinder.runtime.XBComplexType {
            /// <summary>
            /// encode writes this as xsi:type when a different, non-null declared type is passed.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_KumulierterAntrag");

            /// <summary>
            /// Entry 0 names the Zeile lines in the response namespace; entry 1 names the container
            /// in the FdbTypen namespace.
            /// </summary>
            protected static object [] particleInfo = new object []{
              new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse","Zeile"),
              new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","container")};

            /// <summary>
            /// Set by decode; when true, decodeContent throws an occurrence error with count 0.
            /// </summary>
            protected bool elementEmpty;
            protected System.Collections.Generic.IList<string> zeile;
            /// <summary>
            /// Null means absent; encodeContent then writes only the lines.
            /// </summary>
            protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM container;

            /// <summary>
            /// Reading Zeile creates the list, so isSetZeile becomes true even with no lines;
            /// encoding such an instance throws with count 0.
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
            /// <summary>
            /// Unlike getZeile, this does not create a value: reading Container while it is unset
            /// throws XBException, so check isSetContainer first.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM getContainer() {
                if ((container == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field container not set");
                }
                return container;
            }

            public bool isSetContainer() => container != null;
            /// <summary>
            /// Passing null clears the container, leaving isSetContainer false.
            /// </summary>
            public void setContainer(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM value) {
                container = value;
            }
            public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.Container_ELEM Container {
                get => getContainer();
                set => setContainer(value);
            }
            protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
            }

            /// <summary>
            /// Returns false for every attribute, and decode discards the result, so undeclared
            /// attributes are skipped.
            /// </summary>
            protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
                return false;
            }

            protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            }

            /// <summary>
            /// Trace: children Zeile a, Zeile b, container, then the end tag give zeile = [a, b],
            /// ctZeile 2, container set and a false result.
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
                        // Earlier lines are discarded here, while container is only assigned when
                        // a container child is found.
                        zeile = new System.Collections.Generic.List<string>();
                        if (moreContent == true) {
                            // The run ends at the first child that is not Zeile, which stays
                            // unread for the container check.
                            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nameSpace, localName)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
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

                        // A container or any other child before the first line is rejected here,
                        // so the container cannot appear without lines.
                        if (((ctZeile == 0) && (moreContent == true))) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nameSpace, localName);
                        }

                        // Only one container is read; a second one left over fails the
                        // trailing-content check below.
                        if (((moreContent == true) && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), nameSpace, localName))) {
                            container = new Container_ELEM();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Decoded as not nilled, with no default value.
                            container.decode(reader, xbContext, false, false);
                            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        }
                        // decode passes true, so any element after the lines and the optional
                        // container is an error.
                        if ((decodeAllContent && moreContent) == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
                                                    reader.LocalName);
                        }
                    }
                    else {
                        // An empty element or one with no child element has zero lines, below the
                        // minimum of one.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    }
                    return moreContent;

                }
                catch (System.Xml.XmlException e) {
                    // XmlException is rethrown as XBException and kept as the inner exception.
                    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
                }
            }

            protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                        XBContext xbContext) {

                // Null and empty lists both fail with count 0, even when a container is set.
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
                // Written only when set, and always after all Zeile elements, in the same order
                // decodeContent reads them.
                if ((container != null)) {
                    encoder.encodeStartElement("container", Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI,
                                         Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
                    container.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }


            public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
                bool isNilled, bool hasDefault) {
                decodeNamespaces(reader);
                // Recorded before the attribute loop moves the reader off the start tag.
                elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
                for (bool moreAttrs = reader.MoveToFirstAttribute();
                       moreAttrs == true; moreAttrs = reader.MoveToNextAttribute()) {
                    string attrText = reader.Value;
                    string attrNs = reader.NamespaceURI;
                    string attrName = reader.LocalName;
                    string attrPrefix = reader.Prefix;
                    // xsi and xmlns attributes are filtered out; nilness comes in through
                    // isNilled.
                    if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                          attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                    }
                }

                validateAttrs(null);
                // A nilled element must be empty; zeile and container keep their prior values.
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
                // Nil output skips encodeContent, so the one-line check does not run and the
                // container is not written.
                if ((ignoreContent) == true) {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    return;
                }

                encodeContent(encoder, xbContext);
            }
        }
    }
}
