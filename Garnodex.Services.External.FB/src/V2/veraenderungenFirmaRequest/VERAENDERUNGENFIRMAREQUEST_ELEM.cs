using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenFirmaRequest
{
	// ---------------------------------------------------------------------
	// Class VERAENDERUNGENFIRMAREQUEST_ELEM
	//
	// Bound to XML element VERAENDERUNGENFIRMAREQUEST in Namespace "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"
	//
	// XML Namespace:  ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest
	//
	// XML Schema Type Def.   VERAENDERUNGENFIRMAREQUEST_ELEM
	// XML Type definition.
	//
	//
	//     (elementOnly=[VON, BIS, GERICHT, RECHTSFORM],
	//     elemOrder=[VON, BIS, GERICHT, RECHTSFORM],
	//     elements=[VON, BIS, GERICHT, RECHTSFORM])
	//
	// Namespace: ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest
	//
	// ---------------------------------------------------------------------

	public class VERAENDERUNGENFIRMAREQUEST_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "VERAENDERUNGENFIRMAREQUEST_ELEM");

		/// <summary>
		/// The index order matches the required child order: VON, BIS, then the optional GERICHT
		/// and RECHTSFORM.
		/// </summary>
		protected static object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "VON"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "BIS"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "GERICHT"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "RECHTSFORM")
				};

		protected bool elementEmpty = false;

		/// <summary>
		/// VON and BIS have no set flags, because they are required and always encoded; an
		/// unassigned value goes out as null.
		/// </summary>
		protected System.String vON;

		protected System.String bIS;

		protected System.String gERICHT;

		protected bool _set_gERICHT;

		protected System.String rECHTSFORM;

		protected bool _set_rECHTSFORM;


		/// <summary>
		/// Unlike GERICHT, this never throws and returns null when unset.
		/// </summary>
		public System.String getVON()
		{
			return this.vON;
		}

		public void setVON(System.String value)
		{
			this.vON = value;
		}

        public System.String VON
        {
            get { return this.vON; }
            set { this.vON = value; }
        }
		public System.String getBIS()
		{
			return this.bIS;
		}

		public void setBIS(System.String value)
		{
			this.bIS = value;
		}

        public System.String BIS
        {
            get { return this.bIS; }
            set { this.bIS = value; }
        }
		public System.String getGERICHT()
		{
			if (!_set_gERICHT) throw new XBException ("field gERICHT not set");
			return this.gERICHT;
		}

	    public System.Boolean isSetGERICHT()
	    {
	    	return this._set_gERICHT; 
	    }

	    public void setGERICHT(System.String value)
	    {
	    	this.gERICHT = value;
	    	this._set_gERICHT = true;
	    }
        
		/// <summary>
		/// This overload takes no argument and clears the flag only; GERICHT is then left out of
		/// the encoding.
		/// </summary>
		public void setGERICHT()
		{
			this._set_gERICHT = false;
		}

        public System.String GERICHT
        {
            get 
            { 
				if (!_set_gERICHT) throw new XBException ("field gERICHT not set");
				return this.gERICHT;
	    	}
			set
			{
				this.gERICHT = value;
	    		this._set_gERICHT = true;
			}
        }
		public System.String getRECHTSFORM()
		{
			if (!_set_rECHTSFORM) throw new XBException ("field rECHTSFORM not set");
			return this.rECHTSFORM;
		}

	    public System.Boolean isSetRECHTSFORM()
	    {
	    	return this._set_rECHTSFORM; 
	    }

	    public void setRECHTSFORM(System.String value)
	    {
	    	this.rECHTSFORM = value;
	    	this._set_rECHTSFORM = true;
	    }
        
		public void setRECHTSFORM()
		{
			this._set_rECHTSFORM = false;
		}

        public System.String RECHTSFORM
        {
            get 
            { 
				if (!_set_rECHTSFORM) throw new XBException ("field rECHTSFORM not set");
				return this.rECHTSFORM;
	    	}
			set
			{
				this.rECHTSFORM = value;
	    		this._set_rECHTSFORM = true;
			}
        }
		/// <summary>
		/// <para>Per member method for validation of values of attributes.</para>
		///
		/// <para>Throws exception if a value for an attribute is not OK.</para>
		/// </summary>
		/// <param name="_attrPresenceFlags">
		/// Each entry in the passed boolean array is set to true
		/// or false depending on whether value provided for the
		/// corresponding attribute was OK for codec requirements or not.
		/// If this array would be null, none of the
		/// attributes will be checked and only required content element
		/// occurrences will be checked.
		/// </param>
		/// <returns>none</returns>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}	

		/// <summary>
		/// Calls the appropriate set method of corresponding member
		/// to override the default value during decode.
		/// </summary>
		/// <param name="name">Name of attribute</param>
		/// <param name="text">The value in the XML</param>
		/// <param name="_attrPresenceFlags">
		/// Each entry in the passed boolean array is set to true
		/// or false depending on whether value provided for the
		/// corresponding attribute was OK for codec requirements or not.
		/// </param>
		protected virtual bool decodeAttr(System.String name, String ns, String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// This type has no attributes, so every attribute is ignored.
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}


		/// <summary>
		/// <para>
		/// Decodes when the DECODER is positioned on the first child
		/// element and calls the underlying member (complex) decoder,
		/// to decode the rest of the child elements.  
		/// </para>
		///
		/// In case of simple (value, DATA) content, it reads the string and converts 
		/// to the required object.
		/// </summary>
		/// <param name="reader">the parser to receive a reference
		/// to this codec. This codec gets data only from events.</param>
		/// <returns>none</returns>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool hasMoreElements;
				if (this.elementEmpty == true)
				{
					hasMoreElements =  false;
				}
				else
				{
					// Children are read in a fixed sequence; each block below consumes one element
					// only when its name matches the next expected one.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements) {
				System.String _localName = null;
				System.String _namespace = null;
				_localName = reader.LocalName;
				_namespace = reader.NamespaceURI;
				// VON must come first; another element raises UnexpectedElement, and running out
				// of elements raises an occurrences error.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespace, _localName))
				{
				xbContext.decodeSchemaLocationAttrs(reader);
				System.String vON_;
				vON_ = reader.ReadString();
				// VON and BIS are whitespace-collapsed, while GERICHT and RECHTSFORM are kept
				// verbatim.
				vON_ = XBSimpleType.whitespaceCollapse(vON_);
				this.vON = vON_;
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				if (hasMoreElements) { _localName = reader.LocalName; _namespace = reader.NamespaceURI; }
				}
				else if (hasMoreElements)
				{
					throw new XBUnexpectedElementException(_namespace, _localName);
				}
				else
				{
					throw new XBOccurrencesException(0, "vON");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespace, _localName))
				{
				xbContext.decodeSchemaLocationAttrs(reader);
				System.String bIS_;
				bIS_ = reader.ReadString();
				bIS_ = XBSimpleType.whitespaceCollapse(bIS_);
				this.bIS = bIS_;
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				if (hasMoreElements) { _localName = reader.LocalName; _namespace = reader.NamespaceURI; }
				}
				else if (hasMoreElements)
				{
					throw new XBUnexpectedElementException(_namespace, _localName);
				}
				else
				{
					throw new XBOccurrencesException(0, "bIS");
				}
				// GERICHT is optional; without a match, decoding goes on to RECHTSFORM with the
				// same element.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _namespace, _localName))
				{
				xbContext.decodeSchemaLocationAttrs(reader);
				System.String gERICHT;
				gERICHT = reader.ReadString();
				this.gERICHT = gERICHT;
				this._set_gERICHT = true;
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				if (hasMoreElements) { _localName = reader.LocalName; _namespace = reader.NamespaceURI; }
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _namespace, _localName))
				{
				xbContext.decodeSchemaLocationAttrs(reader);
				System.String rECHTSFORM;
				rECHTSFORM = reader.ReadString();
				this.rECHTSFORM = rECHTSFORM;
				this._set_rECHTSFORM = true;
				// The name is not refreshed here, because the check below reads the name from the
				// reader directly.
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				// Any element left over, including out-of-order or repeated ones, is rejected.
				if (decodeAllContent && hasMoreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				} else {
					// An element that is empty or has no children fails because VON and BIS are
					// required.
					throw new XBOccurrencesException(0);
				}
				return hasMoreElements;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// <para>
		/// Encodes directly to encoder.  Needs attributes 
		/// to encode (stored as 
		/// values of member fields) to be set before the 
		/// method is called.
		/// </para>
		/// </summary>
		/// <param name="encoder"> the encoder to encode the message to
		/// </param>
		/// <returns>none</returns>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// VON and BIS are always written, in schema order; the one temporary is reused for
			// each value.
			encoder.encodeStartElement("VON", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
			System.String tmp_vON = this.vON;
			encoder.encodeChars(tmp_vON);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIS", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
			tmp_vON = this.bIS;
			encoder.encodeChars(tmp_vON);
			encoder.encodeEndElement();
			// Optional elements are written only when their flags are set, so unset ones are left
			// out rather than written empty.
			if (this._set_gERICHT) {
				encoder.encodeStartElement("GERICHT", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
				tmp_vON = this.gERICHT;
				encoder.encodeChars(tmp_vON);
				encoder.encodeEndElement();
			}
			if (this._set_rECHTSFORM) {
				encoder.encodeStartElement("RECHTSFORM", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
				tmp_vON = this.rECHTSFORM;
				encoder.encodeChars(tmp_vON);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// <para>
		/// Per member method for decoding this member from XML instance doc
		/// </para>
		///
		/// <para>
		/// The DECODER will be positioned on the first child element of this member. 
		/// For simple content, the value (DATA event) can be read.
		/// This method should be always paired with its encoder method.
		/// </para>
		/// </summary>
		/// <param name="reader">the parser to receive a reference
		/// to this codec. This codec gets data only from events.</param>
		/// <returns>none</returns>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
// This has to run before the reader is moved onto the attributes, while it is still on the start
// tag.
elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// decode the attributes from the passed event
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String namespaceName = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// skip xsi and xmlns attributes
				if ((namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
				    (namespaceName.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(localName, namespaceName, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
	
			if (isNilled == true) {
				XMLStreamHelper.assertEmptyElement(reader);
	     			return;
			}
	
			// decode the content from event
			decodeContent(reader, xbContext, true);

		}

		/// <summary>
		/// Per member method for encoding this member to XML instance doc
		/// <para>
		/// This method should be always paired with its decoder method.
		/// </para>
		/// </summary>
		/// <param name="encoder"> the encoder to encode the message to
		/// </param>
		/// <returns>none</returns>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// encode values associated with attributes if the encoder so desires
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is marked xsi:nil and the required children are
			// skipped.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    	return;
			}
	
			// encodes the element value and attributes in the passed encoder
			encodeContent(encoder, xbContext);
		}
	}

}
