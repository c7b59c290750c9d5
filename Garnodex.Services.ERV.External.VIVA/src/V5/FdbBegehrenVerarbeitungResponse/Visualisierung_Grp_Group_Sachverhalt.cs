/*
 * Converts between an XML element and an object holding a string list and a Container_ELEM field.
 * The element holds one or more Zeile text children, optionally followed by one container element
 * from the FBTypen namespace. decode processes the start tag and then calls decodeContent, which
 * fills the list and, if the next child matches, lets a new Container_ELEM decode itself. encode
 * writes the tag-level data and calls encodeContent, which writes the lines and then the container
 * if it is set. elementEmpty links decode to decodeContent. The line list must not be empty in
 * either direction, while the container is optional.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenVerarbeitungResponse
{
	public class Visualisierung_Grp_Group_Sachverhalt : XBComplexType
	{
		public Visualisierung_Grp_Group_Sachverhalt()
		{
		}

		protected bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_Sachverhalt");

		/// <summary>
		/// Null means unset. getZeile and Zeile create an empty list on first read, making
		/// isSetZeile true; unsetZeile restores null.
		/// </summary>
		protected IList<string> zeile;

		public IList<string> getZeile() {
	    	if (zeile == null) {
	    		zeile = new List<string>();
	    	}
	    	return this.zeile;
	    }

	    public bool isSetZeile() {
	    	return this.zeile != null;
	    }

		public void unsetZeile() {
			this.zeile = null;
		}

		// Synonym for getZeile()
		public IList<string> Zeile {
		    get {
		    	if (zeile == null) {
		    		zeile = new List<string>();
		    	}
		        return this.zeile;
		    }
		}

	    /// <summary>
	    /// Optional, with null meaning absent. getContainer and the Container getter throw
	    /// XBException instead of returning null, so callers check isSetContainer first.
	    /// </summary>
	    protected Container_ELEM container;

		public Container_ELEM getContainer() {
			if (this.container == null) {
		        throw new XBException("field container not set");
		    }
		    return this.container;
		}

		public bool isSetContainer() {
			return this.container != null;
		}

		public void setContainer(Container_ELEM value) {
		    this.container = value;
		}

		// Synonym for get/setContainer()
		public Container_ELEM Container {
		    get {
		        if (this.container == null) {
		            throw new XBException("field container not set");
		        }
		        return this.container;
		    }
		    set {
		    	this.container = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(System.String name, System.String ns,
		                                  System.String prefix, System.String text,
		                                  bool[] _attrPresenceFlags, XBContext xbContext) {
		    return false; // attribute not handled
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Index 0 is matched in the Zeile loop. Index 1 is checked only once that loop has ended,
		/// which mirrors the order encodeContent writes them.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse", "Zeile" ),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "container" )
		};
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
		                                     bool decodeAllContent) {
		    try {
		    	bool hasNext;
		    	if (elementEmpty) {
		    		hasNext = false;
		    	} else {
		        	hasNext = XMLStreamHelper.moveToContentElement(reader);
		        }
		        String el = null;
		        String ns = null;
		        if (hasNext) {
		            el = reader.LocalName;
		            ns = reader.NamespaceURI;
		        } else {
		            // An empty tag, or content without any child element, fails with zero
		            // occurrences because at least one Zeile is required.
		            throw new XBOccurrencesException(0);
		        }

		        int occurrences;

		        // decode zeile
		        occurrences = 0;

		        // Fresh list per decode, so older lines are not kept.
		        zeile = new List<string>();
		        if (hasNext) {
		            // Example: two Zeile children and then a container give occurrences 2. The
		            // loop stops at the container because its name does not match index 0.
		            while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, el)) {
		                xbContext.decodeSchemaLocationAttrs(reader);

		               	string zeile_item = reader.ReadString();
		               	zeile.Add(zeile_item);
		        		occurrences++;

		                hasNext = XMLStreamHelper.moveToContentElement(reader);
		                if (!hasNext) {
		                    break;
		                }
		                el = reader.LocalName;
		                ns = reader.NamespaceURI;
		            }
		        }
		        if ((occurrences < 1) && !hasNext) {
		            throw new XBOccurrencesException(occurrences, "zeile");
		        }
		        // The first child is not a Zeile, and that includes a container with no Zeile
		        // before it.
		        if ((occurrences == 0) && hasNext) {
		            throw new XBUnexpectedElementException(ns, el);
		        }
		    	// decode container
		    	if(hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, el)) {
			    	// The container decodes its own content. hasNext is then recomputed so that
			    	// the surplus check below sees whatever follows.
			    	container = new Container_ELEM();
			        xbContext.decodeSchemaLocationAttrs(reader);
			    	container.decode(reader, xbContext, false, false);
					hasNext = XMLStreamHelper.moveToContentElement(reader);
			    }
		        // A second container, or a Zeile after the container, is still current here and
		        // makes decode fail.
		        if (decodeAllContent && hasNext) {
		            throw new XBUnexpectedElementException(reader.NamespaceURI,
		                                                        reader.LocalName);
		        }
		        return hasNext;
		    } catch (XmlException ex) {
		        throw new XBException(ex.ToString(), ex);
		    }
		}

		/// <summary>
		/// Lines are checked and written first, then the container, so the output order matches
		/// what decodeContent expects. A null or empty list throws before anything is written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

		    // encode zeile
		    if ((zeile == null) || (zeile.Count < 1)) {
		        throw new XBOccurrencesException((zeile == null) ? 0 : zeile.Count);
		    }
		    if (zeile != null) {
		        foreach (string zeile_item in zeile) {
		        	encoder.encodeStartElement("Zeile", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
		        	string xbtmp_itm = zeile_item;
		        	encoder.encodeChars(xbtmp_itm);
		        	encoder.encodeEndElement();
		        }
		    }
			// encode container
			if(container != null) {
				// The element name and namespace come from _FdbTypen. container.encode gets null
				// as the declared type.
				encoder.encodeStartElement("container", Garnodex.Services.ERV.External.VIVA.V5.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen._FdbTypen.NS_PREFIX);
				container.encode(encoder, xbContext, null, false);
		    	encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext,
		                               bool isNilled, bool hasDefault) {

		    decodeNamespaces(reader);

		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		    for (bool more = reader.MoveToFirstAttribute(); more;
		         more = reader.MoveToNextAttribute()) {
		        String text = reader.Value;
		        String ns = reader.NamespaceURI;
		        String name = reader.LocalName;
		        String prefix = reader.Prefix;
		        // xsi and xmlns attributes are skipped. Others go to decodeAttr, which handles
		        // none and returns false.
		        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		           ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		        	decodeAttr(name, ns, prefix, text, null, xbContext);
		        }
		    }
		    validateAttrs(null);

		    // A nilled element must be empty and leaves both zeile and container as they were.
		    if (isNilled) {
		        XMLStreamHelper.assertEmptyElement(reader);
		    } else {
		        decodeContent(reader, xbContext, /*decodeAllContent=*/true);
		    }
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		                               XBQualifiedName elemDeclType, bool ignoreContent) {

		    encodeNamespaces(encoder);

		    if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }

		    encodeAttrs(encoder, xbContext);

		    // xsi:nil stands in for the content, so neither the lines nor the container are
		    // written.
		    if (ignoreContent) {
		        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    } else {
		        encodeContent(encoder, xbContext);
		    }
		}
	}
}
