using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>Type binding for the DKZ06_E_Typ complexType in the ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen namespace.  </summary>
	public class DKZ06_E_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DKZ06_E_Typ");

		protected bool elementEmpty;

		protected static Object [] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ORTNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "SITZ")
		};

		protected XBNillableElem<System.String> oRTNR;

		/// Create an instance of the type
		public static DKZ06_E_Typ createObject (XBQualifiedName type)
		{
			if (type == null || type.equals (XSD_TYPE))
				return new DKZ06_E_Typ ();

			if (type.equals (FI_DKZ06_E_Typ.XSD_TYPE))
				return new FI_DKZ06_E_Typ ();

			if (type.equals (ZW_DKZ06_E_Typ.XSD_TYPE))
				return new ZW_DKZ06_E_Typ ();

			throw new XBValidationException ("unknown type:" + type);
		}
		public XBNillableElem<System.String> getORTNR()
		{
			if (oRTNR == null)
				throw new XBException ("field oRTNR not set");
			return oRTNR;
		}



    public bool isSetORTNR()
    {
      return oRTNR != null;
    }


		public void setORTNR(XBNillableElem<System.String> value)
		{
			oRTNR = value;
		}



		/// <summary>Property: oRTNR</summary> 
		public XBNillableElem<System.String> ORTNR
		{
			get
		{
			if (oRTNR == null)
				throw new XBException ("field oRTNR not set");
			return oRTNR;
		}

			set
			{
				oRTNR = value;
			}
		}



		/// <summary>
		/// SITZ getters return null until it is set or decoded, unlike ORTNR whose getters throw
		/// when unset.
		/// </summary>
		protected System.String sITZ;

		public System.String getSITZ() {
			return sITZ;
		}


		public void setSITZ(System.String value) {
			sITZ = value;
		}


		/// <summary>Property: sITZ</summary> 
		public System.String SITZ {
			get { return sITZ;}
			set { sITZ = value;}
		}



		////////////////////////////////////////////////////////////////////
		// attribute/element content methods
		////////////////////////////////////////////////////////////////////

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		// encode all attributes
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		// called by decode() to decode content only
		// returns true if an element was found, false if there were no unread elements
		// if decodeAllContent is true, an exception is thrown when there is no match
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool found;
				// content wasn't empty in schema so just try to read a particle
				if(elementEmpty)
					found = false;
				else
					found = XMLStreamHelper.moveToContentElement (reader);
				if (found == false)
					throw new XBOccurrencesException (0);
				System.String localNameAtI;
				System.String nsAtI;
				//   <element name="ORTNR">    DKZ06E
				localNameAtI = reader.LocalName;
				nsAtI = reader.NamespaceURI;
				// ORTNR must come first; it may be xsi:nil, in which case it must carry no text
				// and no digit check is applied.
				if (found == true && XBQualifiedName.namesMatch (particleInfo [0], nsAtI, localNameAtI)) {
					// nillable
					oRTNR = new XBNillableElem<System.String> ();
					oRTNR.isNilled = XMLStreamHelper.isElementNilled (reader);
					xbContext.decodeSchemaLocationAttrs (reader);
					System.String text_oRTNR = reader.ReadString();
					if (oRTNR.isNilled)
					{
						// A nilled ORTNR with text is rejected; an empty non-nilled ORTNR fails
						// the digit pattern instead.
						if (0 != text_oRTNR.Length)
							throw new XBException ("nilled element contains content");

					}
					else
					oRTNR.elemValue = FBZiffer5.decode (text_oRTNR, xbContext);
					found = XMLStreamHelper.moveToContentElement (reader);
					if (found)
					{
						//set location
						localNameAtI = reader.LocalName;
						nsAtI = reader.NamespaceURI;
					}
				}


else
{
	if (found)
				throw new XBUnexpectedElementException (nsAtI, localNameAtI);
			throw new XBOccurrencesException (0, "oRTNR");
}


			// SITZ is required and must follow ORTNR directly; anything else in its place is
			// reported as unexpected, and its absence as missing.
			if (found == true && XBQualifiedName.namesMatch (particleInfo [1], nsAtI, localNameAtI))
			//   <element name="SITZ">    DKZ06E
			{
				xbContext.decodeSchemaLocationAttrs (reader);
				System.String text_sITZ = reader.ReadString();
				sITZ = FBString100.decode (text_sITZ, xbContext);
				found = XMLStreamHelper.moveToContentElement (reader);
			}
			else
			{
				if (found == true)
					throw new XBUnexpectedElementException (nsAtI, localNameAtI);
				throw new XBOccurrencesException (0, "sITZ");
			}
			if (decodeAllContent && found)
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			return found;

			}
			catch (XmlException xmlE) {
				throw new XBException (xmlE.ToString (), xmlE);
			}


		}


		// encode the really content of the element ...
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			//  -- read element particle "ORTNR" ... 
			if (oRTNR == null)
				throw new XBException ("field oRTNR not set");
			encoder.encodeStartElement ("ORTNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled ORTNR is written as an empty element with xsi:nil, and its elemValue is
			// ignored.
			if (oRTNR.isNilled)
			{
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				System.String encodedORTNR = FBZiffer5.encode (oRTNR.elemValue, xbContext);
				encoder.encodeChars (encodedORTNR);
			}

			encoder.encodeEndElement ();

			// -- base SIMPLE type: -> nil
			encoder.encodeStartElement ("SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// SITZ has no null check here, so an unset SITZ reaches FBString100.encode.
			System.String encodedSITZ = FBString100.encode (sITZ, xbContext);
			encoder.encodeChars (encodedSITZ);
			encoder.encodeEndElement ();
		}

		////////////////////////////////////////////////////////////////////
		// encode() and decode() methods
		// -- these can be overridden by derived classes to provide subtype support
		////////////////////////////////////////////////////////////////////

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			//decode the attribute
			for (bool gotAtt = reader.MoveToFirstAttribute (); gotAtt; gotAtt = reader.MoveToNextAttribute ()) {
				System.String attText = reader.Value;
				System.String attNS = reader.NamespaceURI;
				System.String attLocalName = reader.LocalName;
				System.String attPrefix = reader.Prefix;
				// schemaLocation attributes should have already been handled
				if (attNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (attLocalName, attNS, attPrefix, attText, null, xbContext);
				}
			}
			//validate required attributes have been set
			validateAttrs (null);

			if (isNilled)
			{
				// element was nilled
				XMLStreamHelper.assertEmptyElement (reader);

			}
			else

				// decode content
				decodeContent (reader, xbContext, true);
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			if ((elemDeclType != null) && (!XSD_TYPE.equals (elemDeclType)))
				encoder.encodeXsiType (XSD_TYPE);

			// encode attributes
			encodeAttrs (encoder, xbContext);
			if (ignoreContent)
			{
				// output an empty element
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}

			else
			{
				// encode content
				encodeContent (encoder, xbContext);
			}
		}
	}
}
