/*
 * Binds one XML element of the FBTypen namespace to a WHR string followed by a KAPITAL_PRIVILEG
 * decimal, and both children are required. decode reads namespace declarations and attributes from
 * the start tag and notes whether the element is empty. It then calls decodeContent, which walks
 * the children and checks them against particleInfo in order. encode may add xsi:type or xsi:nil
 * and otherwise delegates to encodeContent, which writes both children. decodeContent reads
 * elementEmpty, so it must follow decode on the same element.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	/**
	 * Generated from schema element FU_DKZ12_E_Typ 
	 */
	
	public class FU_DKZ12_E_Typ : XBComplexType {
			
		// FU_DKZ12_E_Typ type 'XSD_TYPE' 
		public new static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"FU_DKZ12_E_Typ");
				
		/// <summary>
		/// Filled in by decode. When the element has no content, decodeContent skips straight to an
		/// occurrence error, since both children are mandatory.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Child names in the order they must appear: WHR first, then KAPITAL_PRIVILEG.
		/// decodeContent matches both namespace and local name against them.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"WHR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"KAPITAL_PRIVILEG")
		};
		
// Class member variables declarations 

		protected  String  wHR;
		public String getWHR () { return wHR;}
		public void setWHR (String value) { wHR=value; }
		public String WHR {set { wHR=value; } get { return wHR; }}

		protected  decimal  kAPITAL_PRIVILEG;
		public decimal getKAPITAL_PRIVILEG () { return kAPITAL_PRIVILEG;}
		public void setKAPITAL_PRIVILEG (decimal value) { kAPITAL_PRIVILEG=value; }
		public decimal KAPITAL_PRIVILEG {set { kAPITAL_PRIVILEG=value; } get { return kAPITAL_PRIVILEG; }}

// End of class member variables declarations 

		protected  virtual  void  validateAttrs (bool[] _attrPresenceFlags) {
		}	
		
		/// <summary>
		/// The type has no attributes of its own, so anything decode forwards is dropped and false
		/// is returned.
		/// </summary>
		protected  virtual  bool  decodeAttr (System.String name, System.String ns,
		  System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, 
		  XBContext xbContext) {
			return false;
		}	
		
		protected  virtual  void  encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}	

		/// <summary>
		/// The result reports whether another child follows KAPITAL_PRIVILEG. Because decode sets
		/// decodeAllContent, that case throws before returning.
		/// </summary>
		protected  virtual bool decodeContent (System.Xml.XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent) {
			try { 
				bool readNext;
				if (elementEmpty) {
					readNext = false;
				}
				else {
					readNext = XMLStreamHelper.moveToContentElement(reader);
				}
				if (readNext) {
		// decode member
					String memberElemName = null;
					String memberElemNs = null;
					memberElemName = reader.LocalName;
					memberElemNs = reader.NamespaceURI;

					// If the first child is not WHR, XBUnexpectedElementException is thrown.
					if (readNext && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[0], memberElemNs, memberElemName))
					{
		
						xbContext.decodeSchemaLocationAttrs(reader);

						String strValue = reader.ReadString();

						wHR = FBGross3.decode(strValue, xbContext) ;
						
						// Reads the name of the element after WHR, so the KAPITAL_PRIVILEG test
						// below checks that element.
						readNext = XMLStreamHelper.moveToContentElement(reader);

						if (readNext) {

							memberElemName = reader.LocalName;

							memberElemNs = reader.NamespaceURI;
						}
		
					}
					else {
						if (readNext) {
							throw new XBUnexpectedElementException(memberElemNs,
								memberElemName);											 
						}
						throw new XBOccurrencesException(0, "wHR");
					}

		// decode member

					if (readNext && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[1], memberElemNs, memberElemName))
					{
		
						xbContext.decodeSchemaLocationAttrs(reader);

						String strValue = reader.ReadString();

						// Collapses whitespace first so that surrounding spaces or newlines do not
						// break decimal parsing.
						strValue = XBSimpleType.whitespaceCollapse(strValue);
						kAPITAL_PRIVILEG = XBSimpleType.parseDecimal(strValue) ;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// A wrong second element is reported as unexpected. If nothing follows
						// WHR, an occurrence error naming kAPITAL_PRIVILEG is thrown instead.
						if (readNext) {
							throw new XBUnexpectedElementException(memberElemNs,
								memberElemName);											 
						}
						throw new XBOccurrencesException(0, "kAPITAL_PRIVILEG");
					}

					// A further child after KAPITAL_PRIVILEG throws, because decode asks for all
					// content to be consumed.
					if (decodeAllContent && readNext) {
						throw new XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);

					}
				}
				else
					throw new XBOccurrencesException(0);
					
				return readNext;	
		
			}
			catch (System.Xml.XmlException e) {
				// Reader XmlExceptions are rethrown as XBException, with the original attached as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			} 
		}


		/// <summary>
		/// Writes WHR and then KAPITAL_PRIVILEG unconditionally, in the order decodeContent
		/// enforces.
		/// </summary>
		protected  virtual void  encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

			encoder.encodeStartElement("WHR", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			String strValue = FBGross3.encode(wHR, xbContext);

			encoder.encodeChars(strValue);

			encoder.encodeEndElement();


			encoder.encodeStartElement("KAPITAL_PRIVILEG", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			// A zero amount becomes the literal "0". Any other value is rendered by formatDecimal
			// with the fixed arguments shown.
			strValue = (kAPITAL_PRIVILEG != (decimal)(0.0m)) ? XBSimpleType.formatDecimal(
				kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false) : "0";

			// Emitted without escaping, unlike WHR, whose text goes through encodeChars.
			encoder.encodeCharsNoEscaping(strValue);

			encoder.encodeEndElement();


		}



		public  virtual void decode(XmlTextReader reader, 
				XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);
			
			// Checked before the attribute loop repositions the reader. decodeContent later relies
			// on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool hasAttrs = reader.MoveToFirstAttribute();
			while (hasAttrs) {

				String value = reader.Value;
				String namespaceUri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// xsi and xmlns attributes are excluded from decodeAttr. The namespace
				// declarations were handled by decodeNamespaces.
				if (
						(namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 )
						&& (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )){

					decodeAttr(name, namespaceUri, prefix, value, null, xbContext);
				}

				hasAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must close immediately, and its fields are left unchanged.
			if (isNilled) {
				// expect the closing tag right here
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}	

			// Trailing children after KAPITAL_PRIVILEG are errors here. The returned flag is
			// ignored.
			decodeContent(reader, xbContext, true);
			
			
		}




		public  virtual void encode (XBXmlEncoder encoder, 
						XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {

			encodeNamespaces(encoder);

			// set type
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// xsi:type is emitted when the caller's declared type exists and differs from
				// XSD_TYPE.
				encoder.encodeXsiType(XSD_TYPE);
			}


			encodeAttrs(encoder, xbContext);

			// When content is ignored, only xsi:nil="true" is written and both children are
			// omitted.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
						"http://www.w3.org/2001/XMLSchema-instance", 
						"xsi", "true"); 
				return; 
			}			
  
			encodeContent(encoder, xbContext);

		}

    } // End of FU_DKZ12_E_Typ class
}
