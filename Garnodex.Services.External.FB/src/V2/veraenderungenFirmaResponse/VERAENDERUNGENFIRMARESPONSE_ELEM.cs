using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse
{
	// ---------------------------------------------------------------------
	// Class VERAENDERUNGENFIRMARESPONSE_ELEM
	//
	// Bound to XML element VERAENDERUNGENFIRMARESPONSE in Namespace "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"
	//
	// XML Namespace:  ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse
	//
	// XML Schema Type Def.   VERAENDERUNGENFIRMARESPONSE_ELEM
	// XML Type definition.
	//
	//
	//     (attributes=[VON, BIS, GERICHT, RECHTSFORM],
	//     elements=[VERAENDERUNG])
	//
	// ---------------------------------------------------------------------

	public class VERAENDERUNGENFIRMARESPONSE_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE_ELEM");

		/// <summary>
		/// Each optional attribute keeps its value and a separate "set" flag, so a value set to
		/// null still counts as present and is still encoded.
		/// </summary>
		protected string vON;

		protected bool _set_vON;

		protected string bIS;

		protected bool _set_bIS;

		protected string gERICHT;

		protected bool _set_gERICHT;

		protected string rECHTSFORM;

		protected bool _set_rECHTSFORM;

		/// <summary>
		/// Only one child element name is expected, and decodeContent compares every child against
		/// this entry.
		/// </summary>
		protected static object[] particleInfo= {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNG")
				};

		/// <summary>
		/// Set by decode when the start tag is self-closing; decodeContent then reads no children
		/// at all.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// Stays null until it is read through the getter or property, or until decoding meets
		/// content; null and an empty list both encode no VERAENDERUNG elements.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> vERAENDERUNG;


		public System.String getVON()
		{
			// Reading an attribute that was never set throws, rather than returning null; call
			// isSetVON first when the attribute may be missing.
			if (!_set_vON) throw new XBException ("field vON not set");
			return this.vON;
		}

	    public System.Boolean isSetVON()
	    {
	    	return this._set_vON; 
	    }

	    public void setVON(System.String value)
	    {
	    	this.vON = value;
	    	this._set_vON = true;
	    }
        
		/// <summary>
		/// This overload takes no argument and clears the flag, so it acts as an unset; the stored
		/// string is kept but is no longer encoded or returned.
		/// </summary>
		public void setVON()
		{
			this._set_vON = false;
		}

        public System.String VON
        {
            get 
            { 
				if (!_set_vON) throw new XBException ("field vON not set");
				return this.vON;
	    	}
			set
			{
				this.vON = value;
	    		this._set_vON = true;
			}
        }
		public System.String getBIS()
		{
			if (!_set_bIS) throw new XBException ("field bIS not set");
			return this.bIS;
		}

	    public System.Boolean isSetBIS()
	    {
	    	return this._set_bIS; 
	    }

	    public void setBIS(System.String value)
	    {
	    	this.bIS = value;
	    	this._set_bIS = true;
	    }
        
		public void setBIS()
		{
			this._set_bIS = false;
		}

        public System.String BIS
        {
            get 
            { 
				if (!_set_bIS) throw new XBException ("field bIS not set");
				return this.bIS;
	    	}
			set
			{
				this.bIS = value;
	    		this._set_bIS = true;
			}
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
		public System.Collections.Generic.IList<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> getVERAENDERUNG()
		{
			// Creates the list on first read, so after any call to this getter isSetVERAENDERUNG
			// returns true even if nothing was added.
			if ( vERAENDERUNG == null )
				vERAENDERUNG = new System.Collections.Generic.List<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
			return this.vERAENDERUNG;
		}

	    public System.Boolean isSetVERAENDERUNG()
	    {
	    	// This reports only whether the list exists, not whether it has entries.
	    	return this.vERAENDERUNG != null; 
	    }

	    public void unsetVERAENDERUNG()
	    {
	    	this.vERAENDERUNG = null;
	    }

        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> VERAENDERUNG
        {
            get 
            { 
				// Lazy creation as in getVERAENDERUNG; this property has no setter, so callers
				// fill the returned list in place.
				if ( vERAENDERUNG == null )
					vERAENDERUNG = new System.Collections.Generic.List<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
				return this.vERAENDERUNG;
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
			// An attribute matches only when it carries the response namespace; an unprefixed VON
			// has an empty namespace and falls through to return false.
			if (name.CompareTo("VON") == 0 && ns.CompareTo(_veraenderungenFirmaResponse.NS_URI) == 0)
			{
				// VON and BIS are whitespace-collapsed, e.g. "  2020-01-01 " becomes "2020-01-01",
				// whereas GERICHT and RECHTSFORM are kept exactly as read.
				text = XBSimpleType.whitespaceCollapse(text);
				this.vON = text;
				this._set_vON = true;
				return true;
			}
			if (name.CompareTo("BIS") == 0 && ns.CompareTo(_veraenderungenFirmaResponse.NS_URI) == 0)
			{
				text = XBSimpleType.whitespaceCollapse(text);
				this.bIS = text;
				this._set_bIS = true;
				return true;
			}
			if (name.CompareTo("GERICHT") == 0 && ns.CompareTo(_veraenderungenFirmaResponse.NS_URI) == 0)
			{
				this.gERICHT =text;
				this._set_gERICHT = true;
				return true;
			}
			if (name.CompareTo("RECHTSFORM") == 0 && ns.CompareTo(_veraenderungenFirmaResponse.NS_URI) == 0)
			{
				this.rECHTSFORM =text;
				this._set_rECHTSFORM = true;
				return true;
			}
			// Unknown attributes are ignored; decode does not check this return value.
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Only attributes whose flag is set are written, so values that were unset or never
			// decoded do not round-trip as empty attributes.
			if (this._set_vON) {
				System.String tmp_vON = this.vON;
				encoder.encodeAttr("VON", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, tmp_vON);
			}
			if (this._set_bIS) {
				System.String tmp_bIS = this.bIS;
				encoder.encodeAttr("BIS", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, tmp_bIS);
			}
			if (this._set_gERICHT) {
				System.String tmp_gERICHT = this.gERICHT;
				encoder.encodeAttr("GERICHT", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, tmp_gERICHT);
			}
			if (this._set_rECHTSFORM) {
				System.String tmp_rECHTSFORM = this.rECHTSFORM;
				encoder.encodeAttr("RECHTSFORM", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, tmp_rECHTSFORM);
			}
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
				// With a self-closing element there are no children, and vERAENDERUNG keeps
				// whatever it held before, null on a new instance.
				if (this.elementEmpty == true)
				{
					hasMoreElements =  false;
				}
				else
				{
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements)
				{
				System.String _localName = null;
				System.String _namespace = null;
				_localName = reader.LocalName;
				_namespace = reader.NamespaceURI;
				int VERAENDERUNG_cnt = 0;
				// A fresh list replaces any earlier one whenever there is content, so decoding
				// into a reused instance does not append to old entries.
				this.vERAENDERUNG = new System.Collections.Generic.List<Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
				// Decode elements while they match
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespace, _localName))
				{
					Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG item = new Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					this.vERAENDERUNG.Add(item);
					VERAENDERUNG_cnt++;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					// Stops at the end of the parent element so the name is not read from a
					// non-element node.
					if (!hasMoreElements) break;
					_localName = reader.LocalName;
					_namespace = reader.NamespaceURI;
				}
				// Any child other than VERAENDERUNG left over after the loop is rejected when the
				// caller asks for all content to be decoded.
				if (decodeAllContent && hasMoreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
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
			if (this.vERAENDERUNG != null)
			{
				foreach (Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse.VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG item in this.vERAENDERUNG)
				{
					const bool ignoreContent = false;
					const XBQualifiedName elemDeclType = null;
					encoder.encodeStartElement("VERAENDERUNG", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
					item.encode(encoder, xbContext, elemDeclType, ignoreContent);
					encoder.encodeEndElement();
				}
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
	
			// With a nilled element no content may follow; assertEmptyElement enforces that.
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
			// xsi:type is written only when a declared type is given and differs from this one.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// encode values associated with attributes if the encoder so desires
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, attributes are still written and the element is marked xsi:nil
			// instead of writing children.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    	return;
			}
	
			// encodes the element value and attributes in the passed encoder
			encodeContent(encoder, xbContext);
		}
	}

}
