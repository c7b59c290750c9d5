/*
 * Maps an XML element whose content is a sequence of Zeile text elements, at least one, onto a
 * list of strings through the XBinder runtime base type. On input, decode handles the start tag's
 * namespaces and attributes and then hands over to decodeContent, which reads each Zeile in turn
 * into a new list. On output, encode emits namespaces, an optional xsi:type and attributes, then
 * encodeContent writes each list entry as its own Zeile element. The elementEmpty flag carries the
 * empty-tag check from decode into decodeContent, which is why decode has to run first. An empty
 * list fails both when reading and when writing.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenVerarbeitungResponse
{
	public class Visualisierung_Grp_Group_AuszugText : XBComplexType
	{
		public Visualisierung_Grp_Group_AuszugText()
		{
		}

		protected bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_AuszugText");

		/// <summary>
		/// Starts as null. The getter and the Zeile property allocate an empty list on first
		/// access, so a read alone turns isSetZeile true; unsetZeile resets the field to null.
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
		/// Only entry, index 0. Decoding matches each child's namespace and local name against it
		/// to decide whether it is a Zeile.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse", "Zeile" )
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
		            // Reached for an empty start tag or when no child element follows, and reports
		            // zero occurrences.
		            throw new XBOccurrencesException(0);
		        }

		        int occurrences;

		        // decode zeile
		        occurrences = 0;

		        // Replaces any earlier list, so repeated decoding into one object keeps only the
		        // newest lines.
		        zeile = new List<string>();
		        if (hasNext) {
		            // Example: Zeile, Zeile, then the end tag adds two strings and leaves
		            // occurrences at 2 with hasNext false.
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
		        // The content started with a non-Zeile element, and the exception reports that
		        // element's namespace and name.
		        if ((occurrences == 0) && hasNext) {
		            throw new XBUnexpectedElementException(ns, el);
		        }
		        if (decodeAllContent && hasNext) {
		            throw new XBUnexpectedElementException(reader.NamespaceURI,
		                                                        reader.LocalName);
		        }
		        return hasNext;
		    } catch (XmlException ex) {
		        // Reader errors surface as XBException with the XmlException kept as the inner
		        // exception.
		        throw new XBException(ex.ToString(), ex);
		    }
		}

		/// <summary>
		/// Example: a list of three strings yields three Zeile elements in order. A null or empty
		/// list throws XBOccurrencesException before any output.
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
		        // xsi and xmlns attributes are passed over. Other attributes are handed to
		        // decodeAttr, which accepts none and returns false without throwing.
		        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		           ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		        	decodeAttr(name, ns, prefix, text, null, xbContext);
		        }
		    }
		    validateAttrs(null);

		    // For a nilled element, only emptiness is checked and the list is left unchanged.
		    if (isNilled) {
		        XMLStreamHelper.assertEmptyElement(reader);
		    } else {
		        decodeContent(reader, xbContext, /*decodeAllContent=*/true);
		    }
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		                               XBQualifiedName elemDeclType, bool ignoreContent) {

		    encodeNamespaces(encoder);

		    // xsi:type is written only when a declared type is passed in and it differs from
		    // XSD_TYPE.
		    if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }

		    encodeAttrs(encoder, xbContext);

		    if (ignoreContent) {
		        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    } else {
		        encodeContent(encoder, xbContext);
		    }
		}
	}
}
