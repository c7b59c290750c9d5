/*
 * Maps one XML element of type VOLLZ_Typ to an object and back. The children are VNR,
 * VOLLZUGSDATUM, HG, AZ, one or more ANTRAGSTEXT, and an optional EINGELANGTAM, in that fixed
 * order. decode handles the start tag and attributes and then calls decodeContent. decodeContent
 * steps through the children with one reader position and the names of the current child, and
 * throws on the first child out of place. HG is a nested CODE_TEXT_Typ that decodes and encodes
 * itself. encodeContent writes the same sequence and throws when HG is missing or ANTRAGSTEXT is
 * empty.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;

	public class VOLLZ_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode and read by decodeContent; an empty start tag leads straight to
		/// XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		protected string vNR;
		protected string vOLLZUGSDATUM;
		protected CODE_TEXT_Typ hG;
		protected string aZ;
		/// <summary>
		/// Null until a getter creates an empty list or decodeContent replaces it; encoding needs
		/// at least one entry.
		/// </summary>
		protected IList<string> aNTRAGSTEXT;
		protected string eINGELANGTAM;
		/// <summary>
		/// Separate presence flag for the optional EINGELANGTAM, so a null value can still be
		/// flagged as present.
		/// </summary>
		protected bool _set_eINGELANGTAM;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZ_Typ");

		/// <summary>
		/// Entries 0 to 5 are matched by index in decodeContent, so their order is the required
		/// order of the children.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZUGSDATUM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ANTRAGSTEXT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EINGELANGTAM"),
		};

		///<remarks/>
		public string getVNR() 
		{
			return vNR;
		}

		///<remarks/>
		public void setVNR(string value) 
		{
			vNR = value;
		}

		///<remarks/>
		public  string VNR {
			get {
				return vNR;
			}
			set {
				vNR = value;
			}
		}  

		///<remarks/>
		public string getVOLLZUGSDATUM() 
		{
			return vOLLZUGSDATUM;
		}

		///<remarks/>
		public void setVOLLZUGSDATUM(string value) 
		{
			vOLLZUGSDATUM = value;
		}

		///<remarks/>
		public  string VOLLZUGSDATUM {
			get {
				return vOLLZUGSDATUM;
			}
			set {
				vOLLZUGSDATUM = value;
			}
		}  

		///<remarks/>
		///<exception cref="XBException" />
		public CODE_TEXT_Typ getHG() 
		{
			if (hG == null) {
				throw new XBException("field hG not set");
			}
			return hG;
		}

		///<remarks/>
		public bool isSetHG() 
		{
			// Presence is judged by null, so setHG(null) leaves HG unset and getHG throws.
			return (hG != null);
		}
		///<remarks/>
		public void setHG(CODE_TEXT_Typ value) 
		{
			hG = value;
		}

		///<remarks/>
		public  CODE_TEXT_Typ HG {
			get {
				if (hG == null) {
				throw new XBException("field hG not set");
			}
			return hG;
			}
			set {
				hG = value;
			}
		}  

		///<remarks/>
		public string getAZ() 
		{
			return aZ;
		}

		///<remarks/>
		public void setAZ(string value) 
		{
			aZ = value;
		}

		///<remarks/>
		public  string AZ {
			get {
				return aZ;
			}
			set {
				aZ = value;
			}
		}  

		///<remarks/>
		///<exception cref="XBException" />
		public IList<string> getANTRAGSTEXT() 
		{
			// Creating the list here makes isSetANTRAGSTEXT true even while the list is empty,
			// though encodeContent still rejects an empty list.
			if (aNTRAGSTEXT == null) {
				aNTRAGSTEXT = new List<string>();
			}

			return aNTRAGSTEXT;
		}

		///<remarks/>
		public bool isSetANTRAGSTEXT() 
		{
			return (aNTRAGSTEXT != null);
		}

		///<remarks/>
		public void unsetANTRAGSTEXT() 
		{
			aNTRAGSTEXT = null;
		}

		///<remarks/>
		public IList<string> ANTRAGSTEXT {
			get {
				if (aNTRAGSTEXT == null) {
					aNTRAGSTEXT = new List<string>();
				}

				return aNTRAGSTEXT;
			}
		}

		///<remarks/>
		///<exception cref="XBException" />
		public string getEINGELANGTAM() 
		{
			if (!_set_eINGELANGTAM) {
				throw new XBException("field eINGELANGTAM not set");
			}
			return eINGELANGTAM;
		}

		///<remarks/>
		public bool isSetEINGELANGTAM() 
		{
			return _set_eINGELANGTAM;
		}
		///<remarks/>
		public void setEINGELANGTAM(string value) 
		{
			eINGELANGTAM = value;
			_set_eINGELANGTAM = true;
		}
		///<remarks/>
		public void setEINGELANGTAM()
		{
			// Clears only the flag; eINGELANGTAM keeps its string, but the getters throw and
			// encodeContent skips it.
			_set_eINGELANGTAM = false;
		}

		///<remarks/>
		public  string EINGELANGTAM {
			get {
				if (!_set_eINGELANGTAM) {
				throw new XBException("field eINGELANGTAM not set");
			}
			return eINGELANGTAM;
			}
			set {
				eINGELANGTAM = value;
				_set_eINGELANGTAM = true;

			}
		}  


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{
		}

		/// <summary>
		/// Example: VNR, VOLLZUGSDATUM, HG, AZ, two ANTRAGSTEXT and EINGELANGTAM give a counter of
		/// 2 and set EINGELANGTAM, and the method returns false. If AZ is followed directly by
		/// EINGELANGTAM, the counter stays 0 while endFlag is true, so XBUnexpectedElementException
		/// is thrown for EINGELANGTAM.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			bool endFlag;
			try
			{
				if (elementEmpty) {
					endFlag = false;
				}
				else {
					endFlag = XMLStreamHelper.moveToContentElement(reader);
				}

				if (endFlag) { // if not ended
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// Each of the first four children is required. A wrong element throws
					// XBUnexpectedElementException, and running out of children throws
					// XBOccurrencesException naming the field.
					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempVNR = reader.ReadString();
						vNR = tempVNR;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "vNR");
					}

					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempVOLLZUGSDATUM = reader.ReadString();
						// Leading and trailing whitespace is dropped and inner runs are collapsed
						// before storing. EINGELANGTAM below gets the same treatment.
						tempVOLLZUGSDATUM = XBSimpleType.whitespaceCollapse(tempVOLLZUGSDATUM);
						vOLLZUGSDATUM = tempVOLLZUGSDATUM;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "vOLLZUGSDATUM");
					}

					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
						// A fresh object is made on each decode, so an HG set earlier is replaced.
						// Its own decode consumes the HG element before the reader moves on.
						hG = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						hG.decode(reader, xbContext, false, false);
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "hG");
					}

					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempAZ = reader.ReadString();
						aZ = tempAZ;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "aZ");
					}

					// Replaces any earlier list, so decoded entries never mix with entries that
					// were there before.
					int _counter_aNTRAGSTEXT = 0;
					aNTRAGSTEXT = new List<string>();
					if (endFlag) {
						// Collects consecutive ANTRAGSTEXT children. It stops at the first other
						// name, and the names it leaves behind belong to that child.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string tempANTRAGSTEXT = reader.ReadString();
							aNTRAGSTEXT.Add(tempANTRAGSTEXT);
							_counter_aNTRAGSTEXT++;
							endFlag = XMLStreamHelper.moveToContentElement(reader);
							// No child follows, so the names are not refreshed, and the occurrence
							// checks below see endFlag false.
							if (!endFlag) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// The content ended before any ANTRAGSTEXT, so zero occurrences are reported.
					if (_counter_aNTRAGSTEXT < 1 && !endFlag) {
						throw new XBOccurrencesException(_counter_aNTRAGSTEXT, "aNTRAGSTEXT");
					}
					// Another element stands where the first ANTRAGSTEXT is required.
					if (_counter_aNTRAGSTEXT == 0 && endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}

					// EINGELANGTAM is optional. Any other name here falls through to the
					// decodeAllContent check below.
					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempEINGELANGTAM = reader.ReadString();
						tempEINGELANGTAM = XBSimpleType.whitespaceCollapse(tempEINGELANGTAM);
						eINGELANGTAM = tempEINGELANGTAM;
						_set_eINGELANGTAM = true;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
					}
					// Reads the names from the reader, since after EINGELANGTAM the stored names
					// were not refreshed.
					if (decodeAllContent && endFlag) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return endFlag;
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			encoder.encodeStartElement("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string tempVNR = vNR;
			encoder.encodeChars(tempVNR);
			encoder.encodeEndElement();

			encoder.encodeStartElement("VOLLZUGSDATUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string tempVOLLZUGSDATUM = vOLLZUGSDATUM;
			encoder.encodeChars(tempVOLLZUGSDATUM);
			encoder.encodeEndElement();

			// The check comes after VNR and VOLLZUGSDATUM have been handed to the encoder, so a
			// missing HG throws with part of the content already written.
			if (hG == null) {
				throw new XBException("field hG not set");
			}
			encoder.encodeStartElement("HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			hG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			encoder.encodeStartElement("AZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			string tempAZ = aZ;
			encoder.encodeChars(tempAZ);
			encoder.encodeEndElement();

			// An absent or empty list throws with a count of 0 before any ANTRAGSTEXT is written.
			// Calling the getter without adding entries still ends here.
			if (aNTRAGSTEXT == null || aNTRAGSTEXT.Count < 1) {
				throw new XBOccurrencesException(aNTRAGSTEXT == null ? 0 : aNTRAGSTEXT.Count);
			}
			if (aNTRAGSTEXT != null) {
				foreach(string tempANTRAGSTEXT in aNTRAGSTEXT) {
					encoder.encodeStartElement("ANTRAGSTEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tempANTRAGSTEXT2 = tempANTRAGSTEXT;
					encoder.encodeChars(tempANTRAGSTEXT2);
					encoder.encodeEndElement();
				}
			}

			// Written only when flagged, matching the optional match in decodeContent.
			if (_set_eINGELANGTAM) {
				encoder.encodeStartElement("EINGELANGTAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string tempEINGELANGTAM = eINGELANGTAM;
				encoder.encodeChars(tempEINGELANGTAM);
				encoder.encodeEndElement();
			}
		}

		///<param name="reader"></param>
		///<param name="xbContext"></param>
		///<param name="isNilled"></param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			base.decodeNamespaces(reader);

			// Taken before the attribute loop moves the reader off the start tag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrAvail = reader.MoveToFirstAttribute();
			while(attrAvail) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// Schema-instance attributes and namespace declarations are skipped. decodeAttr
				// returns false for every other attribute, so those are ignored without error.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				attrAvail = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		///<param name="elemDeclType"></param>
		///<param name="ignoreContent"></param>
		///<exception cref="XBException" />
		///<exception cref="XBOccurrencesException" />
		///<exception cref="XMLStreamException" />
		///<exception cref="XBEncodingException" />
		///<exception cref="XBIllegalArgumentException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBRestrictionViolatedException" />
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			base.encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// xsi:nil replaces all children, so the required-field checks in encodeContent do not
			// run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
