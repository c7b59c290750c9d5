/*
 * Maps one company element of an XML request to objects and back: six optional single child
 * elements plus a repeated list. decode reads the element's attributes, records whether the
 * element is empty, and then calls decodeContent. decodeContent walks the child elements in the
 * fixed order of particleInfo and fills the fields. encodeContent writes the non-null fields back
 * in that same order, so a decoded object encodes to the same element sequence. The flag
 * elementEmpty is shared between decode and decodeContent, so decode must set it before reading
 * content.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU
{
    public class FIRMA_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares the caller's declared type with this name and writes an xsi:type
        /// attribute only when they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA_Typ");

        /// <summary>
        /// Index order is the schema sequence that decodeContent checks: 0 to 5 are the optional
        /// single children and 6 is the repeated one. Reordering entries changes which child each
        /// check matches.
        /// </summary>
        protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENADRESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "UNTERNEHMENSDAUER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESCHAEFTSZWEIG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENSITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INTERNETSEITE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Set by decode from the start tag. When it is true, decodeContent reads no children and
		/// leaves every field unchanged.
		/// </summary>
		protected bool elementEmpty;


		protected FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

		/// <summary>
		/// Throws XBException instead of returning null when the field is unset, so callers should
		/// check isSetFIRMENNAME first. The other single-field getters and properties below follow
		/// the same pattern.
		/// </summary>
		public FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
		{
			if (fIRMENNAME==null)
				throw new XBException("field fIRMENNAME not set");
			return fIRMENNAME;
		}

		public bool isSetFIRMENNAME()
		{
			return fIRMENNAME!=null;
		}

		/// <summary>
		/// Passing null clears the field, so isSetFIRMENNAME returns false and encodeContent omits
		/// the element.
		/// </summary>
		public void setFIRMENNAME(FdbTypen.FI_DKZ02_E_Typ value)
		{
			fIRMENNAME = value;
		}

		public FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
		{
			get
			{
				if (fIRMENNAME==null)
					throw new XBException("field fIRMENNAME not set");
				return fIRMENNAME;
			}

			set
			{
				fIRMENNAME = value;
			}
		}

		protected FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

		public FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
		{
			if (fIRMENADRESSE==null)
				throw new XBException("field fIRMENADRESSE not set");
			return fIRMENADRESSE;
		}

		public bool isSetFIRMENADRESSE()
		{
			return fIRMENADRESSE!=null;
		}

		public void setFIRMENADRESSE(FdbTypen.DKZ03_E_Typ value)
		{
			fIRMENADRESSE = value;
		}

		public FdbTypen.DKZ03_E_Typ FIRMENADRESSE
		{
			get
			{
				if (fIRMENADRESSE==null)
					throw new XBException("field fIRMENADRESSE not set");
				return fIRMENADRESSE;
			}

			set
			{
				fIRMENADRESSE = value;
			}
		}

		protected FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

		public FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if (uNTERNEHMENSDAUER==null)
				throw new XBException("field uNTERNEHMENSDAUER not set");
			return uNTERNEHMENSDAUER;
		}

		public bool isSetUNTERNEHMENSDAUER()
		{
			return uNTERNEHMENSDAUER!=null;
		}

		public void setUNTERNEHMENSDAUER(FdbTypen.DKZ04_E_Typ value)
		{
			uNTERNEHMENSDAUER = value;
		}

		public FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get
			{
				if (uNTERNEHMENSDAUER==null)
					throw new XBException("field uNTERNEHMENSDAUER not set");
				return uNTERNEHMENSDAUER;
			}

			set
			{
				uNTERNEHMENSDAUER = value;
			}
		}

		protected FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

		public FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if (gESCHAEFTSZWEIG==null)
				throw new XBException("field gESCHAEFTSZWEIG not set");
			return gESCHAEFTSZWEIG;
		}

		public bool isSetGESCHAEFTSZWEIG()
		{
			return gESCHAEFTSZWEIG!=null;
		}

		public void setGESCHAEFTSZWEIG(FdbTypen.FI_DKZ05_E_Typ value)
		{
			gESCHAEFTSZWEIG = value;
		}

		public FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get
			{
				if (gESCHAEFTSZWEIG==null)
					throw new XBException("field gESCHAEFTSZWEIG not set");
				return gESCHAEFTSZWEIG;
			}

			set
			{
				gESCHAEFTSZWEIG = value;
			}
		}

		protected FdbTypen.DKZ06_E_Typ fIRMENSITZ;

		public FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
		{
			if (fIRMENSITZ==null)
				throw new XBException("field fIRMENSITZ not set");
			return fIRMENSITZ;
		}

		public bool isSetFIRMENSITZ()
		{
			return fIRMENSITZ!=null;
		}

		public void setFIRMENSITZ(FdbTypen.DKZ06_E_Typ value)
		{
			fIRMENSITZ = value;
		}

		public FdbTypen.DKZ06_E_Typ FIRMENSITZ
		{
			get
			{
				if (fIRMENSITZ==null)
					throw new XBException("field fIRMENSITZ not set");
				return fIRMENSITZ;
			}

			set
			{
				fIRMENSITZ = value;
			}
		}

		protected FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

		public FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if (iNTERNETSEITE==null)
				throw new XBException("field iNTERNETSEITE not set");
			return iNTERNETSEITE;
		}

		public bool isSetINTERNETSEITE()
		{
			return iNTERNETSEITE!=null;
		}

		public void setINTERNETSEITE(FdbTypen.FI_DKZ25_E_Typ value)
		{
			iNTERNETSEITE = value;
		}

		public FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
		{
			get
			{
				if (iNTERNETSEITE==null)
					throw new XBException("field iNTERNETSEITE not set");
				return iNTERNETSEITE;
			}

			set
			{
				iNTERNETSEITE = value;
			}
		}


		/// <summary>
		/// The getter and the property create an empty list on first read. After that read,
		/// isSetRECHTSTATSACHE is true even with no items. An empty list encodes as no elements,
		/// the same output as null.
		/// </summary>
		protected IList<FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		public IList<FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if(rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Resets the list to null. The next getter call then creates a fresh empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		public IList<FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				if(rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}


		/// <summary>
		/// This type declares no attributes, so these hooks do nothing. decodeAttr returns false,
		/// meaning the attribute was not consumed.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		protected virtual bool decodeAttr(
				string name,
				string ns,
				string prefix,
				string text,
				bool[] _attrPresenceFlags,
				XBContext xbContext)
		{

			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Each optional child is tested once, in particleInfo order, against the reader's current
		/// element. A failed test does not advance the reader. Example: for FIRMENSITZ followed by
		/// FIRMENNAME, indexes 0 to 3 fail and index 4 decodes FIRMENSITZ. FIRMENNAME then matches
		/// neither index 5 nor 6, so success stays true and the check at the end throws
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool success;
				if (elementEmpty) 
					success = false;
				else 
					success = XMLStreamHelper.moveToContentElement(reader);
				// When success is false, no child element was reached. The method then returns
				// false and nothing is decoded.
				if (success)
				{
					string reader_localName = null;
					string reader_namespaceURI = null;

					reader_localName = reader.LocalName;
					reader_namespaceURI = reader.NamespaceURI;

					// The success test is redundant here, but each later block needs it, because a
					// failed move after an earlier child skips every remaining check.
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], reader_namespaceURI, reader_localName))
					{
						fIRMENNAME = new FdbTypen.FI_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENNAME.decode(reader, xbContext, false, false);

						// After a child is decoded, the reader moves on and the cached name is
						// refreshed. Without the refresh, the next check would compare against the
						// child just read.
						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], reader_namespaceURI, reader_localName))
					{
						// The object is built from the element's xsi:type, so a derived type named
						// there can be created. Children built with new ignore xsi:type.
						fIRMENADRESSE = FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENADRESSE.decode(reader, xbContext, false, false);

						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], reader_namespaceURI, reader_localName))
					{
						uNTERNEHMENSDAUER = FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], reader_namespaceURI, reader_localName))
					{
						gESCHAEFTSZWEIG = new FdbTypen.FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], reader_namespaceURI, reader_localName))
					{
						fIRMENSITZ = FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENSITZ.decode(reader, xbContext, false, false);

						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					if (success && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], reader_namespaceURI, reader_localName))
					{
						iNTERNETSEITE = new FdbTypen.FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						iNTERNETSEITE.decode(reader, xbContext, false, false);

						success = XMLStreamHelper.moveToContentElement(reader);
						if (success)
						{
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}

					int rECHTSTATSACHE_count=0;
					// Every decode that reaches content replaces the list, which discards items
					// held from earlier use.
					rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Typ>();
					if (success)
					{
						// Consumes consecutive RECHTSTATSACHE elements. The loop stops at the
						// first non-matching element, or breaks when no further element exists.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], reader_namespaceURI, reader_localName))
						{
							FdbTypen.RECHTSTATSACHE_Typ temp = new FdbTypen.RECHTSTATSACHE_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							temp.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(temp);
							rECHTSTATSACHE_count++;

							success = XMLStreamHelper.moveToContentElement(reader);
							if (!success)
							{
								break;
							}
							reader_localName = reader.LocalName;
							reader_namespaceURI = reader.NamespaceURI;
						}
					}
					// Here success is true only when the reader sits on an element that no check
					// consumed. With decodeAllContent set, that leftover element is an error.
					if(decodeAllContent & success)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}
				}
				return success;
			}
			catch(XmlException ex)
			{
				// XML parse errors are rethrown as XBException, keeping the original as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Elements are written in particleInfo order. FIRMENADRESSE, UNTERNEHMENSDAUER and
		/// FIRMENSITZ pass their declared type, so each writes xsi:type only when its object's type
		/// differs. The other children pass null, which writes no xsi:type.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fIRMENNAME!=null)
			{
				encoder.encodeStartElement("FIRMENNAME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENADRESSE!=null)
			{
				encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				fIRMENADRESSE.encode(encoder, xbContext, FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (uNTERNEHMENSDAUER!=null)
			{
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (gESCHAEFTSZWEIG!=null)
			{
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENSITZ!=null)
			{
				encoder.encodeStartElement("FIRMENSITZ", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				fIRMENSITZ.encode(encoder, xbContext, FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (iNTERNETSEITE!=null)
			{
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (rECHTSTATSACHE!=null)
			{
				// Each list item becomes its own RECHTSTATSACHE element, in list order.
				foreach(FdbTypen.RECHTSTATSACHE_Typ temp2 in rECHTSTATSACHE)
				{
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				temp2.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Steps run in a set order: namespaces first, then the empty-element check, then the
		/// attribute loop. The empty check comes before the reader moves onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty	= XMLStreamHelper.checkEmptyElement(reader);
			bool success		= reader.MoveToFirstAttribute();

			while (success)
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces, such as type, nil and namespace
				// declarations, are handled elsewhere and are not passed to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
				decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				success = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must have no content, so decodeContent is skipped. Otherwise
			// decodeContent runs with decodeAllContent true, so unmatched trailing children throw.
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
				decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// When ignoreContent is true, the element gets xsi:nil="true" instead of children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// A null declared type, or one equal to XSD_TYPE, writes no xsi:type. Any other
			// declared type marks this element with its actual type.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);
			if (ignoreContent == false)
			{
				encodeContent(encoder, xbContext);
			}
			else
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
		}
	}
}
