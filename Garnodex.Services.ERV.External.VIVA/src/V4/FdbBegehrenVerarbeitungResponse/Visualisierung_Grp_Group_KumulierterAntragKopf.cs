/*
 * Converts one XML element whose content is a run of at least one Zeile text element to and from a
 * list of strings, using the xbinder runtime. On input, decode handles the namespaces and
 * attributes and leaves the children to decodeContent, which rebuilds the list. On output, encode
 * writes the namespace, type and nil markers and leaves the list to encodeContent. The zeile list
 * is the one piece of state both directions share: decoding replaces it, encoding reads it, and
 * each rejects a list with no entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
    namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
        public class Visualisierung_Grp_Group_KumulierterAntragKopf : com.objsys.xbinder.runtime.XBComplexType
        {

            /// <summary>
            /// Schema type name; encode emits it as xsi:type only when a declared type is passed
            /// and differs from it.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_KumulierterAntragKopf");
            /// <summary>
            /// Expected child element name; entry 0 is compared with each child's namespace and
            /// local name.
            /// </summary>
            protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Zeile")};



            /// <summary>
            /// Filled in by decode so decodeContent can reject an empty element without moving the
            /// reader.
            /// </summary>
            protected bool elementEmpty;

            /// <summary>
            /// Lines in document order; null means unset, and encodeContent rejects it the same way
            /// as an empty list.
            /// </summary>
            protected IList<string> zeile;

            /// <summary>
            /// Creates an empty list on first access, after which isSetZeile is true while encoding
            /// still throws until a line is added.
            /// </summary>
            public IList<string> getZeile()
            {
                if (this.zeile == null)
                {
                    this.zeile = new List<string>();
                }
                return this.zeile;
            }

            public bool isSetZeile()
            {
                return this.zeile != null;
            }

            /// <summary>
            /// Discards the list; a later getZeile or Zeile read begins with a new empty one.
            /// </summary>
            public void unsetZeile()
            {
                this.zeile = null;
            }

            public IList<string> Zeile
            {
                get
                {
                    if (this.zeile == null)
                    {
                        this.zeile = new List<string>();
                    }
                    return this.zeile;
                }

            }



            /// <summary>
            /// With no attributes declared, there is nothing to validate, and decodeAttr returns
            /// false for every attribute passed in.
            /// </summary>
            protected virtual void validateAttrs(bool[] _attrPresenceFlags)
            {
            }

            protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                return false;
            }




            protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
            }



            /// <summary>
            /// Returns whether a content element remains; decode passes decodeAllContent true, so a
            /// remaining child throws and the call can only return false. Example: four Zeile
            /// children give a list of four strings, no further element follows, and the loop
            /// breaks with foundContentElement false.
            /// </summary>
            protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
            {
                try
                {
                    bool foundContentElement;

                    if (this.elementEmpty)
                    {
                        foundContentElement = false;
                    }
                    else
                    {
                        foundContentElement = XMLStreamHelper.moveToContentElement(reader);
                    }

                    if (foundContentElement)
                    {

                        string localName = null;
                        string namespaceURI = null;
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;

                        int occursCounterZeile = 0;


                        // A fresh list on every decode, so previous lines are replaced rather than
                        // added to.
                        this.zeile = new List<string>();

                        if (foundContentElement)
                        {
                            // Loops while the current child is Zeile; a child with another name
                            // ends it with foundContentElement still true.
                            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], namespaceURI, localName))
                            {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                // ReadString collects the text content of the current Zeile
                                // element.
                                string zeile = reader.ReadString();
                                this.zeile.Add(zeile);
                                occursCounterZeile++;
                                foundContentElement = XMLStreamHelper.moveToContentElement(reader);
                                if (!foundContentElement)
                                {
                                    break;
                                }
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                        }
                        if (occursCounterZeile < 1 && !foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(occursCounterZeile, "zeile");
                        }
                        // A first child that is not Zeile leaves the counter at zero and is
                        // reported by its own name.
                        if (occursCounterZeile == 0 && foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }




                        // Children after the last Zeile are unexpected when the whole content has
                        // to be consumed.
                        if (decodeAllContent && foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                    else
                    {
                        // An empty element, or one with no child element, is reported as zero
                        // occurrences, since at least one Zeile is required.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    }

                    return foundContentElement;

                }
                catch (System.Xml.XmlException ex)
                {
                    // XML reader errors are rethrown as XBException, with the original as inner
                    // exception.
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }




            /// <summary>
            /// Writes one Zeile element per string in list order, matching what decodeContent reads
            /// back.
            /// </summary>
            protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {



                // Content without lines is refused; the exception carries the current count, 0
                // when null or empty.
                if (zeile == null || zeile.Count < 1)
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(zeile == null ? 0 : zeile.Count);
                }
                if (zeile != null)
                {
                    foreach (string zeile2 in zeile)
                    {
                        encoder.encodeStartElement("Zeile", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                        string o = zeile2;
                        encoder.encodeChars(o);
                        encoder.encodeEndElement();
                    }
                }


            }

            /// <summary>
            /// Reads the element under the reader: namespaces, then attributes, then either a nil
            /// check or the child content.
            /// </summary>
            public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
            {
                this.decodeNamespaces(reader);
                // Taken while the reader is still on the element node, before the attribute loop
                // moves it onto the attributes.
                this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
                for (bool nextAttrExists = reader.MoveToFirstAttribute(); nextAttrExists; nextAttrExists = reader.MoveToNextAttribute())
                {
                    string text = reader.Value;
                    string nameSpaceURI = reader.NamespaceURI;
                    string name = reader.LocalName;
                    string prefix = reader.Prefix;
                    // Attributes in the XML Schema instance and xmlns namespaces, like xsi:nil and
                    // namespace declarations, are skipped; the others go to decodeAttr.
                    if ((nameSpaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (nameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    {
                        this.decodeAttr(name, nameSpaceURI, prefix, text, null, xbContext);
                    }
                }
                this.validateAttrs(null);
                // A nilled element must have no content, and zeile keeps what it held before.
                if (isNilled)
                {
                    XMLStreamHelper.assertEmptyElement(reader);
                }
                else
                {
                    this.decodeContent(reader, xbContext, true);
                }
            }
            /// <summary>
            /// ignoreContent writes xsi:nil="true" in place of the content, the only path where an
            /// empty or unset list is not rejected.
            /// </summary>
            public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                this.encodeNamespaces(encoder);
                // xsi:type is omitted when no declared type is passed or when it equals XSD_TYPE.
                if (null != elemDeclType && !XSD_TYPE.equals(elemDeclType))
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
                this.encodeAttrs(encoder, xbContext);
                if (ignoreContent)
                {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                }
                else
                {
                    this.encodeContent(encoder, xbContext);
                }
            }

        }
    }
