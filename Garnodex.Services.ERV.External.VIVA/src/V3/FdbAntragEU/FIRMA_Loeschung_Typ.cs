/*
 * Represents a FIRMA_Loeschung_Typ element of the FBAntragEU namespace, whose only content is a
 * run of RECHTSTATSACHE children. It has no attributes. decode reads the namespaces, walks the
 * attributes and ignores all of them, because decodeAttr returns false for every attribute. It
 * then calls decodeContent, which reads the RECHTSTATSACHE run and requires at least one.
 * encodeContent checks the same minimum before writing, so an object with no entries can neither
 * be decoded nor encoded.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU
{
	public class FIRMA_Loeschung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FIRMA_Loeschung_Typ");
	

		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","RECHTSTATSACHE")
		};
	
		/// <summary>
		/// Set by decode; an empty element means there are no children, which decodeContent rejects
		/// with XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Null until decoded, read or assigned through the list; the getter and property create an
		/// empty list on demand, but encoding still needs at least one entry.
		/// </summary>
		protected IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;
	

		public IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}
	
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}
	
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}	
	
		public IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}


		/// <summary>
		/// The type has no attributes, so there is nothing to check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Declines every attribute; decode ignores the false result, so any attribute on this
		/// element is dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, 
				string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
	
		/// <summary>
		/// Reads consecutive RECHTSTATSACHE children into a new list and returns whether a start
		/// tag remains. Example: two RECHTSTATSACHE children and nothing else give a count of 2 and
		/// a return of false. A single child named X gives a count of 0 with X pending, and the
		/// method throws XBUnexpectedElementException for X.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
				bool decodeAllContent) {
			try {
				bool startTagFound;
	 			if (elementEmpty) {
					startTagFound = false;
				} else {				
					startTagFound = XMLStreamHelper.moveToContentElement(reader);
				}
				if( startTagFound ) {
					string localName = null, nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					int pSeqCount__33 = 0;
					// The list is replaced on each decode, so entries from an earlier decode are
					// not kept.
					rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
					if( startTagFound ) {
						while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], 
							nsURI, localName) )
						{
							FdbTypen.RECHTSTATSACHE_Loeschung_Typ rechtstatsache = 
								new FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rechtstatsache.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rechtstatsache);
							pSeqCount__33++;
							startTagFound = XMLStreamHelper.moveToContentElement(reader);
							// Stops when no further start tag exists at this level.
							if (!startTagFound) break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Together these checks require at least one RECHTSTATSACHE; when none matched
					// but another tag is present, the error names that tag.
					if (pSeqCount__33 < 1 && !startTagFound)
						throw new XBOccurrencesException(pSeqCount__33 , "rECHTSTATSACHE");
					if (pSeqCount__33 == 0 && startTagFound)
						throw new XBUnexpectedElementException(nsURI, localName);
					// Since decode passes true, any element after the RECHTSTATSACHE run is
					// rejected.
					if (decodeAllContent && startTagFound)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					// Reached for an empty element or one with no child start tag; either case
					// counts as zero occurrences.
					throw new XBOccurrencesException(0);
				}
				return startTagFound;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
	
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// A null list reports 0 and an empty list reports its count of 0; in both cases the
			// exception is thrown before any element is written.
			if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1)
					throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
			if (rECHTSTATSACHE != null) {
				foreach(FdbTypen.RECHTSTATSACHE_Loeschung_Typ rechtstatsache in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, 
						_FdbAntragEU.NS_PREFIX);
					rechtstatsache.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same order as the other types here: namespaces, the empty check, attributes, the nil
		/// check, then content with decodeAllContent true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			
			base.decodeNamespaces(reader);
		
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound) {
				string text = reader.Value;
				string anyAttrURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string anyAttrPrefix = reader.Prefix;


				if ((anyAttrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(anyAttrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					decodeAttr(localName, anyAttrURI, anyAttrPrefix, text, null, xbContext);
				attrFound = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if( isNilled ) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
	
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName 
				elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);

			// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
					encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);

			// A nil element skips encodeContent, so the minimum of one RECHTSTATSACHE is not
			// enforced in that case.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	

		
	}
}
