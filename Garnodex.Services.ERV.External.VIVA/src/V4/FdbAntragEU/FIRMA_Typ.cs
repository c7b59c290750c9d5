using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU
{
	public class FIRMA_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA_Typ");

		/// <summary>
		/// The index of each name is used by decodeContent, so the order here must match both the
		/// field order and the order the decoder tests them in.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENNAME"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENADRESSE"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "UNTERNEHMENSDAUER"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GESCHAEFTSZWEIG"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENSITZ"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INTERNETSEITE"),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent skips reading children, so a
		/// self-closing element decodes with all fields left null.
		/// </summary>
		protected bool elementEmpty;

		protected FI_DKZ02_E_Typ fIRMENNAME;
		protected DKZ03_E_Typ fIRMENADRESSE;
		protected DKZ04_E_Typ uNTERNEHMENSDAUER;
		protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		protected DKZ06_E_Typ fIRMENSITZ;
		protected FI_DKZ25_E_Typ iNTERNETSEITE;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		///<summary> 
		///Get method fot field[0] = "FIRMENNAME", in particle "Sequence-Model-Group"
		///</summary>
		public FI_DKZ02_E_Typ getFIRMENNAME()
		{
			// The getters throw instead of returning null; use the isSet method first to test an
			// optional field.
			if (this.fIRMENNAME == null)
			{
				throw new XBException("field fIRMENNAME not set");
			}
			return this.fIRMENNAME;
		}

		///<summary> 
		///Isset method fot field[0] = "FIRMENNAME", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetFIRMENNAME()
		{
			return this.fIRMENNAME != null;
		}

		///<summary> 
		///Set method fot field[0] = "FIRMENNAME", in particle "Sequence-Model-Group"
		///</summary>
		public void setFIRMENNAME( FI_DKZ02_E_Typ value )
		{
			this.fIRMENNAME = value;
		}

		///<summary> Property accessor method</summary>
		public FI_DKZ02_E_Typ FIRMENNAME
		{
			get
			{
				if (this.fIRMENNAME == null)
				{
					throw new XBException("field fIRMENNAME not set");
				}
				return this.fIRMENNAME;
			}
			set
			{
				this.fIRMENNAME = value;
			}
		}
		///<summary> 
		///Get method fot field[1] = "FIRMENADRESSE", in particle "Sequence-Model-Group"
		///</summary>
		public DKZ03_E_Typ getFIRMENADRESSE()
		{
			if (this.fIRMENADRESSE == null)
			{
				throw new XBException("field fIRMENADRESSE not set");
			}
			return this.fIRMENADRESSE;
		}

		///<summary> 
		///Isset method fot field[1] = "FIRMENADRESSE", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetFIRMENADRESSE()
		{
			return this.fIRMENADRESSE != null;
		}

		///<summary> 
		///Set method fot field[1] = "FIRMENADRESSE", in particle "Sequence-Model-Group"
		///</summary>
		public void setFIRMENADRESSE( DKZ03_E_Typ value )
		{
			this.fIRMENADRESSE = value;
		}

		///<summary> Property accessor method</summary>
		public DKZ03_E_Typ FIRMENADRESSE
		{
			get
			{
				if (this.fIRMENADRESSE == null)
				{
					throw new XBException("field fIRMENADRESSE not set");
				}
				return this.fIRMENADRESSE;
			}
			set
			{
				this.fIRMENADRESSE = value;
			}
		}
		///<summary> 
		///Get method fot field[2] = "UNTERNEHMENSDAUER", in particle "Sequence-Model-Group"
		///</summary>
		public DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if (this.uNTERNEHMENSDAUER == null)
			{
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}
			return this.uNTERNEHMENSDAUER;
		}

		///<summary> 
		///Isset method fot field[2] = "UNTERNEHMENSDAUER", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetUNTERNEHMENSDAUER()
		{
			return this.uNTERNEHMENSDAUER != null;
		}

		///<summary> 
		///Set method fot field[2] = "UNTERNEHMENSDAUER", in particle "Sequence-Model-Group"
		///</summary>
		public void setUNTERNEHMENSDAUER( DKZ04_E_Typ value )
		{
			this.uNTERNEHMENSDAUER = value;
		}

		///<summary> Property accessor method</summary>
		public DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get
			{
				if (this.uNTERNEHMENSDAUER == null)
				{
					throw new XBException("field uNTERNEHMENSDAUER not set");
				}
				return this.uNTERNEHMENSDAUER;
			}
			set
			{
				this.uNTERNEHMENSDAUER = value;
			}
		}
		///<summary> 
		///Get method fot field[3] = "GESCHAEFTSZWEIG", in particle "Sequence-Model-Group"
		///</summary>
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if (this.gESCHAEFTSZWEIG == null)
			{
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}
			return this.gESCHAEFTSZWEIG;
		}

		///<summary> 
		///Isset method fot field[3] = "GESCHAEFTSZWEIG", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetGESCHAEFTSZWEIG()
		{
			return this.gESCHAEFTSZWEIG != null;
		}

		///<summary> 
		///Set method fot field[3] = "GESCHAEFTSZWEIG", in particle "Sequence-Model-Group"
		///</summary>
		public void setGESCHAEFTSZWEIG( FI_DKZ05_E_Typ value )
		{
			this.gESCHAEFTSZWEIG = value;
		}

		///<summary> Property accessor method</summary>
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get
			{
				if (this.gESCHAEFTSZWEIG == null)
				{
					throw new XBException("field gESCHAEFTSZWEIG not set");
				}
				return this.gESCHAEFTSZWEIG;
			}
			set
			{
				this.gESCHAEFTSZWEIG = value;
			}
		}
		///<summary> 
		///Get method fot field[4] = "FIRMENSITZ", in particle "Sequence-Model-Group"
		///</summary>
		public DKZ06_E_Typ getFIRMENSITZ()
		{
			if (this.fIRMENSITZ == null)
			{
				throw new XBException("field fIRMENSITZ not set");
			}
			return this.fIRMENSITZ;
		}

		///<summary> 
		///Isset method fot field[4] = "FIRMENSITZ", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetFIRMENSITZ()
		{
			return this.fIRMENSITZ != null;
		}

		///<summary> 
		///Set method fot field[4] = "FIRMENSITZ", in particle "Sequence-Model-Group"
		///</summary>
		public void setFIRMENSITZ( DKZ06_E_Typ value )
		{
			this.fIRMENSITZ = value;
		}

		///<summary> Property accessor method</summary>
		public DKZ06_E_Typ FIRMENSITZ
		{
			get
			{
				if (this.fIRMENSITZ == null)
				{
					throw new XBException("field fIRMENSITZ not set");
				}
				return this.fIRMENSITZ;
			}
			set
			{
				this.fIRMENSITZ = value;
			}
		}
		///<summary> 
		///Get method fot field[5] = "INTERNETSEITE", in particle "Sequence-Model-Group"
		///</summary>
		public FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if (this.iNTERNETSEITE == null)
			{
				throw new XBException("field iNTERNETSEITE not set");
			}
			return this.iNTERNETSEITE;
		}

		///<summary> 
		///Isset method fot field[5] = "INTERNETSEITE", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetINTERNETSEITE()
		{
			return this.iNTERNETSEITE != null;
		}

		///<summary> 
		///Set method fot field[5] = "INTERNETSEITE", in particle "Sequence-Model-Group"
		///</summary>
		public void setINTERNETSEITE( FI_DKZ25_E_Typ value )
		{
			this.iNTERNETSEITE = value;
		}

		///<summary> Property accessor method</summary>
		public FI_DKZ25_E_Typ INTERNETSEITE
		{
			get
			{
				if (this.iNTERNETSEITE == null)
				{
					throw new XBException("field iNTERNETSEITE not set");
				}
				return this.iNTERNETSEITE;
			}
			set
			{
				this.iNTERNETSEITE = value;
			}
		}
		///<summary> 
		///Create list method for field[6] = "RECHTSTATSACHE", in particle "Sequence-Model-Group"
		///</summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			// The list is created on first read, so calling this getter makes isSetRECHTSTATSACHE
			// return true.
			if (this.rECHTSTATSACHE == null)
			{
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return this.rECHTSTATSACHE;
		}

		///<summary> 
		///Isset method for field[6] = "RECHTSTATSACHE", in particle "Sequence-Model-Group"
		///</summary>
		public bool isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}

		///<summary> 
		///Unset method for field[6] = "RECHTSTATSACHE", in particle "Sequence-Model-Group"
		///</summary>
		public void unsetRECHTSTATSACHE()
		{
			// Setting the list back to null leaves it out of encodeContent, and the next getter
			// call creates a new empty list.
			this.rECHTSTATSACHE = null;
		}

		///<summary> Property accessor method</summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			// There is no setter. Callers change the content through the returned list, and it is
			// the same list the encoder writes.
			get
			{
				if (this.rECHTSTATSACHE == null)
				{
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{

		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
		                                bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
		}

		/// <summary>Content decoding method for complex type 'FIRMA_Typ'. </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
		                                    XBContext xbContext,
		                                    bool decodeAllContent)
		{
			try
			{
				bool haveMoreEvents;
				if (this.elementEmpty)
				{
					haveMoreEvents = false;
				}
				else
				{
					haveMoreEvents = XMLStreamHelper.moveToContentElement(reader);
				}
				if (haveMoreEvents)
				{
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nsURI, localName ))
					{
						this.fIRMENNAME = new FI_DKZ02_E_Typ();
						// Any schema location attributes are given to the context before the child
						// is decoded, because decode then moves the reader past the start tag.
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENNAME.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], nsURI, localName ))
					{
						// FIRMENADRESSE, UNTERNEHMENSDAUER and FIRMENSITZ are built through
						// createObject with any xsi:type on the element, so a derived type can be
						// decoded; the other fields are always created as their declared type.
						this.fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENADRESSE.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[2], nsURI, localName ))
					{
						this.uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[3], nsURI, localName ))
					{
						this.gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[4], nsURI, localName ))
					{
						this.fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENSITZ.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group
					if (haveMoreEvents
                      && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[5], nsURI, localName ))
					{
						this.iNTERNETSEITE = new FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.iNTERNETSEITE.decode(reader, xbContext, false, false);
						haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
						if (haveMoreEvents)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Check for Sequence Model Group 
					int rECHTSTATSACHECount = 0;

					// The list is replaced on every decode, so an earlier list is dropped, and
					// after decoding isSetRECHTSTATSACHE is always true even when no
					// RECHTSTATSACHE element was present.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (haveMoreEvents)
					{
						// Every consecutive RECHTSTATSACHE sibling is decoded here with no upper
						// bound; the loop stops at the first element with another name or when the
						// content ends.
						while (XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[6], nsURI, localName ))
						{
							RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							rECHTSTATSACHECount++;
							haveMoreEvents = XMLStreamHelper.moveToContentElement( reader );
							if (!haveMoreEvents)
								break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent set, any element left after the last possible
					// RECHTSTATSACHE is an error; an element that is out of order lands here as
					// well, because each earlier field is checked only once.
					if (decodeAllContent
                      && haveMoreEvents)
					{
						// something's past the final possible sibling
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}

				// The value is false when the content was used up, and true when an element
				// remains that the caller must handle; that only happens when decodeAllContent is
				// false.
				return haveMoreEvents;
			}
			catch (XmlException e)
			{
				// XmlException from the reader is wrapped, so callers only need to catch
				// XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Fields that are null are left out, and the elements are written in schema order.
		/// Required fields are not checked, so a missing FIRMENNAME is simply not written.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
			if (this.fIRMENNAME != null)
			{
				encoder.encodeStartElement( "FIRMENNAME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				this.fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
            
			if (this.fIRMENADRESSE != null)
			{
				encoder.encodeStartElement( "FIRMENADRESSE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				// These three fields pass their declared XSD_TYPE so that the child encoder can
				// compare it with its own type; the others pass null.
				this.fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
            
			if (this.uNTERNEHMENSDAUER != null)
			{
				encoder.encodeStartElement( "UNTERNEHMENSDAUER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				this.uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
            
			if (this.gESCHAEFTSZWEIG != null)
			{
				encoder.encodeStartElement( "GESCHAEFTSZWEIG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				this.gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
            
			if (this.fIRMENSITZ != null)
			{
				encoder.encodeStartElement( "FIRMENSITZ", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				this.fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
            
			if (this.iNTERNETSEITE != null)
			{
				encoder.encodeStartElement( "INTERNETSEITE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

				this.iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// An empty list writes nothing, the same as an unset one.
			if (this.rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ item in this.rECHTSTATSACHE)
				{
					encoder.encodeStartElement( "RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );

					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				} // Minoccurs:0 Maxoccurs:unbounded
			}
		}

		/// <summary>
		/// Decode method for the complex type 'FIRMA_Typ' 
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// add namespaces defined in this element to the decoders (for QName validation)
			decodeNamespaces(reader);

			// This must be read before the attribute loop moves the reader off the element node.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            
			/** Test the node to decode is a attriubte */
			bool haveMoreAttrs = reader.MoveToFirstAttribute();
			while( haveMoreAttrs ) 
			{
				string value = reader.Value;
				string ns = reader.NamespaceURI;
				string localName = reader.LocalName;
				string pfix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					/** Decode an attribute */
					decodeAttr(localName, ns, pfix, value, null, xbContext);
				}
				haveMoreAttrs = reader.MoveToNextAttribute();
			}

			validateAttrs(null);
			// A nilled element must have no content, so decoding stops here and all fields stay
			// null.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			this.decodeContent(reader, xbContext, /* decodeAllContent */ true);
		}

		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
		{  
			// Namespace declarations must come before any attribute or child, because the encoder
			// is still on the start tag.
			this.encodeNamespaces( encoder );
			
			// xsi:type is written only when the element is declared with a different type, so the
			// receiver can tell which type it is; a null or equal declared type writes nothing.
			if (elemDeclType != null && ! XSD_TYPE.equals( elemDeclType ))
			{
				encoder.encodeXsiType( XSD_TYPE );
			}

			this.encodeAttrs( encoder, xbContext );
			
			// With ignoreContent, the element is marked xsi:nil and no children are written, even
			// when fields are set.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent( encoder, xbContext );
			}
		}
	}
}// end namespace FdbAntragEU
