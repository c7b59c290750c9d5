using System;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using _FdbTypen = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ07_E_Typ
	/// </summary>
	public  class FI_DKZ07_E_Typ : XBComplexType
	{

		// Type's qualified name
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ07_E_Typ");

		/// <summary>
		/// The one required child; decodeContent matches against index 0 by both namespace and
		/// local name.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSFORM"),
		};

		protected bool elementEmpty;


		// Singular child object field

		protected string rECHTSFORM;





		public string getRECHTSFORM() {
			return rECHTSFORM;
		}

		public void setRECHTSFORM(string value) {
			rECHTSFORM = value;
		}

		/// <summary>
		/// No presence flag: an unset RECHTSFORM reads as null and is still passed to
		/// FBGross3.encode as the required element.
		/// </summary>
		public string RECHTSFORM {
			get {
				return rECHTSFORM;
			}
			set {
				this.rECHTSFORM = value;
			}

		}


		/// <summary>
		/// Called by the decoder after attribute handling to validate the resulting object
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}

		/// <summary>
		/// Called by the decoder to populate attributes
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			// This type has no attributes, so every non-schema attribute on the element is
			// ignored.
			return false;
		}

		/// <summary>
		/// Called by the encoder to serialize attributes
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{
		}

		/// <summary>
		/// Called by the decoder to decode element content
		/// </summary>
		/// <param name="decodeAllContent">
		/// If true, throw exception when unexpected content is encountered 
		/// </param>
		/// <returns>
		/// True if content ended in start-element event
		/// </returns>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool sawStart;

				if (elementEmpty) {
					sawStart = false;
				}
				else {
					sawStart = XMLStreamHelper.moveToContentElement(reader);
				}

				// String values used for matching
				string localName = null;
				string ns = null;

				if (sawStart) {
					XBQualifiedName expectName;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
					expectName = (XBQualifiedName)particleInfo[0]; 

					// RECHTSFORM must be the first child; any other element throws and an empty
					// element throws below.
					if (sawStart && XBQualifiedName.namesMatch(expectName, ns, localName)) { // <xs:element name="RECHTSFORM" type="FBGross3"..


						xbContext.decodeSchemaLocationAttrs(reader);

						string tempString = reader.ReadString();

						// The text is run through FBGross3.decode before storing, so rules of that
						// type apply on read.
						this.rECHTSFORM = FBGross3.decode(tempString, xbContext);




						// Move to next element
						sawStart = XMLStreamHelper.moveToContentElement(reader);

					}
					else {
						// No element found when expected?
						if (sawStart) {
							throw new XBUnexpectedElementException(ns, localName);
						}
						else {
							throw new XBOccurrencesException(0, "rECHTSFORM");
						}
					}




					// Anything after RECHTSFORM is rejected when decodeAllContent is true; with
					// false a derived type can carry on reading.
					if (decodeAllContent && sawStart) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Not all of the mandatory particles were seen
					throw new XBOccurrencesException(0); 

				}

				return sawStart;
			}
			catch (XmlException exc) {
				throw new XBException(exc.ToString(), exc);
			}

		}

		/// <summary>
		/// Called by the encoder to serialize element content
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{



			encoder.encodeStartElement("RECHTSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string tempString = FBGross3.encode(this.rECHTSFORM, xbContext);
			encoder.encodeChars(tempString);
			encoder.encodeEndElement();




		}

		/// <summary>
		/// Called by a superclass type to decode an element
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Has to be checked before the attribute loop repositions the reader.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool moreAttrs = reader.MoveToFirstAttribute();
					moreAttrs;
					moreAttrs = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
						attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
							// Ignore specific XML Schema attributes
				} else {
					this.decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
				}
			}
			this.validateAttrs(null);
			if (isNilled) {
				// Check that this is actually an empty element when decoding nil
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Decode the element content
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Called by a sub-class generated object to encode the complex type
		/// </summary>
		/// <param name="encoder">
		/// XML Encoder object
		/// </param>
		/// <param name="xbContext">
		/// Encoder context object
		/// </param>
		/// <param name="elemDeclType">
		/// Element declared type for use in xsi:type attribute; null to 
		/// determine from instance
		/// </param>
		/// <param name="ignoreContent">
		/// Omit element content (eg xsi:nil=true)
		/// </param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		                   bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// XSI Type required?
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// A nil encode writes xsi:nil and skips RECHTSFORM, though decode without nil requires
			// it.
			if (ignoreContent) {
				// Encode as nil element
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent(encoder, xbContext);		
			}

		}



	}
}
