using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>Type binding for the FI_DKZ25_E_Typ complexType in the ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen namespace.  </summary>
	public class FI_DKZ25_E_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ25_E_Typ");

		protected bool elementEmpty;

		protected static Object [] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "HOMEPAGE")
		};

		protected System.String hOMEPAGE;

		/// <summary>
		/// Returns null until the value is set or decoded.
		/// </summary>
		public System.String getHOMEPAGE() {
			return hOMEPAGE;
		}


		public void setHOMEPAGE(System.String value) {
			hOMEPAGE = value;
		}


		/// <summary>Property: hOMEPAGE</summary> 
		public System.String HOMEPAGE {
			get { return hOMEPAGE;}
			set { hOMEPAGE = value;}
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
				//   <element name="HOMEPAGE">    FI_DKZ25E
				localNameAtI = reader.LocalName;
				nsAtI = reader.NamespaceURI;
				// HOMEPAGE is the only child and is required; a different first element is
				// reported as unexpected, none at all as missing.
				if (found == true && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], nsAtI, localNameAtI))
				{
					xbContext.decodeSchemaLocationAttrs (reader);
					System.String text_hOMEPAGE = reader.ReadString();
					// The value is checked by FBString200, so it must fit in 200 chars and match
					// its pattern.
					hOMEPAGE = FBString200.decode (text_hOMEPAGE, xbContext);
					found = XMLStreamHelper.moveToContentElement (reader);
				}
				else
				{
					if (found == true)
						throw new XBUnexpectedElementException (nsAtI, localNameAtI);
					throw new XBOccurrencesException (0, "hOMEPAGE");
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
			//  -- base SIMPLE type: -> nil
			encoder.encodeStartElement ("HOMEPAGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// hOMEPAGE is encoded without a null check, so an unset value reaches
			// FBString200.encode.
			System.String encodedHOMEPAGE = FBString200.encode (hOMEPAGE, xbContext);
			encoder.encodeChars (encodedHOMEPAGE);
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
