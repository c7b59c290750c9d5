/*
 * Maps an XML element that holds a sequence of RECHTSTATSACHE children to and from a list of
 * RECHTSTATSACHE_Loeschung_Typ objects, using the xbinder runtime. decode reads namespaces and
 * notes whether the element is empty. It then hands each attribute outside the xsi and xmlns
 * namespaces to decodeAttr, which accepts none, and finally calls decodeContent to read the
 * children in order. encode writes namespaces, an xsi:type if the declared type differs, and then
 * either xsi:nil or the children. Both directions require at least one RECHTSTATSACHE entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
	using FdbTypen;

	public class FIRMA_Loeschung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
		"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA_Loeschung_Typ");
		/// <summary>
		/// Each child element in decodeContent must match this qualified name to be taken into the
		/// list.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "RECHTSTATSACHE"),
		};
		
		/// <summary>
		/// Set in decode before decodeContent runs; when true, no children are read and
		/// decodeContent throws an occurrences error with count 0.
		/// </summary>
		protected bool elementEmpty;
		protected IList<RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Get the method for the 'RECHTSTATSACHE' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
			// Creating the list here means isSetRECHTSTATSACHE is true after any get, even if
			// nothing is added, and encodeContent would then throw for the empty list.
			if (rECHTSTATSACHE == null)
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
			
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// Determine if the 'RECHTSTATSACHE' element is set.
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return (rECHTSTATSACHE != null);
		}
		/// <summary>
		/// Unset the method for the 'RECHTSTATSACHE' element.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}
		/// <summary>
		/// Accessor property for the 'RECHTSTATSACHE' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
			get { 
						if (rECHTSTATSACHE == null)
							rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
			   return rECHTSTATSACHE;
			}
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		/// <summary>
		/// This type declares no attributes, so every attribute decode passes in is rejected by
		/// returning false and otherwise ignored.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, 
				bool[] _attrPresenceFlags, XBContext xbContext) {
			
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {			
				bool elemRead;
				if (elementEmpty)
					elemRead = false;
				else
					elemRead = XMLStreamHelper.moveToContentElement(reader);
			
				// When no child element is found, the else branch throws an occurrences error with
				// count 0.
				if (elemRead) {
					String eName = null;
					String eNs = null;
					
					eName = reader.LocalName;
					eNs = reader.NamespaceURI;
					int occ = 0;
					// Replaces any list already held, so decoding into a reused object drops its
					// earlier entries.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
					
					if (elemRead)
					for (; elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNs, eName); 
							eName = reader.LocalName, eNs = reader.NamespaceURI) {
						RECHTSTATSACHE_Loeschung_Typ elem_Typ = new RECHTSTATSACHE_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						elem_Typ.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(elem_Typ);
						occ++;
						
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (!elemRead)
							break;
					} // end for
					
					if (occ < 1 && !elemRead)
						throw new XBOccurrencesException(occ, "rECHTSTATSACHE");
				
					// A first child with any other name is reported under that name.
					if (occ == 0 && elemRead)
						throw new XBUnexpectedElementException(eNs, eName);
				
					// decode passes true here, so any element left after the list is rejected, for
					// example a non-matching element after two RECHTSTATSACHE entries.
					if (decodeAllContent && elemRead)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} // end if
				else
					throw new XBOccurrencesException(0);
				
				return elemRead;
			} // end try
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Enforces the minimum of one entry before anything is written; an empty list from
			// getRECHTSTATSACHE gives count 0 and throws.
			if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1)
				throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Loeschung_Typ elem in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragFlexKapG.NS_URI, 
							_FdbAntragFlexKapG.NS_PREFIX);
					elem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {
		
			// Decode namespaces
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		
			// decode attributes, skipping xsi attributes and namespace declarations
			bool flag = reader.MoveToFirstAttribute();
			while (flag) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String qName = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(localName, ns, qName, value, null, xbContext);
	
				flag = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			
			// For a nilled element the attributes are still decoded, but the content must be empty
			// and is not read, so the list is left unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
		
			decodeContent(reader, xbContext, true);
		}
	
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
				bool ignoreContent) {
			
			// Encode namespaces
			encodeNamespaces(encoder);
			
			// encode attributes
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			// encode attributes
			encodeAttrs(encoder, xbContext);
			
			// xsi:nil is written after the other attributes and encodeContent is skipped, so the
			// at-least-one check does not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
	
			// encode elements
			encodeContent(encoder, xbContext);		
		}
		
		public FIRMA_Loeschung_Typ(){}
	}

}
