/*
 * Maps one XML record of fourteen text fields, and a list of such records, to and from XML using
 * the xbinder runtime. FORM_Typ.decode reads the start tag and its attributes and then calls
 * decodeContent, which requires every child element in the fixed order of particleInfo.
 * FORM_Typ.encode writes the type and nil information and then calls encodeContent, which writes
 * the same children in the same order. FBFORM_ELEM wraps a list of FORM_Typ, decoding each
 * FORMElement child through FORM_Typ.decode and encoding each item through FORM_Typ.encode. The
 * elementEmpty flag is set in decode and read by decodeContent, so decodeContent depends on decode
 * having run first.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1{
	/// <summary>
	/// One record with fourteen required string children. decodeContent rejects any missing,
	/// reordered or extra child, and encodeContent writes all fourteen in the same order.
	/// </summary>
	public class FORM_Typ : com.objsys.xbinder.runtime.XBComplexType {
	
		/// <summary>
		/// Compared in encode against the element declaration type. An xsi:type attribute is
		/// written only when a declaration type is given and differs from this name.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FORM_Typ");
		/// <summary>
		/// Set by decode from the start tag before the attribute loop, and read by decodeContent.
		/// When true, decodeContent does not look for children and fails at once.
		/// </summary>
		protected bool elementEmpty = false;
	
		/// <summary>
		/// Each field stays null until set through its accessors or filled by decodeContent.
		/// Decoding stores the raw text without trimming or conversion.
		/// </summary>
		protected String fORM = null;
		protected String sTAAT = null;
		protected String fORMINL = null;
		protected String eIGEN1 = null;
		protected String eIGEN2 = null;
		protected String eIGEN3 = null;
		protected String fORMA1 = null;
		protected String fORMA2 = null;
		protected String fORMA3 = null;
		protected String fORMA4 = null;
		protected String fORMA5 = null;
		protected String fORMA6 = null;
		/// <summary>
		/// Kept as plain text like the others. Neither decode nor encode parses or checks its form.
		/// </summary>
		protected String nEUERLAUBTBIS = null;
		protected String fORMTEXT = null;

		/// <summary>
		/// Lists the expected child names in order, and decodeContent tests child i against index
		/// i. Reordering these entries without reordering the decode blocks would make valid input
		/// fail.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMINL"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN1"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN2"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN3"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA1"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA2"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA3"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA4"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA5"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA6"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NEUERLAUBTBIS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMTEXT")
		};
		
		/// <summary>
		/// The getX/setX pair and the property of the same name read and write the same field, so
		/// either may be used.
		/// </summary>
		public String getFORM() {
			return fORM;
		}
		
		public void setFORM(String value) {
			fORM = value;
		}
		
		/// <summary>
		/// The setter accepts null. Nothing here checks a value before it is stored.
		/// </summary>
		public String FORM {
			get {
				return fORM;
			}
			set {
				fORM = value;
			}
		}

		public String getSTAAT() {
			return sTAAT;
		}
		
		public void setSTAAT(String value) {
			sTAAT = value;
		}
		
		/// <summary>
		/// Like every field in this record, this child is required when decoding, even though the
		/// setter allows null.
		/// </summary>
		public String STAAT {
			get {
				return sTAAT;
			}
			set {
				sTAAT = value;
			}
		}

		public String getFORMINL() {
			return fORMINL;
		}
		
		public void setFORMINL(String value) {
			fORMINL = value;
		}
		
		public String FORMINL {
			get {
				return fORMINL;
			}
			set {
				fORMINL = value;
			}
		}

		public String getEIGEN1() {
			return eIGEN1;
		}
		
		public void setEIGEN1(String value) {
			eIGEN1 = value;
		}
		
		public String EIGEN1 {
			get {
				return eIGEN1;
			}
			set {
				eIGEN1 = value;
			}
		}

		public String getEIGEN2() {
			return eIGEN2;
		}
		
		public void setEIGEN2(String value) {
			eIGEN2 = value;
		}
		
		public String EIGEN2 {
			get {
				return eIGEN2;
			}
			set {
				eIGEN2 = value;
			}
		}

		public String getEIGEN3() {
			return eIGEN3;
		}
		
		public void setEIGEN3(String value) {
			eIGEN3 = value;
		}
		
		public String EIGEN3 {
			get {
				return eIGEN3;
			}
			set {
				eIGEN3 = value;
			}
		}

		public String getFORMA1() {
			return fORMA1;
		}
		
		public void setFORMA1(String value) {
			fORMA1 = value;
		}
		
		public String FORMA1 {
			get {
				return fORMA1;
			}
			set {
				fORMA1 = value;
			}
		}

		public String getFORMA2() {
			return fORMA2;
		}
		
		public void setFORMA2(String value) {
			fORMA2 = value;
		}
		
		public String FORMA2 {
			get {
				return fORMA2;
			}
			set {
				fORMA2 = value;
			}
		}

		public String getFORMA3() {
			return fORMA3;
		}
		
		public void setFORMA3(String value) {
			fORMA3 = value;
		}
		
		public String FORMA3 {
			get {
				return fORMA3;
			}
			set {
				fORMA3 = value;
			}
		}

		public String getFORMA4() {
			return fORMA4;
		}
		
		public void setFORMA4(String value) {
			fORMA4 = value;
		}
		
		public String FORMA4 {
			get {
				return fORMA4;
			}
			set {
				fORMA4 = value;
			}
		}

		public String getFORMA5() {
			return fORMA5;
		}
		
		public void setFORMA5(String value) {
			fORMA5 = value;
		}
		
		public String FORMA5 {
			get {
				return fORMA5;
			}
			set {
				fORMA5 = value;
			}
		}

		public String getFORMA6() {
			return fORMA6;
		}
		
		public void setFORMA6(String value) {
			fORMA6 = value;
		}
		
		public String FORMA6 {
			get {
				return fORMA6;
			}
			set {
				fORMA6 = value;
			}
		}

		public String getNEUERLAUBTBIS() {
			return nEUERLAUBTBIS;
		}
		
		public void setNEUERLAUBTBIS(String value) {
			nEUERLAUBTBIS = value;
		}
		
		/// <summary>
		/// Holds the thirteenth child in particleInfo and in the encoding order.
		/// </summary>
		public String NEUERLAUBTBIS {
			get {
				return nEUERLAUBTBIS;
			}
			set {
				nEUERLAUBTBIS = value;
			}
		}

		public String getFORMTEXT() {
			return fORMTEXT;
		}
		
		public void setFORMTEXT(String value) {
			fORMTEXT = value;
		}
		
		public String FORMTEXT {
			get {
				return fORMTEXT;
			}
			set {
				fORMTEXT = value;
			}
		}
	
		/// <summary>
		/// No attributes are declared for this type, so there is nothing to check. decode passes
		/// null for the flags array.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags){
		} //validateAttrs
	
		/// <summary>
		/// Returns false and stores nothing. decode ignores the result, so any attribute outside
		/// the xsi and xmlns namespaces is silently accepted.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext){
			return false;
		}
	
		/// <summary>
		/// Writes no attributes. encode still calls it before content, keeping the order in which a
		/// subtype could add attributes.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
		}
	
		/// <summary>
		/// Walks the children as a fixed sequence of fourteen required leaf elements. Each step
		/// checks the current child's namespace and local name against particleInfo, reads its text
		/// into the matching field, and then moves to the next element.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
					bool decodeAllContent)
		{
			try {
				bool foundChildElement;
				
				// An empty start tag has no children to move to, so the reader is not advanced
				// here.
				if (elementEmpty) {
					foundChildElement = false;
				}
				else {
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
				}
				if (!foundChildElement) {
					// Fires for an empty element or when no child element follows. Because every
					// child is required, a record without children is always an error.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				String childLocalName = null;
				String childNsUri = null;
				
				if (foundChildElement) {
					childLocalName = reader.LocalName;
					childNsUri = reader.NamespaceURI;
				}
				
				// The first child must be FORM. Any other name reaches the else branch and throws
				// XBUnexpectedElementException carrying the name actually found.
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNsUri, childLocalName)) {
					// Runs while the reader is still on the child's start tag, before ReadString
					// consumes the element.
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORM = ee;
					
					// Advances to the next element and refreshes the cached name and namespace.
					// The next block matches against these cached values, not against the reader
					// directly.
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					// If the input is FORM then FORMINL with no STAAT, this check passes for FORM;
					// the next block then sees FORMINL where STAAT is expected and throws
					// XBUnexpectedElementException naming FORMINL.
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORM");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					sTAAT = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "sTAAT");
				}
	
				// If input ends after STAAT, foundChildElement is false here, so the else branch
				// throws XBOccurrencesException naming fORMINL as the missing child.
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMINL = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMINL");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					eIGEN1 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN1");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					eIGEN2 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN2");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					eIGEN3 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN3");
				}
	
				// The six FORMA children follow EIGEN3 and must appear in numeric order from 1 to
				// 6.
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA1 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA1");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA2 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA2");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA3 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA3");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA4 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA4");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA5 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA5");
				}
	
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMA6 = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA6");
				}
	
				// Same leaf pattern. A mismatch here means all twelve children before it were
				// decoded and assigned.
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					nEUERLAUBTBIS = ee;
					
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
					if (foundChildElement) {
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "nEUERLAUBTBIS");
				}
	
				// Last expected child. The earlier fields are already assigned, so a failure here
				// leaves a partly filled record.
				if (foundChildElement && 
					  com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], childNsUri, childLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					//decode leaf element
					System.String ee = reader.ReadString();
					fORMTEXT = ee;
					
					// The cached names are not refreshed after the last child because only the
					// reader's own names are used below.
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
				} //if
				else {
					if (foundChildElement)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (childNsUri, childLocalName);
					else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMTEXT");
				}
				
				// decode passes true, so any element after FORMTEXT makes the whole record fail
				// instead of being left for the caller.
				if (decodeAllContent && foundChildElement) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				
				// True means the reader is already positioned on a further element. This only
				// matters to callers that pass decodeAllContent as false.
				return foundChildElement;
		} catch(XmlException xmlx) {
			// Reader-level XML errors are rethrown as XBException with the original as inner
			// exception, so callers handle only the runtime's exception type.
			throw new com.objsys.xbinder.runtime.XBException ( xmlx.ToString(), xmlx);
		}
	} //decodeContent
	
		/// <summary>
		/// Writes all fourteen children unconditionally in particleInfo order, each as a start
		/// element, its text and an end element. Fields are not checked for null before writing.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			// One local variable is reused for every child's text.
			String ee = fORM;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STAAT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = sTAAT;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMINL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMINL;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = eIGEN1;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = eIGEN2;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = eIGEN3;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA1;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA2;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA3;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA4", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA4;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA5", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA5;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA6", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMA6;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			// The written order must match particleInfo, or the decoder in decodeContent would
			// reject the output.
			encoder.encodeStartElement("NEUERLAUBTBIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = nEUERLAUBTBIS;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMTEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			ee = fORMTEXT;
			encoder.encodeChars(ee);
			encoder.encodeEndElement();
		} //encodeContent
	
	    /**
	     * Decodes this instance of FORM_Typ from the specified XML text reader.
	     *	 
	     * @throws XBException iff an error occurs decoding the XML text reader's
	     *			content.
	     */
		public virtual void decode(System.Xml.XmlTextReader reader,
						com.objsys.xbinder.runtime.XBContext xbContext,
						bool isNilled,
						bool hasDefault
						)
		{
			// Namespace declarations are read before anything else on the start tag.
			decodeNamespaces(reader);
			// Computed while the reader is still on the element's start tag, before the attribute
			// loop moves it onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool[] _attrPresenceFlags = null;
	
			//attributes are decoded by means of the pull parsing API
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
				String attrText = reader.Value;
				String attrNsUri = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
	
				// skip schema-instance and xmlns namespace attributes
				if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// The returned flag is ignored, so unknown attributes do not cause an error.
					decodeAttr(attrName, attrNsUri, attrPrefix, attrText, _attrPresenceFlags, xbContext);
				}
			} //for
			// Receives the still-null flags array. The empty implementation above does not read
			// it.
			validateAttrs(_attrPresenceFlags);
	
			// A nilled element must have no content. The fields keep whatever values they held
			// before this call.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
	
			// Passing true requires the element to hold exactly the fourteen children and nothing
			// more.
			decodeContent(reader, xbContext, true);
		} //decode
	
		
	    /**
	     * Encodes this XBinderComplexType instance to the specified XBinder xml encoder
	     * by writing the type information of this type instance and the whole content
	     * of this type instance.
	     * The <code>xsi:type</code> information is written only if an element
	     * declaration type is given and it differs from this complex type.
	     * 
	     */
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			// Namespace declarations come first so that any prefixes used by xsi:type and the
			// children are declared on this start tag.
			encodeNamespaces(encoder);
			// With a null elemDeclType, as FBFORM_ELEM passes for each item, no xsi:type is
			// written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// Attributes are written before encodeContent opens any child element, since they
			// belong to the still-open start tag.
			encodeAttrs(encoder, xbContext);
			// When ignoreContent is true, xsi:nil="true" is written and no children follow, which
			// matches the isNilled path in decode.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		} //encode
	
}
	
	
	/// <summary>
	/// A list of FORM_Typ records, each wrapped in a FORMElement child. Zero or more items are
	/// allowed, and a null list and an empty list both encode to no children.
	/// </summary>
	public class FBFORM_ELEM : com.objsys.xbinder.runtime.XBComplexType {
	
		/// <summary>
		/// Used by encode for the same xsi:type comparison as in FORM_Typ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FBFORM_ELEM");
		protected bool elementEmpty = false;
	
		/// <summary>
		/// Null means never set or unset. getFORMElement and the property replace null with an
		/// empty list, after which isSetFORMElement reports true.
		/// </summary>
		protected IList<FORM_Typ> fORMElement = null;

		/// <summary>
		/// Holds the single repeated child name that the decode loop matches.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMElement")
		};
		
		/// <summary>
		/// Creates the list on first access, so reading it changes isSetFORMElement from false to
		/// true.
		/// </summary>
		public IList<FORM_Typ> getFORMElement() {
			if (fORMElement == null)
				fORMElement = new List<FORM_Typ>();
			return fORMElement;
		}
		
		/// <summary>
		/// Distinguishes a list never touched from one that was created, even if that list is
		/// empty.
		/// </summary>
		public bool isSetFORMElement() {
			return fORMElement != null;
		}
		
		/// <summary>
		/// Resetting to null makes encodeContent write no FORMElement children.
		/// </summary>
		public void unsetFORMElement() {
			fORMElement = null;
		}
		
		/// <summary>
		/// There is no setter; callers change the contents through the returned list.
		/// </summary>
		public IList<FORM_Typ> FORMElement {
			get {
				if (fORMElement == null)
					fORMElement = new List<FORM_Typ>();
				return fORMElement;
			}
		}
	
		protected virtual void validateAttrs(bool[] _attrPresenceFlags){
		} //validateAttrs
	
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext){
			return false;
		}
	
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
		}
	
		/// <summary>
		/// Reads a run of consecutive FORMElement children into a new list and stops at the first
		/// child with another name. Trailing content then fails because decode passes
		/// decodeAllContent as true.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
					bool decodeAllContent)
		{
			try {
				bool foundChildElement;
				
				// For an empty element the list is left exactly as it was, whether null or holding
				// earlier items, rather than cleared.
				if (elementEmpty) {
					foundChildElement = false;
				}
				else {
					foundChildElement = XMLStreamHelper.moveToContentElement(reader);
				}
				String childLocalName = null;
				String childNsUri = null;
				
				if (foundChildElement) {
					childLocalName = reader.LocalName;
					childNsUri = reader.NamespaceURI;
				}
				int fORMElementCount = 0;
				
				if (foundChildElement) {
					// Any earlier list is replaced as soon as one child is found. If that child is
					// not a FORMElement, the list stays empty and the check below throws.
					this.fORMElement = new List<FORM_Typ>();
					// this is the beginning of the greedy dfa that decodes an unknown quantity elements into the complex type sequence
					while (foundChildElement && 
						com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNsUri, childLocalName)) {
						FORM_Typ p = new FORM_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// Each item is decoded with isNilled false, so each FORMElement must
						// contain all fourteen children in order, or the whole decode fails.
						p.decode(reader, xbContext, false, false);
						fORMElement.Add(p);
						++fORMElementCount;
			
						// for the next incoming element
						foundChildElement = XMLStreamHelper.moveToContentElement(reader);
						if (!foundChildElement) {
							// Leaves the loop when no further element follows, with
							// foundChildElement false so the trailing check below passes.
							break; // no more elements to decode, regardless of whether this was last top level complex element or not
						}
						childLocalName = reader.LocalName;
						childNsUri = reader.NamespaceURI;
					}
					// end of the greedy dfa, every further element will be treated as unexpected element
				} 
				
				// Raised for the first child that is not a FORMElement once the loop has stopped.
				if (decodeAllContent && foundChildElement) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				
				// False after a normal end of content; true only when decodeAllContent is false
				// and another element is waiting.
				return foundChildElement;
		} catch(XmlException xmlx) {
			// Wraps reader errors as in FORM_Typ, including those raised while decoding nested
			// items.
			throw new com.objsys.xbinder.runtime.XBException ( xmlx.ToString(), xmlx);
		}
	} //decodeContent
	
		/// <summary>
		/// Writes nothing for a null list. Otherwise it writes each item in list order inside its
		/// own FORMElement element.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (fORMElement != null) {
				// Entries must be non-null; a null entry makes p0.encode throw
				// NullReferenceException.
				foreach (FORM_Typ p0 in fORMElement) {
					encoder.encodeStartElement("FORMElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					// Null declaration type and false for ignoreContent, so items get neither
					// xsi:type nor xsi:nil and always carry their full content.
					p0.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		} //encodeContent
	
	    /**
	     * Decodes this instance of FBFORM_ELEM from the specified XML text reader.
	     *	 
	     * @throws XBException iff an error occurs decoding the XML text reader's
	     *			content.
	     */
		public virtual void decode(System.Xml.XmlTextReader reader,
						com.objsys.xbinder.runtime.XBContext xbContext,
						bool isNilled,
						bool hasDefault
						)
		{
			decodeNamespaces(reader);
			// Must be read before the attribute loop moves the reader off the start tag;
			// decodeContent relies on it to skip child lookup.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool[] _attrPresenceFlags = null;
	
			//attributes are decoded by means of the pull parsing API
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
				String attrText = reader.Value;
				String attrNsUri = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
	
				// skip schema-instance and xmlns namespace attributes
				if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// As in FORM_Typ, attributes other than xsi and xmlns are accepted and
					// ignored.
					decodeAttr(attrName, attrNsUri, attrPrefix, attrText, _attrPresenceFlags, xbContext);
				}
			} //for
			validateAttrs(_attrPresenceFlags);
	
			// A nilled list element must be empty and leaves the current list unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
	
			// Requires every child to be a FORMElement; any other child after the run is rejected.
			decodeContent(reader, xbContext, true);
		} //decode
	
		
	    /**
	     * Encodes this XBinderComplexType instance to the specified XBinder xml encoder
	     * by writing the type information of this type instance and the whole content
	     * of this type instance.
	     * The <code>xsi:type</code> information is written only if an element
	     * declaration type is given and it differs from this complex type.
	     * 
	     */
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// Writes xsi:type only when a different declaration type is passed in.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil list element is written without any FORMElement children, whatever the list
			// holds.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			// Content follows namespaces, type and attributes, which all belong to this element's
			// start tag.
			encodeContent(encoder, xbContext);
		} //encode
	
}
	
}
