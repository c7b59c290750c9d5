/*
 * Binds one XML element of the FBTypen namespace to a WHR string and an EINBEZAHLT decimal, which
 * must both be present and in that order. decode handles the start tag: it reads namespace
 * declarations and attributes and records whether the element is empty. decodeContent then reads
 * the two children in the order given by particleInfo. encode writes xsi:type or xsi:nil where
 * needed, and otherwise encodeContent emits both children. The elementEmpty flag links decode and
 * decodeContent, so decodeContent assumes decode has just examined the same element.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	/**
	 * Generated from schema element FU_DKZ11_E_Typ 
	 */
	
	public class FU_DKZ11_E_Typ : XBComplexType {
			
		// FU_DKZ11_E_Typ type 'XSD_TYPE' 
		public new static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"FU_DKZ11_E_Typ");
				
		/// <summary>
		/// Written by decode and read by decodeContent. An empty element therefore skips child
		/// reading and fails with an occurrence error.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Expected child names in sequence order, WHR at index 0 and EINBEZAHLT at index 1. Both
		/// are checked by namespace and local name.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"WHR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"EINBEZAHLT")
		};
		
// Class member variables declarations 

		protected  String  wHR;
		public String getWHR () { return wHR;}
		public void setWHR (String value) { wHR=value; }
		public String WHR {set { wHR=value; } get { return wHR; }}

		protected  decimal  eINBEZAHLT;
		public decimal getEINBEZAHLT () { return eINBEZAHLT;}
		public void setEINBEZAHLT (decimal value) { eINBEZAHLT=value; }
		public decimal EINBEZAHLT {set { eINBEZAHLT=value; } get { return eINBEZAHLT; }}

// End of class member variables declarations 

		protected  virtual  void  validateAttrs (bool[] _attrPresenceFlags) {
		}	
		
		/// <summary>
		/// No attributes are defined for this type, so each attribute decode forwards is ignored
		/// and false is returned.
		/// </summary>
		protected  virtual  bool  decodeAttr (System.String name, System.String ns,
		  System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, 
		  XBContext xbContext) {
			return false;
		}	
		
		protected  virtual  void  encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}	

		/// <summary>
		/// Returns true when a child element remains after EINBEZAHLT. decode passes
		/// decodeAllContent as true, which turns that case into an exception.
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

					// The first child must be WHR. A different element throws
					// XBUnexpectedElementException.
					if (readNext && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[0], memberElemNs, memberElemName))
					{
		
						xbContext.decodeSchemaLocationAttrs(reader);

						String strValue = reader.ReadString();

						wHR = FBGross3.decode(strValue, xbContext) ;
						
						// Advances past WHR and updates the captured name, so the next check tests
						// the following child.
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

						// Whitespace is collapsed before parsing, so padded or line-broken numbers
						// still parse.
						strValue = XBSimpleType.whitespaceCollapse(strValue);
						eINBEZAHLT = XBSimpleType.parseDecimal(strValue) ;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// An element other than EINBEZAHLT throws as unexpected. If WHR had no
						// successor, readNext is false and an occurrence error naming eINBEZAHLT
						// is thrown.
						if (readNext) {
							throw new XBUnexpectedElementException(memberElemNs,
								memberElemName);											 
						}
						throw new XBOccurrencesException(0, "eINBEZAHLT");
					}

					// Any child after EINBEZAHLT, for example a repeated WHR, is rejected when all
					// content must be consumed.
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
				// XmlException from the reader is wrapped in XBException, and the original is kept
				// as the inner exception.
				throw new XBException(e.ToString(), e);
			} 
		}


		/// <summary>
		/// Emits WHR and then EINBEZAHLT without conditions, the same order decodeContent expects.
		/// </summary>
		protected  virtual void  encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

			encoder.encodeStartElement("WHR", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			String strValue = FBGross3.encode(wHR, xbContext);

			encoder.encodeChars(strValue);

			encoder.encodeEndElement();


			encoder.encodeStartElement("EINBEZAHLT", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			// Zero is written as "0". Other amounts are formatted by formatDecimal with the fixed
			// arguments shown.
			strValue = (eINBEZAHLT != (decimal)(0.0m)) ? XBSimpleType.formatDecimal(
				eINBEZAHLT, 20, 4, 0, 0, false, false, false) : "0";

			// Written without escaping, unlike the WHR text, which goes through encodeChars.
			encoder.encodeCharsNoEscaping(strValue);

			encoder.encodeEndElement();


		}



		public  virtual void decode(XmlTextReader reader, 
				XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);
			
			// Captured before the attribute loop moves the reader, for use by decodeContent.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool hasAttrs = reader.MoveToFirstAttribute();
			while (hasAttrs) {

				String value = reader.Value;
				String namespaceUri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Attributes in the schema-instance and xmlns namespaces are not passed to
				// decodeAttr. Namespace declarations were read by decodeNamespaces.
				if (
						(namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 )
						&& (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )){

					decodeAttr(name, namespaceUri, prefix, value, null, xbContext);
				}

				hasAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// For a nilled element, assertEmptyElement requires that no content follows. Neither
			// field is assigned in that case.
			if (isNilled) {
				// expect the closing tag right here
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}	

			// Runs with decodeAllContent true, so trailing children throw. The return value is not
			// used.
			decodeContent(reader, xbContext, true);
			
			
		}




		public  virtual void encode (XBXmlEncoder encoder, 
						XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {

			encodeNamespaces(encoder);

			// set type
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// xsi:type is added only if a declared type was supplied and it is not this type's
				// XSD_TYPE.
				encoder.encodeXsiType(XSD_TYPE);
			}


			encodeAttrs(encoder, xbContext);

			// ignoreContent writes xsi:nil="true" and returns, so WHR and EINBEZAHLT are not
			// written.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
						"http://www.w3.org/2001/XMLSchema-instance", 
						"xsi", "true"); 
				return; 
			}			
  
			encodeContent(encoder, xbContext);

		}


    } // End of FU_DKZ11_E_Typ class
}
