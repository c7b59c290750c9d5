/*
 * Reads and writes the FBBegehrenPSTGruendung_ELEM element, which extends FBBegehrenType with a
 * single required child, FBAntrag, of type FBAntrag_Gruendung_Typ. decode hands the element's
 * non-xsi, non-xmlns attributes to decodeAttr, then either checks that a nilled element is empty
 * or runs decodeContent. decodeContent reads the base content and then requires FBAntrag to be the
 * next element. encode mirrors this, writing xsi:type only when the declared type differs and
 * writing FBAntrag after the base content.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST {
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

public class FBBegehrenPSTGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
{
        /// <summary>
        /// The only child; null means unset, and both encodeContent and the getters throw
        /// XBException while it stays null.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ fBAntrag;

        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ getFBAntrag() {
                if (fBAntrag == null) {
	                throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
		}
		return fBAntrag;
	}
	/// <summary>
	/// Pure null test; unlike the getter and the property, it never throws.
	/// </summary>
	public Boolean isSetFBAntrag() {
	        if (fBAntrag == null)
		  return false;
		return true;
	        }
	/// <summary>
	/// A null argument clears the child, after which encode fails.
	/// </summary>
	public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ value) {
		fBAntrag = value;
	}
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ FBAntrag {
		get {
			if (fBAntrag == null) {
	                	throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
			}
		  return fBAntrag;
		}
		set { fBAntrag = (Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ)value; }
	}

    /// <summary>
    /// Written as xsi:type when encode is given a different, non-null declared type.
    /// </summary>
    public  static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST", "FBBegehrenPSTGruendung_ELEM");

    /// <summary>
    /// Holds one entry, so decodeContent only ever compares against index 0.
    /// </summary>
    protected static Object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST", "FBAntrag"),
	};

	protected override void validateAttrs(bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}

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
	/// Example: after the base content, an FBAntrag element is decoded and the reader moves past
	/// it; if the closing tag follows, more is false and the method returns false. Any other
	/// element at that point raises XBUnexpectedElementException with its name.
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
			fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FBAntrag_Gruendung_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBAntrag.decode(reader, xbContext, false, false);
			more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		}
		else { // 'Unexpected' error - determine correct error message
			if (more == true) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
			}
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
		}
				// When the caller asked for all content, a sibling after FBAntrag is an error;
				// otherwise more is returned so the caller can handle it.
				if (decodeAllContent & more )
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
			} else { // 'Unexpected' error - determine correct error message
   				// No element at all after the base content means the required FBAntrag is missing.
   				throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);
			}

			return more;
		} catch(XmlException e) {
			// Keeps XmlException from leaving this method except wrapped in XBException.
			throw new com.objsys.xbinder.runtime.XBException ( e.ToString(), e );
       	}
	}
    
	/// <summary>
	/// Base content comes first, so output order matches what decodeContent expects; a null
	/// fBAntrag throws after the base content has been written.
	/// </summary>
	protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		 {
		base.encodeContent(encoder, xbContext);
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

		// Recorded before the attribute loop moves the reader away from the element node.
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		for (bool inAttrs = reader.MoveToFirstAttribute(); inAttrs; inAttrs = reader.MoveToNextAttribute()) {
            		String value = reader.Value;
            		String ns = reader.NamespaceURI;
            		String name = reader.LocalName;
            		String prefix = reader.Prefix;
            		if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                		ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				// Null presence flags are passed, and any attribute the base type does not
				// recognise is passed over without error here.
				decodeAttr(name, ns, prefix, value, null, xbContext);
			}
		}
		validateAttrs(null);
		// xsi:nil content must be empty, so FBAntrag is not required in that case.
		if (isNilled)
			 {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			 }
			 else decodeContent(reader, xbContext, true);
	}

	public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		Boolean ignoreContent) {
        encodeNamespaces(encoder);

		// No xsi:type is written when the declared type is null or already names this element.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
			encodeAttrs(encoder, xbContext);
		// Attributes are written before xsi:nil, and content is then skipped entirely.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
				return;
		}
		encodeContent(encoder, xbContext);
	}
}
}
