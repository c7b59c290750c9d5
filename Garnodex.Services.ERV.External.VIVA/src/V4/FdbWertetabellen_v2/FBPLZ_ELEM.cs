/*
 * Binds an XML element holding a run of zero or more PLZElement children, each decoded into or
 * encoded from a PLZ_Typ. The public decode reads namespaces and attributes, then hands the
 * children to decodeContent, which builds a new list and calls PLZ_Typ.decode once per child.
 * encode mirrors this: it writes namespaces and attributes, then calls encodeContent to write one
 * PLZElement per list entry. The pLZElement list is the only data the two paths share, and decode
 * must record the element-empty flag before decodeContent runs.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	public  class FBPLZ_ELEM : XBComplexType {
	    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBPLZ_ELEM");
		protected bool elementEmpty;

	    /// <summary>
	    /// Null means not set. The getter and the property create an empty list on first access, so
	    /// reading either one makes isSetPLZElement return true.
	    /// </summary>
	    protected IList<PLZ_Typ> pLZElement;

	    public IList<PLZ_Typ> getPLZElement() {
		    if (pLZElement == null) {
		      pLZElement = new List<PLZ_Typ>();
		    }
		    return pLZElement;
		}

	    /// <summary>
	    /// Tells a never-touched list apart from an empty one; encodeContent writes nothing in
	    /// either case.
	    /// </summary>
	    public bool isSetPLZElement () {
		    return (pLZElement != null);
		}

	    public void unsetPLZElement () {
		    pLZElement = null;
		}

        public IList<PLZ_Typ> PLZElement {
		    get {
		      if (pLZElement == null) {
		        pLZElement = new List<PLZ_Typ>();
		      }
		      return pLZElement;
		    }
		}

	/// <summary>
	/// Holds the qualified name that decodeContent compares each child against; only a child with
	/// this namespace and local name is taken as an entry.
	/// </summary>
	protected static object[] particleInfo = new object[] {
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","PLZElement")
	};

	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr (String name, String ns, String prefix,
		String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
		bool decodeAllContent) {
		try {
			bool _continue;
			// An empty element has no children, so the loop is skipped and the existing list is
			// kept as it was.
			if (elementEmpty) {
			    _continue = false;
			} else {
				_continue = XMLStreamHelper.moveToContentElement (reader);
			}
			if (_continue) {
				String _tmpLocalName = null;
				String _tmpNS = null;
				_tmpLocalName = reader.LocalName;
				_tmpNS = reader.NamespaceURI;
				int _occurs_0_Cnt = 0;
				// Each decode starts from a fresh list, so entries from an earlier decode, or
				// added by calling code, are dropped.
				pLZElement = new List<PLZ_Typ>();
				if (_continue) {
				// No minimum count is enforced. If the first child has another name, the list
				// stays empty, and with decodeAllContent that child triggers the
				// unexpected-element exception below.
				while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], _tmpNS, _tmpLocalName)) {
				    PLZ_Typ _value_0_pLZElement = new PLZ_Typ();
					xbContext.decodeSchemaLocationAttrs (reader);
					_value_0_pLZElement.decode (reader,xbContext, false, false);
				    pLZElement.Add (_value_0_pLZElement);
				    _occurs_0_Cnt++;
				    // Moves to the next child element. False means the parent's content has ended,
				    // which stops the loop before the cached names are refreshed.
				    _continue = XMLStreamHelper.moveToContentElement (reader);
						if (!_continue)
							break;
				_tmpLocalName = reader.LocalName;
				_tmpNS = reader.NamespaceURI;
				} //while
				}
				// decode passes true here, so any element left after the PLZElement run is an
				// error; in that case the method can only return false.
				if (decodeAllContent && _continue) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
			}
			return _continue;
		}
		catch (XmlException x) {
			// Parser errors are rethrown as the runtime's XBException with the original as inner
			// exception.
			throw new XBException (x.ToString (), x);
		}
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		if (pLZElement != null) {
		foreach (PLZ_Typ pLZElement_entry in pLZElement) {
		    encoder.encodeStartElement ("PLZElement",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		    pLZElement_entry.encode (encoder,xbContext, null, false);
		    encoder.encodeEndElement ();
		} //foreach..
		} //if..
	}

		/// <summary>
		/// decode and validate from the XML data stream.
		/// </summary>
		/// <param name="reader">
		/// stream reader
		/// </param>
		/// <param name="xbContext">
		/// xbinder xblobal context.
		/// </param>
		/// <param name="isNilled">
		/// set to true if a complex (nillable) element is nilled.
		/// </param>
		/// <param name="hasDefault">
		/// set to true if decoders should use default values from XSD. 
		/// </param>
	public virtual void decode (XmlTextReader reader, XBContext xbContext,
		bool isNilled, bool hasDefault) {
		decodeNamespaces (reader);
		// Checked while the reader is still on the element node, before the attribute loop moves
		// it onto attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
		/*
		 *Decode all attributes
		 */
		for (bool _hasAttr = reader.MoveToFirstAttribute (); _hasAttr; _hasAttr = reader.MoveToNextAttribute ()) {
			String attrText = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String prefix = reader.Prefix;

			// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute goes
			// to decodeAttr, which accepts none here, and its result is ignored.
			if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr (attrName, attrNS, prefix, attrText, null, xbContext);
			}
		} //for..
		validateAttrs (null);
		// A nilled element must have no content, and the list is left untouched.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement (reader);
			return;
		}
			decodeContent (reader, xbContext,true);
	}
/// <summary>
/// validate and write to the XML data stream.
/// </summary>
	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
		XBQualifiedName elemDeclType,bool ignoreContent) {
		encodeNamespaces (encoder);
		// xsi:type is written only when a declared type is given and it differs from this type.
		if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
			encoder.encodeXsiType (XSD_TYPE);
		encodeAttrs (encoder, xbContext);
			// With ignoreContent, xsi:nil="true" is written after the other attributes and no
			// child elements follow.
			if (ignoreContent) {
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
			return;
		}
		encodeContent (encoder, xbContext);
	}

} //FBPLZ_ELEM.cs 
}
