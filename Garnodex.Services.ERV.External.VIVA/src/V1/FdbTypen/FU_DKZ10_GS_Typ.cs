/*
 * Binds one XML element of the FBTypen namespace to a WHR string and a KAPITAL decimal, which must
 * both be present and in that order. decode reads the namespace declarations and attributes of the
 * start tag and records whether the element is empty. It then hands the children to decodeContent,
 * which matches them against particleInfo. encode writes xsi:type or xsi:nil as needed, or else
 * lets encodeContent write both children. decodeContent depends on elementEmpty, so decode must
 * run first for the same element.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	/**
	 * Generated from schema element FU_DKZ10_GS_Typ 
	 */
	
	public class FU_DKZ10_GS_Typ : XBComplexType {
			
		// FU_DKZ10_GS_Typ type 'XSD_TYPE' 
		public new static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"FU_DKZ10_GS_Typ");
				
		/// <summary>
		/// Set by decode from the start tag. When true, decodeContent reads no children and throws,
		/// because both members are required.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Expected child names in sequence order: index 0 is WHR and index 1 is KAPITAL.
		/// decodeContent compares each child's namespace and local name against these entries.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"WHR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"KAPITAL")
		};
		
// Class member variables declarations 

		protected  String  wHR;
		public String getWHR () { return wHR;}
		public void setWHR (String value) { wHR=value; }
		public String WHR {set { wHR=value; } get { return wHR; }}

		protected  decimal  kAPITAL;
		public decimal getKAPITAL () { return kAPITAL;}
		public void setKAPITAL (decimal value) { kAPITAL=value; }
		public decimal KAPITAL {set { kAPITAL=value; } get { return kAPITAL; }}

// End of class member variables declarations 

		protected  virtual  void  validateAttrs (bool[] _attrPresenceFlags) {
		}	
		
		/// <summary>
		/// The type declares no attributes, so every attribute decode passes in is ignored and
		/// false is returned.
		/// </summary>
		protected  virtual  bool  decodeAttr (System.String name, System.String ns,
		  System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, 
		  XBContext xbContext) {
			return false;
		}	
		
		protected  virtual  void  encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}	

		/// <summary>
		/// Returns whether another child element follows KAPITAL. decode passes decodeAllContent as
		/// true, so such an element throws instead.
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

					// WHR must be the first child. Any other element in its place throws
					// XBUnexpectedElementException.
					if (readNext && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[0], memberElemNs, memberElemName))
					{
		
						xbContext.decodeSchemaLocationAttrs(reader);

						String strValue = reader.ReadString();

						wHR = FBGross3.decode(strValue, xbContext) ;
						
						// Moves to the next child and captures its name, so the KAPITAL check
						// below tests that element rather than WHR.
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

						// Whitespace is collapsed before parsing, so text such as " 1500.00 "
						// still parses. The WHR text above has no such step here.
						strValue = XBSimpleType.whitespaceCollapse(strValue);
						kAPITAL = XBSimpleType.parseDecimal(strValue) ;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// Reached when the element after WHR is not KAPITAL, which throws an
						// unexpected-element error. Also reached when WHR was the last child:
						// readNext is false there, so an occurrence error naming kAPITAL is
						// thrown.
						if (readNext) {
							throw new XBUnexpectedElementException(memberElemNs,
								memberElemName);											 
						}
						throw new XBOccurrencesException(0, "kAPITAL");
					}

					// With decodeAllContent set, any third child, such as a second WHR after
					// KAPITAL, is rejected here.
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
				// Parser errors from the reader are rethrown as XBException, with the original
				// kept as the inner exception.
				throw new XBException(e.ToString(), e);
			} 
		}


		/// <summary>
		/// Writes both children unconditionally, WHR first, which matches the order decodeContent
		/// requires.
		/// </summary>
		protected  virtual void  encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

			encoder.encodeStartElement("WHR", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			String strValue = FBGross3.encode(wHR, xbContext);

			encoder.encodeChars(strValue);

			encoder.encodeEndElement();


			encoder.encodeStartElement("KAPITAL", 
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

			// A zero KAPITAL is written as the literal "0". Any other value goes through
			// formatDecimal with the fixed settings shown.
			strValue = (kAPITAL != (decimal)(0.0m)) ? XBSimpleType.formatDecimal(
				kAPITAL, 20, 4, 0, 0, false, false, false) : "0";

			// The decimal text is written without escaping, whereas the WHR text above uses
			// encodeChars.
			encoder.encodeCharsNoEscaping(strValue);

			encoder.encodeEndElement();


		}



		public  virtual void decode(XmlTextReader reader, 
				XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);
			
			// Recorded here so that decodeContent knows the element has no children and does not
			// try to move into them.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool hasAttrs = reader.MoveToFirstAttribute();
			while (hasAttrs) {

				String value = reader.Value;
				String namespaceUri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Schema-instance attributes and namespace declarations are skipped. The
				// declarations were already read by decodeNamespaces above.
				if (
						(namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 )
						&& (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )){

					decodeAttr(name, namespaceUri, prefix, value, null, xbContext);
				}

				hasAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must be empty, and assertEmptyElement enforces this. WHR and
			// KAPITAL are not assigned in that case and keep their previous values.
			if (isNilled) {
				// expect the closing tag right here
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}	

			// decodeAllContent is true, so extra children after KAPITAL are errors. The returned
			// flag is discarded.
			decodeContent(reader, xbContext, true);
			
			
		}




		public  virtual void encode (XBXmlEncoder encoder, 
						XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {

			encodeNamespaces(encoder);

			// set type
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// xsi:type is written only when a declared type is passed in and it differs from
				// XSD_TYPE.
				encoder.encodeXsiType(XSD_TYPE);
			}


			encodeAttrs(encoder, xbContext);

			// With ignoreContent, the element gets xsi:nil="true" and no children, so WHR and
			// KAPITAL are not written.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
						"http://www.w3.org/2001/XMLSchema-instance", 
						"xsi", "true"); 
				return; 
			}			
  
			encodeContent(encoder, xbContext);

		}


    } // End of FU_DKZ10_GS_Typ class
}
