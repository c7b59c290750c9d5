using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse
{
	// ---------------------------------------------------------------------
	// Class VERAENDERUNGENFIRMARESPONSE_CC
	//
	// Bound to XML element VERAENDERUNGENFIRMARESPONSE in Namespace "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"
	//
	// ---------------------------------------------------------------------

	public class VERAENDERUNGENFIRMARESPONSE_CC : XBDocumentCodec
	{
		/// <summary>
		/// The document must contain exactly this one root element.
		/// </summary>
		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE")};


		/// <summary>
		/// One context per codec instance; decode clears its schema-location data before each run,
		/// so the instance can be reused but not shared across threads.
		/// </summary>
		public XBContext _xbContext = new XBContext ();

		protected bool elementEmpty = false;

		protected VERAENDERUNGENFIRMARESPONSE_ELEM vERAENDERUNGENFIRMARESPONSE;


		public Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM getVERAENDERUNGENFIRMARESPONSE()
		{
			// A document that was never decoded or set throws here, not returning null.
			if ( vERAENDERUNGENFIRMARESPONSE == null ) throw new XBException ("field vERAENDERUNGENFIRMARESPONSE not set"); 
			return this.vERAENDERUNGENFIRMARESPONSE;
		}

	    public System.Boolean isSetVERAENDERUNGENFIRMARESPONSE()
	    {
	    	return this.vERAENDERUNGENFIRMARESPONSE != null; 
	    }

	    public void setVERAENDERUNGENFIRMARESPONSE(Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM value)
	    {
	    	this.vERAENDERUNGENFIRMARESPONSE = value;
	    }

        public Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM VERAENDERUNGENFIRMARESPONSE
        {
            get 
            { 
				if ( vERAENDERUNGENFIRMARESPONSE == null ) throw new XBException ("field vERAENDERUNGENFIRMARESPONSE not set"); 
				return this.vERAENDERUNGENFIRMARESPONSE;
	    	}

            set 
            { 
				this.vERAENDERUNGENFIRMARESPONSE = value;
	    	}

        }
		/// <summary>
		/// Decodes the whole XML instance document.
		/// </summary>
		/// <param name="reader">the reader positioned at the document start</param>
		/// <returns>none</returns>
		public void decodeDocument(XmlTextReader reader)
		{
			// Moves the reader onto the root element before the name check in decode.
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);

		}

		/// <summary>
		/// Encodes the whole XML instance document.
		/// </summary>
		/// <param name="encoder"> the encoder to encode the message to
		/// </param>
		/// <returns>none</returns>
		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument ();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// <para>
		/// Per member method for decoding this member from XML instance doc
		/// </para>
		///
		/// <para>
		/// This method should be always paired with its encoder method.
		/// </para>
		/// </summary>
		/// <param name="reader">the parser to receive a reference
		/// to this codec. This codec gets data only from events.</param>
		/// <returns>none</returns>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try {
				String _localName = null;
				String _namespace = null;
				_localName = reader.LocalName;
				_namespace = reader.NamespaceURI;
				bool hasMoreElements = true;
				// hasMoreElements is always true here, so a wrong root name raises
				// UnexpectedElement and the occurrences branch is never reached.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespace, _localName))
				{
					vERAENDERUNGENFIRMARESPONSE = new VERAENDERUNGENFIRMARESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					vERAENDERUNGENFIRMARESPONSE.decode(reader, xbContext, false, false);
					// Anything after the root element that is an element is rejected just below.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (hasMoreElements)
				{
					throw new XBUnexpectedElementException(_namespace, _localName);
				}
				else
				{
					throw new XBOccurrencesException(0, "vERAENDERUNGENFIRMARESPONSE");
				}
				if ( hasMoreElements == true) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}


		/// <summary>
		/// <para>
		/// Per member method for encoding this member to XML instance doc
		/// </para>
		///
		/// <para>
		/// This method should be always paired with its decoder method.
		/// </para>
		/// </summary>
		/// <param name="encoder"> the encoder to encode the message to
		/// </param>
		/// <returns>none</returns>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires a root value; there is no empty-document output.
			if ( vERAENDERUNGENFIRMARESPONSE == null ) throw new XBException ("field vERAENDERUNGENFIRMARESPONSE not set"); 
			const bool ignoreContent = false;
			const XBQualifiedName elemDeclType = null;
			encoder.encodeStartElement("VERAENDERUNGENFIRMARESPONSE", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
			// Schema-location attributes collected while decoding are written on the root, so they
			// round-trip.
			xbContext.encodeSchemaLocationAttrs(encoder);
			vERAENDERUNGENFIRMARESPONSE.encode(encoder, xbContext, elemDeclType, ignoreContent);
			encoder.encodeEndElement();
		}
	}

}
