/*
 * Maps an XML element with fourteen string children to string fields with property and get/set
 * accessors. The children are FORM, STAAT, FORMINL, EIGEN1 to EIGEN3, FORMA1 to FORMA6,
 * NEUERLAUBTBIS and FORMTEXT. decode handles namespaces, attributes and the nil case, then calls
 * decodeContent, which demands every child exactly once and in the order listed in particleInfo.
 * encodeContent writes the same fourteen elements in that same order, so output this type produces
 * matches what decodeContent accepts. All fields start null and are filled only by the setters or
 * by decoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
		public class FORM_Typ : XBComplexType {	
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORM_Typ");
		protected bool elementEmpty;	
		/// <summary>
		/// Each field holds the raw text of the child element of the same name; no parsing or
		/// conversion is applied on read or write.
		/// </summary>
		protected string fORM;
		protected string sTAAT;
		protected string fORMINL;
		protected string eIGEN1;
		protected string eIGEN2;
		protected string eIGEN3;
		protected string fORMA1;
		protected string fORMA2;
		protected string fORMA3;
		protected string fORMA4;
		protected string fORMA5;
		protected string fORMA6;
		protected string nEUERLAUBTBIS;
		protected string fORMTEXT;

		/// <summary>
		/// The property and the get/set pair for each value read and write the same field, so the
		/// two styles can be mixed; nothing is checked on set.
		/// </summary>
		public string FORM { get { return fORM; } set { fORM = value; } }
		public string getFORM() { return fORM; }
		public void setFORM(string value) { fORM = value; }

		public string STAAT { get { return sTAAT; } set { sTAAT = value; } }
		public string getSTAAT() { return sTAAT; }
		public void setSTAAT(string value) { sTAAT = value; }

		public string FORMINL { get { return fORMINL; } set { fORMINL = value; } }
		public string getFORMINL() { return fORMINL; }
		public void setFORMINL(string value) { fORMINL = value; }

		public string EIGEN1 { get { return eIGEN1; } set { eIGEN1 = value; } }
		public string getEIGEN1() { return eIGEN1; }
		public void setEIGEN1(string value) { eIGEN1 = value; }

		public string EIGEN2 { get { return eIGEN2; } set { eIGEN2 = value; } }
		public string getEIGEN2() { return eIGEN2; }
		public void setEIGEN2(string value) { eIGEN2 = value; }

		public string EIGEN3 { get { return eIGEN3; } set { eIGEN3 = value; } }
		public string getEIGEN3() { return eIGEN3; }
		public void setEIGEN3(string value) { eIGEN3 = value; }

		public string FORMA1 { get { return fORMA1; } set { fORMA1 = value; } }
		public string getFORMA1() { return fORMA1; }
		public void setFORMA1(string value) { fORMA1 = value; }

		public string FORMA2 { get { return fORMA2; } set { fORMA2 = value; } }
		public string getFORMA2() { return fORMA2; }
		public void setFORMA2(string value) { fORMA2 = value; }

		public string FORMA3 { get { return fORMA3; } set { fORMA3 = value; } }
		public string getFORMA3() { return fORMA3; }
		public void setFORMA3(string value) { fORMA3 = value; }

		public string FORMA4 { get { return fORMA4; } set { fORMA4 = value; } }
		public string getFORMA4() { return fORMA4; }
		public void setFORMA4(string value) { fORMA4 = value; }

		public string FORMA5 { get { return fORMA5; } set { fORMA5 = value; } }
		public string getFORMA5() { return fORMA5; }
		public void setFORMA5(string value) { fORMA5 = value; }

		public string FORMA6 { get { return fORMA6; } set { fORMA6 = value; } }
		public string getFORMA6() { return fORMA6; }
		public void setFORMA6(string value) { fORMA6 = value; }

		public string NEUERLAUBTBIS { get { return nEUERLAUBTBIS; } set { nEUERLAUBTBIS = value; } }
		public string getNEUERLAUBTBIS() { return nEUERLAUBTBIS; }
		public void setNEUERLAUBTBIS(string value) { nEUERLAUBTBIS = value; }

		public string FORMTEXT { get { return fORMTEXT; } set { fORMTEXT = value; } }
		public string getFORMTEXT() { return fORMTEXT; }
		public void setFORMTEXT(string value) { fORMTEXT = value; }

		/// <summary>
		/// Index i names the child expected at step i of decodeContent. Changing the order here
		/// changes the accepted element order, so it must stay in step with the field assignments
		/// in decodeContent and the order in encodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "STAAT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMINL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EIGEN1"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EIGEN2"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EIGEN3"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA1"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA2"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA3"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA4"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA5"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMA6"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NEUERLAUBTBIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMTEXT"),
		};
		/// <summary>
		/// There are no attributes on this type, so the hooks below do nothing; decode still calls
		/// them in its fixed sequence.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) { 
			/* intentionally empty */
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			/* intentionally empty */
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			/* intentionally empty */
		}

		/// <summary>
		/// Walks a fixed chain of fourteen steps, one per child. It returns whether the reader is
		/// left on an element after FORMTEXT, which can only be true when decodeAllContent is
		/// false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool found;
				// A self-closing element sets found to false, which leads straight to the
				// XBOccurrencesException at the end, since every child is required.
				if (elementEmpty) {
					found = false;
				} else {
					found = XMLStreamHelper.moveToContentElement(reader);
				} 
				if (found) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// Each step follows the same pattern: match the current element against
					// particleInfo[i]; on a match, read its text and advance. On a miss, throw
					// XBUnexpectedElementException if another element is present, or
					// XBOccurrencesException with the field name if the content has ended.
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString gives the element's text content; an element with no text
						// yields an empty string, not null.
						string __prim;												__prim = reader.ReadString();
						fORM = __prim;
						// Moves to the next child. When one exists, localName and namespaceURI are
						// refreshed so that the next step compares against it and not against
						// FORM.
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							// For example, if STAAT comes before FORM, decoding stops here and the
							// exception carries STAAT's name.
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							// Not reachable on the first step, because found is already true
							// inside this branch; the later steps can reach their equivalent.
							throw new XBOccurrencesException(0, "fORM");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						sTAAT = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							// For example, content holding only FORM and then the end tag leaves
							// found false after FORM, so this step throws with the name sTAAT.
							throw new XBOccurrencesException(0, "sTAAT");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMINL = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMINL");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					// The remaining steps repeat the same pattern. A repeated child fails at the
					// step after it: FORM, STAAT, STAAT is rejected when the second STAAT fails to
					// match FORMINL.
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						eIGEN1 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "eIGEN1");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						eIGEN2 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "eIGEN2");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						eIGEN3 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "eIGEN3");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					// FORMA1 through FORMA6 are six separate required children, each matched at
					// its own index from 6 to 11.
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA1 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA1");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA2 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA2");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA3 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA3");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA4 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA4");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA5 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA5");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMA6 = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMA6");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					// NEUERLAUBTBIS is read as plain text like the others, with no date or number
					// parsing.
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						nEUERLAUBTBIS = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
						if (found) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}/* _XBINDER_AFTER_ANY_END_ELEMENT */
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "nEUERLAUBTBIS");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					// As the last step, it does not refresh the names afterwards: only found is
					// used once FORMTEXT is read.
					if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string __prim;												__prim = reader.ReadString();
						fORMTEXT = __prim;
						found = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (found) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						} else {
							throw new XBOccurrencesException(0, "fORMTEXT");
						} /* XML_STREAM_CHECKED_INDENT.END */
					} /* XML_STREAM_CHECKED_INDENT.END */
					// decode always passes true, so any element following FORMTEXT, such as a
					// fifteenth child, rejects the whole element.
					if (decodeAllContent && found) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Reached when there is no child element at all. The exception names no field,
					// since the content was missing as a whole.
					throw new XBOccurrencesException(0);
				}
				return found;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes all fourteen children without condition and in decode's expected order, so every
		/// field must be set before encoding. Values are passed to encodeChars unchanged.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("FORM", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORM;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			// Each child uses the same namespace URI and prefix constants, so all fourteen are
			// written in the namespace that decodeContent matches against.
			encoder.encodeStartElement("STAAT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =sTAAT;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMINL", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMINL;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN1", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =eIGEN1;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN2", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =eIGEN2;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("EIGEN3", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =eIGEN3;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA1", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA1;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA2", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA2;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA3", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA3;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			// FORMA4 to FORMA6 follow FORMA3 directly; an encoded element lacking any of them
			// would fail decoding at that step.
			encoder.encodeStartElement("FORMA4", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA4;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA5", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA5;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FORMA6", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMA6;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("NEUERLAUBTBIS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =nEUERLAUBTBIS;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
			// FORMTEXT is written last, matching the last entry of particleInfo.
			encoder.encodeStartElement("FORMTEXT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				string StringValueTmp;
				StringValueTmp =fORMTEXT;
				encoder.encodeChars(StringValueTmp);
			}
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Runs as a fixed sequence: namespaces, then the empty-element check, then attributes,
		/// then attribute validation, then content. The empty-element check must come before the
		/// attribute loop moves the reader onto attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool found = reader.MoveToFirstAttribute();
		     found;
		     found = reader.MoveToNextAttribute())
		{
			string val = reader.Value;
			string namespaceURI = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			{
				// Attributes in the schema-instance and xmlns namespaces are not given to
				// decodeAttr; any other attribute reaches decodeAttr, which ignores it here.
				if(namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
					decodeAttr(localName, namespaceURI, prefix, val, null, xbContext);
			}
		}
		validateAttrs(null);

	{
	// A nilled element must be empty, so decodeContent and its required-child checks are not run
	// for it.
	if(isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
	} else {
		decodeContent(reader, xbContext,true);
	}/* XML_STREAM_CHECKED_INDENT */
}	}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// For example, when the declared type is null or equal to XSD_TYPE, no xsi:type attribute
		// is written.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);					
		// With ignoreContent, only namespaces, attributes and xsi:nil="true" are written, so the
		// fourteen required children are omitted.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance" , "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);					
	}	}
}
