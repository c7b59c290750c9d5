/*
 * Converts one XML element holding at least one Zeile text element, optionally followed by a
 * container element, to and from a string list plus a Container_ELEM object, using the xbinder
 * runtime. decode reads the namespaces and attributes, then decodeContent reads the Zeile run and,
 * if the next child is a container, delegates that child to Container_ELEM.decode. encode writes
 * the namespace, type and nil markers, then encodeContent writes the lines and, when one is set,
 * the container. The fields zeile and container are the shared state: decoding replaces both,
 * encoding reads both, and the lines must come before the container.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
    namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
        public class Visualisierung_Grp_Group_KumulierterAntrag : com.objsys.xbinder.runtime.XBComplexType
        {

            /// <summary>
            /// Schema type name; written as xsi:type only when the caller's declared type is given
            /// and differs from it.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_KumulierterAntrag");
            /// <summary>
            /// Entry 0 is the Zeile element in the response namespace, entry 1 the container
            /// element in the FdbTypen namespace; decodeContent matches children against them in
            /// that order.
            /// </summary>
            protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Zeile"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container")};



            /// <summary>
            /// Set by decode so decodeContent can reject an empty element without trying to move to
            /// a child.
            /// </summary>
            protected bool elementEmpty;

            /// <summary>
            /// Lines in document order; null means unset, and encodeContent rejects it like an
            /// empty list.
            /// </summary>
            protected IList<string> zeile;

            /// <summary>
            /// Lazily creates an empty list, after which isSetZeile is true although encoding still
            /// throws until a line is added.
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
            /// Clears the list; the next getZeile or Zeile read starts a new empty one.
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
            /// Optional child; null means absent, in which case encodeContent writes no container
            /// element.
            /// </summary>
            protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM container;

            /// <summary>
            /// Unlike the Zeile accessors, nothing is created here: an unset container throws
            /// XBException, so callers check isSetContainer first. Casting to object makes the null
            /// test a plain reference comparison, whatever operators the type defines.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM getContainer()
            {
                if ((object)this.container == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field container not set");
                }
                return this.container;
            }

            public bool isSetContainer()
            {
                return (object)this.container != null;
            }

            /// <summary>
            /// Passing null marks the container as absent again.
            /// </summary>
            public void setContainer(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM value)
            {
                this.container = value;
            }

            /// <summary>
            /// Same rule as getContainer and setContainer: reading an unset value throws, assigning
            /// null clears it.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM Container
            {
                get
                {
                    if ((object)this.container == null)
                    {
                        throw new com.objsys.xbinder.runtime.XBException("field container not set");
                    }
                    return this.container;
                }
                set
                {
                    this.container = value;
                }
            }


            /// <summary>
            /// No attributes are declared, so nothing is validated, and decodeAttr ignores every
            /// attribute by returning false.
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
            /// Returns whether a content element remains after parsing; decode passes
            /// decodeAllContent true, so a remaining child throws and the call only returns false.
            /// Example: two Zeile children and one container give a list of two strings and a
            /// decoded container, after which no further element is found.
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


                        // Each decode starts a new list, replacing earlier lines rather than
                        // appending to them.
                        this.zeile = new List<string>();

                        if (foundContentElement)
                        {
                            // Continues while the current child is Zeile; the first other child,
                            // possibly the container, stops the loop with foundContentElement
                            // still true.
                            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], namespaceURI, localName))
                            {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                // ReadString gathers the text content of the current Zeile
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
                        // A first child that is not Zeile, including a container with no lines
                        // before it, leaves the counter at zero and is reported by its name.
                        if (occursCounterZeile == 0 && foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }


                        // The container is taken only right after the Zeile run; if the next child
                        // is something else, container is not assigned and the check below reports
                        // that child.
                        if (foundContentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], namespaceURI, localName))
                        {
                            this.container = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child is decoded as not nilled and without a default value.
                            this.container.decode(reader, xbContext, false, false);
                            // Moves past the container so the check below can see whether any
                            // child is left over.
                            foundContentElement = XMLStreamHelper.moveToContentElement(reader);
                        }


                        // Anything after the lines and the optional container is unexpected when
                        // the whole content must be consumed.
                        if (decodeAllContent && foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                    else
                    {
                        // An empty element, or one without child elements, counts as zero
                        // occurrences, while at least one Zeile is required.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    }

                    return foundContentElement;

                }
                catch (System.Xml.XmlException ex)
                {
                    // XML reader failures are rethrown as XBException with the original kept as
                    // inner exception.
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }




            /// <summary>
            /// Writes the lines first and the container after them, the same order decodeContent
            /// expects when reading back.
            /// </summary>
            protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {



                // Content without lines is refused even when a container is set; the exception
                // holds the current count, 0 for null or empty.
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


                // The container is written only when set, so an unset container produces no
                // element at all.
                if (null != (object)this.container)
                {
                            // The wrapping element is written here in the FdbTypen namespace, and
                            // the container's own encode fills it, receiving no declared type and
                            // not nilled.
                            encoder.encodeStartElement("container", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                            this.container.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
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
                    // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:nil
                    // and namespace declarations, are skipped; the rest go to decodeAttr.
                    if ((nameSpaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (nameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    {
                        this.decodeAttr(name, nameSpaceURI, prefix, text, null, xbContext);
                    }
                }
                this.validateAttrs(null);
                // A nilled element must be empty; zeile and container keep their previous values.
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
            /// With ignoreContent, xsi:nil="true" replaces all content, so neither the line count
            /// nor the container is checked or written.
            /// </summary>
            public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                this.encodeNamespaces(encoder);
                // No xsi:type is written when no declared type is passed or when it equals
                // XSD_TYPE.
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
