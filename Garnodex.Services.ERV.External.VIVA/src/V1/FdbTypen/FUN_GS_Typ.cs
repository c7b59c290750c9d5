using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_GS_Typ : XBComplexType {
		public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ");
		
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_GS_Typ_2 fUN_GS_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// KEY - element accessor gets
		/// </summary>
		/// @throws XBException if field is missing
		/// <returns>Current KEY value</returns>
		public KEY_FUN_Typ getKEY() {
			
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}
		/// <summary>
		/// KEY - element accessor checks
		/// </summary>
		/// <returns>true if the field is present, otherwise false</returns>
		public bool isSetKEY() {
			return kEY != null;
		}
		/// <summary>
		/// KEY - element accessor sets
		/// </summary>
		/// <param name="value"> KEY element to set</param>
		public void setKEY(KEY_FUN_Typ value) {
			kEY = value;
		}
		
		public KEY_FUN_Typ KEY {
			get
			{
				if (kEY == null)
					throw new XBException("field kEY not set");
				return this.kEY;
			}
			set
			{
				this.kEY = value;
			}
		}
		
		/// <summary>
		/// FUN_GS_Typ_2 - element accessor gets
		/// </summary>
		/// @throws XBException if field is missing
		/// <returns>Current FUN_GS_Typ_2 value</returns>
		public FUN_GS_Typ_2 getFUN_GS_Typ_2() {
			
			if (fUN_GS_Typ_2 == null)
				throw new XBException("field fUN_GS_Typ_2 not set");
			return fUN_GS_Typ_2;
		}
		/// <summary>
		/// FUN_GS_Typ_2 - element accessor checks
		/// </summary>
		/// <returns>true if the field is present, otherwise false</returns>
		public bool isSetFUN_GS_Typ_2() {
			return fUN_GS_Typ_2 != null;
		}
		/// <summary>
		/// FUN_GS_Typ_2 - element accessor sets
		/// </summary>
		/// <param name="value"> FUN_GS_Typ_2 element to set</param>
		public void setFUN_GS_Typ_2(FUN_GS_Typ_2 value) {
			fUN_GS_Typ_2 = value;
		}
		
		public FUN_GS_Typ_2 FUN_GS_Typ_2 {
			get
			{
				if (fUN_GS_Typ_2 == null)
					throw new XBException("field fUN_GS_Typ_2 not set");
				return this.fUN_GS_Typ_2;
			}
			set
			{
				this.fUN_GS_Typ_2 = value;
			}
		}
		
		/// <summary>
		/// RECHTSTATSACHE - element accessor gets
		/// </summary>
		/// @throws XBException if field is missing
		/// <returns>Current RECHTSTATSACHE value</returns>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			
			// Unlike the KEY and FUN_GS_Typ_2 getters, this one never throws. It creates an empty
			// list, so calling it makes isSetRECHTSTATSACHE return true.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// RECHTSTATSACHE - element accessor checks
		/// </summary>
		/// <returns>true if the field is present, otherwise false</returns>
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}
		/// <summary>
		/// RECHTSTATSACHE - element accessor unsets
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}
		
		/// <summary>
		/// There is no setter. Items are changed through the returned list, and the list is cleared
		/// only with unsetRECHTSTATSACHE.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get
			{
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Reads child elements in schema order: KEY (required), then an optional FUN_GS_Typ_2
		/// block, then zero or more RECHTSTATSACHE. Returns true if an element is still pending
		/// after the last one it recognised.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool elemFound;
				String localName = null, namespaceURI = null;
				// A self-closing element has no children, so the reader is not advanced. KEY then
				// counts as missing and XBOccurrencesException is thrown.
				if (elementEmpty)
					elemFound = false;
				else
					elemFound = XMLStreamHelper.moveToContentElement(reader);
				
				if (elemFound) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
				
				// KEY must be the first child. A different first element raises
				// XBUnexpectedElementException, and no element at all raises
				// XBOccurrencesException(0).
				if (elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					kEY = new KEY_FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext, /* isNilled */false, false);
					elemFound = XMLStreamHelper.moveToContentElement(reader);
					if (elemFound) {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				} else {
					if (elemFound)
						throw new XBUnexpectedElementException(namespaceURI, localName);
					else
						throw new XBOccurrencesException(0);
				}
				// Whether the optional block starts here is decided by FUN_GS_Typ_2.acceptsElem,
				// not by a fixed name in particleInfo.
				if (elemFound && FUN_GS_Typ_2.acceptsElem(namespaceURI, localName)) {
					fUN_GS_Typ_2 = new FUN_GS_Typ_2();
					fUN_GS_Typ_2.decode(reader, xbContext);
					// After the block, the position is checked with isEndContent rather than
					// moveToContentElement, so the next element is only checked, not searched for.
					elemFound = XMLStreamHelper.isEndContent(reader) == false;
					if (elemFound) {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				int countRECHTSTATSACHE = 0;
{
					// The list is replaced on every decode, even when no RECHTSTATSACHE follows.
					// After decoding, isSetRECHTSTATSACHE is therefore always true, and earlier
					// items are dropped.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (elemFound) {
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
							RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							countRECHTSTATSACHE++;
							elemFound = XMLStreamHelper.moveToContentElement(reader);
							if (!elemFound)
						break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
				}
				// In a full decode, any element left over after the known sequence is rejected
				// rather than ignored.
				if (decodeAllContent == true && elemFound == true) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return elemFound;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY is required when writing. FUN_GS_Typ_2 and RECHTSTATSACHE are skipped when null,
			// and an empty list writes nothing.
			if (kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null/*elemDeclType*/, false);
			encoder.encodeEndElement();
if (fUN_GS_Typ_2 != null) {
				fUN_GS_Typ_2.encode(encoder, xbContext);
			}
if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					item.encode(encoder, xbContext, null/*elemDeclType*/, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		
		
		/// <summary>
		/// Decodes this complexType from the specified XmlTextReader.
		/// </summary>
		/// <param name="reader">XmlTextReader to use for xml stream reading</param>
		/// <param name="xbContext">Context information used in decoding</param>
		/// <param name="isNilled">true if the complexType is nilled</param>
		/// <param name="hasDefault">true if the complexType has default</param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// This must run before the reader moves onto the attributes. decodeContent relies on
			// the flag to tell a self-closing element from one with children.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool[] _attrPresenceFlags = null;
			
			
			bool attrNext = reader.MoveToFirstAttribute();
			while (attrNext) {
				String string_value = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute is
				// passed to decodeAttr, which by default ignores it.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) {
					if (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
						this.decodeAttr(localName, namespaceURI, prefix, string_value, _attrPresenceFlags, xbContext);
					}
				}
				attrNext = reader.MoveToNextAttribute();
			}
			
			validateAttrs(_attrPresenceFlags);
			
			// A nilled element must be empty, and its content is not decoded at all.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, /* decodeAllContent */true);
			return;
		}
		
		/// <summary>
		/// Encodes this complexType to the specified XBXMLEncoder.
		/// </summary>
		/// <param name="encoder">XMLEncoder to use for xml stream writing</param>
		/// <param name="xbContext">Context information used in encoding</param>
		/// <param name="elemDeclType">The expected element particle type (or null if the particle is nillable).</param>
		/// <param name="ignoreContent">skip the content and encode element as "empty" element.</param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			// xsi:type is written only when the declared type is given and differs from this type.
			// A null elemDeclType never adds it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			
			// The element is written as xsi:nil and its content is skipped, so a missing KEY does
			// not throw on this path.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
