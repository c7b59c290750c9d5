/*
 * Handles the AUSZUG_V1_RESPONSE root element as a whole document. decodeDocument prepares the
 * reader, and decode checks the root name, passes its body to AUSZUGRESPONSE_Typ.decode and
 * rejects any element after it. encodeDocument starts the document, and encode writes the root
 * tag, the schema location attributes and the body. Both document methods use the instance's own
 * _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
public class AUSZUG_V1_RESPONSE_CC : XBDocumentCodec {

/// <summary>
/// Used only by decodeDocument and encodeDocument; decode and encode can be called directly with
/// another context.
/// </summary>
public XBContext _xbContext = new XBContext();

// Constructor

public AUSZUG_V1_RESPONSE_CC() {
}

    // Field portion

    // Static final members
    protected static Object[] particleInfo = { new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSZUG_V1_RESPONSE" ),
 };

    // Field accessor and iterator methods

    // Manipulator methods for Element AUSZUG_V1_RESPONSE
    
	protected bool elementEmpty;
	
	/// <summary>
	/// Null until it is set or decoded; encode throws while it is null.
	/// </summary>
	protected AUSZUGRESPONSE_Typ aUSZUG_V1_RESPONSE;

	public AUSZUGRESPONSE_Typ getAUSZUG_V1_RESPONSE() {
        if (aUSZUG_V1_RESPONSE == null) {
           throw new XBException("field aUSZUG_V1_RESPONSE not set");
        }
        return aUSZUG_V1_RESPONSE;
   }
	
	
	public bool isSetAUSZUG_V1_RESPONSE() {
	    return (aUSZUG_V1_RESPONSE != null);
	}
	
    public void setAUSZUG_V1_RESPONSE(AUSZUGRESPONSE_Typ value) {
        aUSZUG_V1_RESPONSE = value;
    }
	
	public AUSZUGRESPONSE_Typ AUSZUG_V1_RESPONSE {
	    get {
            if (aUSZUG_V1_RESPONSE == null) {
               throw new XBException("field aUSZUG_V1_RESPONSE not set");
            }
            return aUSZUG_V1_RESPONSE;
        }
	    set {
			aUSZUG_V1_RESPONSE = value;
	    }
	}
	
        

    // Encode/decode portion

    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
	    // Clears any schema location attributes left from an earlier use of the same context
	    // before the new root is read.
	    xbContext.clearSchemaLocationAttrs();
		try {
            String localName = null;
            String nsUri = null;
            // The name is read from the current node, so the reader must already be on the root
            // element.
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;

			bool moreContent;
			moreContent = true;
			// The root must be AUSZUG_V1_RESPONSE in the response namespace; any other root is
			// reported as unexpected.
			if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
				aUSZUG_V1_RESPONSE = new AUSZUGRESPONSE_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
                aUSZUG_V1_RESPONSE.decode(reader, xbContext, false, false);
			    moreContent = XMLStreamHelper.moveToContentElement(reader);
            } else {
              if( moreContent )
                throw new XBUnexpectedElementException(nsUri, localName);
              throw new XBOccurrencesException(0, "aUSZUG_V1_RESPONSE");
            }
			// A second element after the root is rejected.
			if (moreContent) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); 
			}
		} catch (XmlException exc) {
			throw new XBException(exc.ToString(), exc);
		}
    }
	
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) { 
		if (aUSZUG_V1_RESPONSE == null) {
			throw new XBException("field aUSZUG_V1_RESPONSE not set");
        }
    	encoder.encodeStartElement("AUSZUG_V1_RESPONSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		// Schema location attributes are written on the root element, right after its start tag
		// and before the body's own attributes.
		xbContext.encodeSchemaLocationAttrs(encoder);
        aUSZUG_V1_RESPONSE.encode(encoder, xbContext, null /* no reflected type info available */, false);
        encoder.encodeEndElement();
    }


    /// <summary>
    /// Runs beginDocumentDecode before decode.
    /// </summary>
    public void decodeDocument(XmlTextReader reader) { 
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }
		
    public void encodeDocument(XBXmlEncoder encoder) { 
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }	
	

} // AUSZUG_V1_RESPONSE_CC

} // namespace auszugResponse_v1
