/*
 * Converts one XML element whose content is a sequence of at least one Zeile text element to and
 * from a list of strings, using the xbinder runtime. Decoding goes through decode, which reads the
 * namespaces and attributes and then hands the children to decodeContent. Encoding goes through
 * encode, which writes the namespace, type and nil markers and then hands the list to
 * encodeContent. The zeile list is the state both paths share: decoding replaces it, encoding
 * reads it, and both reject a list with no entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
    namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
        public class Visualisierung_Grp_Group_AuszugKopf : com.objsys.xbinder.runtime.XBComplexType
        {

            /// <summary>
            /// Schema type name; encode writes it as xsi:type only when the caller's declared type
            /// is given and differs from it.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_AuszugKopf");
            /// <summary>
            /// Expected child element name; decodeContent compares each child's namespace and local
            /// name against entry 0.
            /// </summary>
            protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Zeile")};



            /// <summary>
            /// Set by decode before the content is read, so decodeContent can report an empty
            /// element at once instead of moving the reader.
            /// </summary>
            protected bool elementEmpty;

            /// <summary>
            /// Lines in document order; null means unset, which encodeContent rejects the same way
            /// it rejects an empty list.
            /// </summary>
            protected IList<string> zeile;

            /// <summary>
            /// Creates an empty list on first access, so after this call isSetZeile returns true
            /// even though encoding still fails until a line is added.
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
            /// Drops the list; a later getZeile or Zeile read starts a fresh empty one.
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
            /// No attributes are declared for this type, so there is nothing to validate, and
            /// decodeAttr ignores every attribute by returning false.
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
            /// Returns whether a content element is left after parsing; decode passes
            /// decodeAllContent true, so any leftover child throws and the call can only return
            /// false. Example: three Zeile children give a list of three strings, no further
            /// element is found, and the loop breaks with foundContentElement false.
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


                        // Decoding always starts from a new list, so lines already held by this
                        // object are replaced, not appended to.
                        this.zeile = new List<string>();

                        if (foundContentElement)
                        {
                            // Runs while the current child is Zeile; the first child with another
                            // name ends the loop with foundContentElement still true.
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




                        // Any child after the last Zeile is unexpected when the whole content must
                        // be consumed.
                        if (decodeAllContent && foundContentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                    else
                    {
                        // An empty element, or one with no child element, counts as zero
                        // occurrences, while at least one Zeile is required.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    }

                    return foundContentElement;

                }
                catch (System.Xml.XmlException ex)
                {
                    // Reader errors are rethrown as the runtime's XBException, keeping the
                    // original as inner exception.
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }




            /// <summary>
            /// Writes each string as its own Zeile element in list order, which is the form
            /// decodeContent reads back.
            /// </summary>
            protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {



                // Refuses to write content with no lines; the exception carries the current count,
                // 0 for both null and empty.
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
            /// Reads the element the reader is positioned on: namespaces, then attributes, then
            /// either a nil check or the child content.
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
                // A nilled element must have no content, and zeile keeps whatever it held before.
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
            /// With ignoreContent, xsi:nil="true" is written and encodeContent is skipped, so only
            /// in that case is an empty or unset list accepted.
            /// </summary>
            public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                this.encodeNamespaces(encoder);
                // No xsi:type is written when no declared type is given or when it equals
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
