/*
 * Reads and writes the FBBegehrenPSTLoeschung_ELEM element, which extends FBBegehrenType with two
 * required children in fixed order: FBAuszug, then FBAntrag as FBAntrag_Loeschung_Typ. decode
 * passes the element's non-xsi, non-xmlns attributes to decodeAttr and then runs decodeContent
 * unless the element is nilled. decodeContent lets the base type read its part and then decodes
 * the two children one after the other, raising an unexpected-element or occurrence error when one
 * is out of place or missing. encode writes namespaces, optional xsi:type, attributes, then
 * xsi:nil or the base content followed by both children. Neither child may be null at encode time.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST {
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

public class FBBegehrenPSTLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
{
        /// <summary>
        /// Null means unset; decodeContent creates the instance before decoding into it.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

        /// <summary>
        /// Throws XBException while unset, so check isSetFBAuszug when the value may be absent.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug() {
                if (fBAuszug == null) {
	                throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
		}
		return fBAuszug;
	}
	public Boolean isSetFBAuszug() {
	        if (fBAuszug == null)
		  return false;
		return true;
	        }
	/// <summary>
	/// Setting null returns the field to unset, and encodeContent will then throw.
	/// </summary>
	public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value) {
		fBAuszug = value;
	}
	/// <summary>
	/// Same throw-on-null read as the getter; the setter also accepts null.
	/// </summary>
	public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug {
		get {
			if (fBAuszug == null) {
	                	throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
			}
		  return fBAuszug;
		}
		set { fBAuszug = (Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ)value; }
	}

        /// <summary>
        /// Null means unset; it is filled only after FBAuszug has matched, so a failed FBAuszug
        /// leaves it untouched.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ fBAntrag;

        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ getFBAntrag() {
                if (fBAntrag == null) {
	                throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
		}
		return fBAntrag;
	}
	public Boolean isSetFBAntrag() {
	        if (fBAntrag == null)
		  return false;
		return true;
	        }
	public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ value) {
		fBAntrag = value;
	}
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ FBAntrag {
		get {
			if (fBAntrag == null) {
	                	throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
			}
		  return fBAntrag;
		}
		set { fBAntrag = (Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ)value; }
	}

    /// <summary>
    /// Compared with the declared type passed to encode, and written as xsi:type when they differ.
    /// </summary>
    public  static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST", "FBBegehrenPSTLoeschung_ELEM");

    /// <summary>
    /// Decode order for the children: index 0 must match before index 1 is tried.
    /// </summary>
    protected static Object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST", "FBAuszug"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST", "FBAntrag"),
	};

	protected override void validateAttrs(bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}

	/// <summary>
	/// Returns true only for attributes the base type takes; this type declares none.
	/// </summary>
	protected override Boolean decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags,
		com.objsys.xbinder.runtime.XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			return true;
		return false;
	}
	
	protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		 {
		base.encodeAttrs(encoder, xbContext);
    }

	/// <summary>
	/// more reports whether a content element follows the current position. Example: base content,
	/// then FBAuszug, then FBAntrag: each branch decodes its child and advances, and more ends
	/// false at the closing tag. If FBAntrag comes first, the first branch throws
	/// XBUnexpectedElementException naming FBAntrag.
	/// </summary>
	protected override Boolean decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, Boolean decodeAllContent)
	{
		try {
                bool more = base.decodeContent(reader, xbContext, false);
                if (more) {
			String name = null;
			String ns = null;
				name = reader.LocalName;
				ns = reader.NamespaceURI;
		if ( (more == true) && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
			(XBQualifiedName)particleInfo[0], ns, name) ) {
			fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBAuszug.decode(reader, xbContext, false, false);
			more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				// Only refreshed when another element follows; a false more makes the next check
				// fail before name and ns are used.
				if (more == true) {
				name = reader.LocalName;
				ns = reader.NamespaceURI;
				}
		}
		else { // 'Unexpected' error - determine correct error message
			if (more == true) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
			}
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAuszug");
		}
		if ( (more == true) && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
			(XBQualifiedName)particleInfo[1], ns, name) ) {
			fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Loeschung_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBAntrag.decode(reader, xbContext, false, false);
			more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		}
		else { // 'Unexpected' error - determine correct error message
			// Reached with more false when FBAuszug was the last element, giving an occurrence
			// error for fBAntrag; otherwise the element found there is reported as unexpected.
			if (more == true) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
			}
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
		}
				// A trailing sibling is an error only when the caller asked for all content.
				if (decodeAllContent & more )
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
			} else { // 'Unexpected' error - determine correct error message
   				// The base content was followed by no element, so FBAuszug is missing.
   				throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);
			}

			return more;
		} catch(XmlException e) {
			// XmlException from the reader is wrapped so callers see XBException only.
			throw new com.objsys.xbinder.runtime.XBException ( e.ToString(), e );
       	}
	}
    
	/// <summary>
	/// If fBAntrag is null, the exception comes after the base content and FBAuszug have already
	/// been written to the encoder.
	/// </summary>
	protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		 {
		base.encodeContent(encoder, xbContext);
		if (fBAuszug == null) {
	                throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
		} else {
			encoder.encodeStartElement("FBAuszug", FdbBegehrenPST._FdbBegehrenPST.NS_URI, FdbBegehrenPST._FdbBegehrenPST.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (fBAntrag == null) {
	                throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
		} else {
			encoder.encodeStartElement("FBAntrag", FdbBegehrenPST._FdbBegehrenPST.NS_URI, FdbBegehrenPST._FdbBegehrenPST.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
    }

	public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
		Boolean isNilled, Boolean hasDefault) {

        decodeNamespaces(reader);

		// Taken while the reader is still on the element node, since the loop that follows moves
		// it onto attributes.
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		for (bool inAttrs = reader.MoveToFirstAttribute(); inAttrs; inAttrs = reader.MoveToNextAttribute()) {
            		String value = reader.Value;
            		String ns = reader.NamespaceURI;
            		String name = reader.LocalName;
            		String prefix = reader.Prefix;
            		// Schema-instance attributes and namespace declarations are not passed to
            		// decodeAttr.
            		if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                		ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				// The result is ignored, so an unrecognised attribute is skipped without an error
				// here.
				decodeAttr(name, ns, prefix, value, null, xbContext);
			}
		}
		validateAttrs(null);
		// A nilled element must be empty; otherwise full decoding runs, and trailing elements are
		// rejected.
		if (isNilled)
			 {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			 }
			 else decodeContent(reader, xbContext, true);
	}

	public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		Boolean ignoreContent) {
        encodeNamespaces(encoder);

		// Example: called with FBBegehrenType as the declared type, the names differ and xsi:type
		// is written; with null, nothing is added.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
			encodeAttrs(encoder, xbContext);
		// Content is left out and xsi:nil="true" is written after the attributes.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
				return;
		}
		encodeContent(encoder, xbContext);
	}
}
}
