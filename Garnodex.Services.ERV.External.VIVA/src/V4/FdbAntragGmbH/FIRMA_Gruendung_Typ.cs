using com.objsys.xbinder.runtime;
using System;
using System.Xml;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH {


	/// <summary>
	/// Create FIRMA_Gruendung_Typ object (objsys)
	/// </summary>
	///<remarks>
	///Datenkategorie mit Detailangaben für Gründungsbeantragungen auf Firmenniveau
	///
	/// Content model:
	///           FIRMENNAME, FIRMENADRESSE, UNTERNEHMENSDAUER?, GESCHAEFTSZWEIG?,
	///           FIRMENSITZ, KAPITAL, INTERNETSEITE?, JAHRESABSCHLUSS?,
	///           JAB_STICHTAG?, KONZERNABSCHLUSS?, KAB_STICHTAG?, VERTRETUNGSBEFUGNIS?,
	///           ART_DER_BEKANNTMACHUNG?, SONSTIGE_BESTIMMUNGEN?,
	///           RECHTSTATSACHE+
	///</remarks>
	public class FIRMA_Gruendung_Typ : XBComplexType {

		/// <summary>true if the decoded element had no content</summary>
		protected bool elementEmpty;


		//---------------------------------------------
		// Attributes
		//---------------------------------------------


		//---------------------------------------------
		// Content
		//---------------------------------------------
		/// <summary>content - FIRMENNAME</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

		/// <summary>content - FIRMENADRESSE</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

		/// <summary>content - UNTERNEHMENSDAUER</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

		/// <summary>content - GESCHAEFTSZWEIG</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

		/// <summary>content - FIRMENSITZ</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

		/// <summary>content - KAPITAL</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ kAPITAL;

		/// <summary>content - INTERNETSEITE</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

		/// <summary>content - JAHRESABSCHLUSS</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;

		/// <summary>content - JAB_STICHTAG</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;

		/// <summary>content - KONZERNABSCHLUSS</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;

		/// <summary>content - KAB_STICHTAG</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;

		/// <summary>content - VERTRETUNGSBEFUGNIS</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

		/// <summary>content - ART_DER_BEKANNTMACHUNG</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

		/// <summary>content - SONSTIGE_BESTIMMUNGEN</summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

		/// <summary>content - RECHTSTATSACHE</summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		protected static object[] particleInfo = new object[] { new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"FIRMENNAME"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"FIRMENADRESSE"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"UNTERNEHMENSDAUER"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"GESCHAEFTSZWEIG"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"FIRMENSITZ"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"KAPITAL"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"INTERNETSEITE"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"JAHRESABSCHLUSS"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"JAB_STICHTAG"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"KONZERNABSCHLUSS"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"KAB_STICHTAG"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"VERTRETUNGSBEFUGNIS"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"ART_DER_BEKANNTMACHUNG"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"SONSTIGE_BESTIMMUNGEN"), new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"RECHTSTATSACHE") };


	//--------------------------------
	// Constructors
	//--------------------------------


		/// <summary>
		/// Create a new FIRMA_Gruendung_Typ
		/// </summary>
		public FIRMA_Gruendung_Typ() : base() {}

		/// <summary>
		/// Type name for underlying W3C XML Schema type
		///
		///Datenkategorie mit Detailangaben für Gründungsbeantragungen auf Firmenniveau
		///
		///Content model:
		///          FIRMENNAME, FIRMENADRESSE, UNTERNEHMENSDAUER?, GESCHAEFTSZWEIG?,
		///          FIRMENSITZ, KAPITAL, INTERNETSEITE?, JAHRESABSCHLUSS?,
		///          JAB_STICHTAG?, KONZERNABSCHLUSS?, KAB_STICHTAG?, VERTRETUNGSBEFUGNIS?,
		///          ART_DER_BEKANNTMACHUNG?, SONSTIGE_BESTIMMUNGEN?,
		///          RECHTSTATSACHE+
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(

			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",

			"FIRMA_Gruendung_Typ");

	//---------------------------------------------
	// Methods for attributes
	//---------------------------------------------

		/// <summary>
		/// Hook method called after all possible attributes have been decoded
		/// for use in validating the presence/absence of required/prohibited attrs
		/// </summary>
		protected virtual void validateAttrs(

			bool [] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Hook method called during decode so a subclass can explicitly decode
		/// an attribute which was not declared in the schema
		///
		/// Returns true if subclass explicitly decoded attribute, false otherwise
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, 
						  bool [] _attrPresenceFlags, XBContext xbContext)
		{
			return(false);
		}

		/// <summary>
		/// Hook method called during encode so a subclass can explicitly encode
		/// any attributes
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

	//--------------------------------------------
	// Methods for contents
	//--------------------------------------------

		/// <summary>
		/// Hook method called during decode so a subclass may read the contents
		/// explicitly by calling methods of the passed XmlTextReader rather than
		/// letting the ADK decode framework do it
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			// Any XmlException from the reader is rewrapped as XBException, so callers of decode
			// see only the runtime's exception type; XBException thrown inside this block passes
			// through unchanged.
			try 
			{
				bool		result;

				// An element that decode found empty (for example a self-closing tag) is never
				// read for children, so it goes straight to the final else and throws
				// XBOccurrencesException, because FIRMENNAME is required.
				if (elementEmpty)
					result = false;
				else
					result = XMLStreamHelper.moveToContentElement(reader);

				// From here each particle is tried in schema order with one cursor; name and ns
				// always hold the element under the reader, and a branch that consumes an element
				// must refresh them before the next check.
				if (result)
				{
				string				name = null;
				string				ns = null;

				name = reader.LocalName;
				ns = reader.NamespaceURI;

			// FIRMENNAME is the first required particle. If the first child has another name, or
			// there is no child, decoding stops with an exception instead of leaving the field
			// null.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
			{
				// FIRMENNAME, GESCHAEFTSZWEIG and the later FI_ types are built with new and
				// ignore xsi:type, while FIRMENADRESSE, UNTERNEHMENSDAUER, FIRMENSITZ and KAPITAL
				// go through createObject with the xsi:type read from the reader, so a derived
				// type named in the document can be produced for those four.
				fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				// The child decodes itself with isNilled and hasDefault both false; xsi:nil on a
				// child is not honoured here.
				fIRMENNAME.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				// When no further child exists, name and ns keep the old values; every later check
				// first tests result, so the stale names are never matched.
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (fIRMENNAME) - end
			else
			{
				// A present but wrong element and a missing element raise different exceptions, so
				// a caller can tell an order error (XBUnexpectedElementException) from an absent
				// required field (XBOccurrencesException).
				if (result)
					throw new XBUnexpectedElementException(

						ns, name);
				else
					throw new XBOccurrencesException(0, "fIRMENNAME");
			}

			// FIRMENADRESSE must follow FIRMENNAME directly; there is no lookahead, so swapping
			// the two in the input fails here.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
			{
				// createObject receives the xsi:type read from the current element before
				// decodeSchemaLocationAttrs and decode move the reader, so this order must be
				// kept.
				fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				fIRMENADRESSE.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (fIRMENADRESSE) - end
			else
			{
				if (result)
					throw new XBUnexpectedElementException(

						ns, name);
				else
					throw new XBOccurrencesException(0, "fIRMENADRESSE");
			}

			// Optional particle: with no else branch, a non-matching element is left for the next
			// check instead of being rejected.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
			{
				uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (uNTERNEHMENSDAUER) - end

			// Optional GESCHAEFTSZWEIG; if absent, the same element is tested next against
			// FIRMENSITZ.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
			{
				gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (gESCHAEFTSZWEIG) - end

			// FIRMENSITZ is required even though the optional elements before it may be skipped;
			// for example FIRMENNAME, FIRMENADRESSE, FIRMENSITZ decodes, but FIRMENNAME,
			// FIRMENADRESSE, KAPITAL throws here.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
			{
				fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				fIRMENSITZ.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (fIRMENSITZ) - end
			else
			{
				if (result)
					throw new XBUnexpectedElementException(

						ns, name);
				else
					throw new XBOccurrencesException(0, "fIRMENSITZ");
			}

			// KAPITAL is the last required single element; after it every element up to the list
			// is optional.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
			{
				kAPITAL = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				kAPITAL.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (kAPITAL) - end
			else
			{
				if (result)
					throw new XBUnexpectedElementException(

						ns, name);
				else
					throw new XBOccurrencesException(0, "kAPITAL");
			}

			// The optional run INTERNETSEITE through SONSTIGE_BESTIMMUNGEN is matched strictly in
			// schema order; an optional element out of place is not consumed and, unless it is
			// RECHTSTATSACHE, ends up at the final unexpected-element check.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
			{
				iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				iNTERNETSEITE.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (iNTERNETSEITE) - end

			// JAHRESABSCHLUSS and JAB_STICHTAG are independent here; the decoder does not require
			// one when the other is present.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name))
			{
				jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				jAHRESABSCHLUSS.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (jAHRESABSCHLUSS) - end

			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name))
			{
				jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				jAB_STICHTAG.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (jAB_STICHTAG) - end

			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name))
			{
				kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				kONZERNABSCHLUSS.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (kONZERNABSCHLUSS) - end

			// KONZERNABSCHLUSS and KAB_STICHTAG, like the pair above, are each optional on their
			// own.
			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name))
			{
				kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				kAB_STICHTAG.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (kAB_STICHTAG) - end

			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name))
			{
				vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (vERTRETUNGSBEFUGNIS) - end

			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name))
			{
				aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (aRT_DER_BEKANNTMACHUNG) - end

			if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name))
			{
				sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ();

				// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
				xbContext.decodeSchemaLocationAttrs(reader);

				sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);

				// move to next child if any remaining content
				result = XMLStreamHelper.moveToContentElement(reader);
				if (result)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (sONSTIGE_BESTIMMUNGEN) - end

			// count is increased for each decoded list item but is not read afterwards in this
			// method.
			int			count = 0;

			// The list is replaced with a new one on every decode, so items from an earlier decode
			// or from set calls on the same object are dropped.
			rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
			// With no content left after the single elements, the loop is skipped and the list
			// stays empty; the decoder does not reject zero RECHTSTATSACHE items.
			if (result) 
			{
				// Consecutive RECHTSTATSACHE elements are collected in document order; the first
				// element with another name ends the loop and stays under the reader.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, name))
				{
					Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();

					// decode any xsi:schemaLocation or xsi:noNamespaceSchemaLocation found
					xbContext.decodeSchemaLocationAttrs(reader);

					_RECHTSTATSACHE.decode(reader, xbContext, false, false);

					rECHTSTATSACHE.Add(_RECHTSTATSACHE);
					count++;

					// move to next child if any remaining content
					result = XMLStreamHelper.moveToContentElement(reader);
					// Leaving the loop on end of content keeps result false, which the trailing
					// check needs to see that nothing is left.
					if (!result)
						break;

					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			} // if (rECHTSTATSACHE) - end

			// decode calls this with decodeAllContent true, so any element still pending after the
			// list, such as an out-of-order optional, raises XBUnexpectedElementException; a
			// subclass passing false can read extra trailing content itself.
			if (decodeAllContent && result)
				throw new XBUnexpectedElementException(
						reader.NamespaceURI,
						reader.LocalName);

				} // result -- end
				else
					throw new XBOccurrencesException(0);

				// Returns true only when decodeAllContent was false and an element remains under
				// the reader.
				return result;
			}
			catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Hook method called during encode so a subclass could encode
		/// the contents explicitly
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// FIRMENNAME
 			if (fIRMENNAME == null)
				throw new XBException("field fIRMENNAME not set");
			// Elements are written in the same fixed order the decoder expects, so reordering
			// these blocks would produce output this class cannot read back.
			encoder.encodeStartElement("FIRMENNAME",

					_FdbAntragGmbH.NS_URI,

					_FdbAntragGmbH.NS_PREFIX);
			// A null declared type means encode never writes xsi:type for this element.
			fIRMENNAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			// FIRMENADRESSE
 			if (fIRMENADRESSE == null)
				throw new XBException("field fIRMENADRESSE not set");
			encoder.encodeStartElement("FIRMENADRESSE",

					_FdbAntragGmbH.NS_URI,

					_FdbAntragGmbH.NS_PREFIX);
			// Passing DKZ03_E_Typ.XSD_TYPE as declared type lets a derived object write xsi:type,
			// which the decoder uses with createObject to rebuild the same type.
			fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			// UNTERNEHMENSDAUER
			if (uNTERNEHMENSDAUER != null)
			{
				encoder.encodeStartElement("UNTERNEHMENSDAUER",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			// GESCHAEFTSZWEIG
			if (gESCHAEFTSZWEIG != null)
			{
				encoder.encodeStartElement("GESCHAEFTSZWEIG",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// FIRMENSITZ
 			if (fIRMENSITZ == null)
				throw new XBException("field fIRMENSITZ not set");
			encoder.encodeStartElement("FIRMENSITZ",

					_FdbAntragGmbH.NS_URI,

					_FdbAntragGmbH.NS_PREFIX);
			fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			// KAPITAL
 			if (kAPITAL == null)
				throw new XBException("field kAPITAL not set");
			encoder.encodeStartElement("KAPITAL",

					_FdbAntragGmbH.NS_URI,

					_FdbAntragGmbH.NS_PREFIX);
			kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			// INTERNETSEITE
			if (iNTERNETSEITE != null)
			{
				encoder.encodeStartElement("INTERNETSEITE",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// JAHRESABSCHLUSS
			if (jAHRESABSCHLUSS != null)
			{
				encoder.encodeStartElement("JAHRESABSCHLUSS",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// JAB_STICHTAG
			if (jAB_STICHTAG != null)
			{
				encoder.encodeStartElement("JAB_STICHTAG",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// KONZERNABSCHLUSS
			if (kONZERNABSCHLUSS != null)
			{
				encoder.encodeStartElement("KONZERNABSCHLUSS",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// KAB_STICHTAG
			if (kAB_STICHTAG != null)
			{
				encoder.encodeStartElement("KAB_STICHTAG",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// VERTRETUNGSBEFUGNIS
			if (vERTRETUNGSBEFUGNIS != null)
			{
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// ART_DER_BEKANNTMACHUNG
			if (aRT_DER_BEKANNTMACHUNG != null)
			{
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// SONSTIGE_BESTIMMUNGEN
			if (sONSTIGE_BESTIMMUNGEN != null)
			{
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",

						_FdbAntragGmbH.NS_URI,

						_FdbAntragGmbH.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// RECHTSTATSACHE
			if (rECHTSTATSACHE != null)
			{
				// Items are written in list order; null entries are not checked and would fail on
				// the encode call.
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_item in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE",

							_FdbAntragGmbH.NS_URI,

							_FdbAntragGmbH.NS_PREFIX);
					rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}


		//---------------------------------------------
		// Methods for fIRMENNAME
		//---------------------------------------------
		/// <summary>
		/// getter for fIRMENNAME
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
		{
			// Getters for single elements throw instead of returning null; use isSetFIRMENNAME to
			// test presence first.
			if (fIRMENNAME == null)
				throw new XBException("field fIRMENNAME not set");
			return(fIRMENNAME);
		}

		/// <summary>
		/// field presence indicator for fIRMENNAME
		/// </summary>
		public bool isSetFIRMENNAME()
		{
			return(fIRMENNAME != null);
		}

		/// <summary>
		/// setter for FIRMENNAME
		/// </summary>
		public void setFIRMENNAME(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ value)
		{
			// Setting null is accepted and clears the field; encoding then fails for a required
			// element and skips an optional one.
			fIRMENNAME = value;
		}

		/// <summary>
		/// C# friendly property for FIRMENNAME: equivalent to getFIRMENNAME()/setFIRMENNAME()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
		{
			// The property has the same throw-on-null rule as getFIRMENNAME, so reading it on a
			// fresh object throws.
			get
			{
				if (fIRMENNAME == null)
					throw new XBException("field fIRMENNAME not set");
				return(fIRMENNAME);
			}
			set
			{
				fIRMENNAME = value;
			}
		}


		//---------------------------------------------
		// Methods for fIRMENADRESSE
		//---------------------------------------------
		/// <summary>
		/// getter for fIRMENADRESSE
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
		{
			if (fIRMENADRESSE == null)
				throw new XBException("field fIRMENADRESSE not set");
			return(fIRMENADRESSE);
		}

		/// <summary>
		/// field presence indicator for fIRMENADRESSE
		/// </summary>
		public bool isSetFIRMENADRESSE()
		{
			return(fIRMENADRESSE != null);
		}

		/// <summary>
		/// setter for FIRMENADRESSE
		/// </summary>
		public void setFIRMENADRESSE(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ value)
		{
			fIRMENADRESSE = value;
		}

		/// <summary>
		/// C# friendly property for FIRMENADRESSE: equivalent to getFIRMENADRESSE()/setFIRMENADRESSE()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
		{
			get
			{
				if (fIRMENADRESSE == null)
					throw new XBException("field fIRMENADRESSE not set");
				return(fIRMENADRESSE);
			}
			set
			{
				fIRMENADRESSE = value;
			}
		}


		//---------------------------------------------
		// Methods for uNTERNEHMENSDAUER
		//---------------------------------------------
		/// <summary>
		/// getter for uNTERNEHMENSDAUER
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if (uNTERNEHMENSDAUER == null)
				throw new XBException("field uNTERNEHMENSDAUER not set");
			return(uNTERNEHMENSDAUER);
		}

		/// <summary>
		/// field presence indicator for uNTERNEHMENSDAUER
		/// </summary>
		public bool isSetUNTERNEHMENSDAUER()
		{
			return(uNTERNEHMENSDAUER != null);
		}

		/// <summary>
		/// setter for UNTERNEHMENSDAUER
		/// </summary>
		public void setUNTERNEHMENSDAUER(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ value)
		{
			uNTERNEHMENSDAUER = value;
		}

		/// <summary>
		/// C# friendly property for UNTERNEHMENSDAUER: equivalent to getUNTERNEHMENSDAUER()/setUNTERNEHMENSDAUER()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get
			{
				if (uNTERNEHMENSDAUER == null)
					throw new XBException("field uNTERNEHMENSDAUER not set");
				return(uNTERNEHMENSDAUER);
			}
			set
			{
				uNTERNEHMENSDAUER = value;
			}
		}


		//---------------------------------------------
		// Methods for gESCHAEFTSZWEIG
		//---------------------------------------------
		/// <summary>
		/// getter for gESCHAEFTSZWEIG
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if (gESCHAEFTSZWEIG == null)
				throw new XBException("field gESCHAEFTSZWEIG not set");
			return(gESCHAEFTSZWEIG);
		}

		/// <summary>
		/// field presence indicator for gESCHAEFTSZWEIG
		/// </summary>
		public bool isSetGESCHAEFTSZWEIG()
		{
			return(gESCHAEFTSZWEIG != null);
		}

		/// <summary>
		/// setter for GESCHAEFTSZWEIG
		/// </summary>
		public void setGESCHAEFTSZWEIG(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ value)
		{
			gESCHAEFTSZWEIG = value;
		}

		/// <summary>
		/// C# friendly property for GESCHAEFTSZWEIG: equivalent to getGESCHAEFTSZWEIG()/setGESCHAEFTSZWEIG()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get
			{
				if (gESCHAEFTSZWEIG == null)
					throw new XBException("field gESCHAEFTSZWEIG not set");
				return(gESCHAEFTSZWEIG);
			}
			set
			{
				gESCHAEFTSZWEIG = value;
			}
		}


		//---------------------------------------------
		// Methods for fIRMENSITZ
		//---------------------------------------------
		/// <summary>
		/// getter for fIRMENSITZ
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
		{
			if (fIRMENSITZ == null)
				throw new XBException("field fIRMENSITZ not set");
			return(fIRMENSITZ);
		}

		/// <summary>
		/// field presence indicator for fIRMENSITZ
		/// </summary>
		public bool isSetFIRMENSITZ()
		{
			return(fIRMENSITZ != null);
		}

		/// <summary>
		/// setter for FIRMENSITZ
		/// </summary>
		public void setFIRMENSITZ(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ value)
		{
			fIRMENSITZ = value;
		}

		/// <summary>
		/// C# friendly property for FIRMENSITZ: equivalent to getFIRMENSITZ()/setFIRMENSITZ()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ FIRMENSITZ
		{
			get
			{
				if (fIRMENSITZ == null)
					throw new XBException("field fIRMENSITZ not set");
				return(fIRMENSITZ);
			}
			set
			{
				fIRMENSITZ = value;
			}
		}


		//---------------------------------------------
		// Methods for kAPITAL
		//---------------------------------------------
		/// <summary>
		/// getter for kAPITAL
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ getKAPITAL()
		{
			if (kAPITAL == null)
				throw new XBException("field kAPITAL not set");
			return(kAPITAL);
		}

		/// <summary>
		/// field presence indicator for kAPITAL
		/// </summary>
		public bool isSetKAPITAL()
		{
			return(kAPITAL != null);
		}

		/// <summary>
		/// setter for KAPITAL
		/// </summary>
		public void setKAPITAL(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ value)
		{
			kAPITAL = value;
		}

		/// <summary>
		/// C# friendly property for KAPITAL: equivalent to getKAPITAL()/setKAPITAL()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ KAPITAL
		{
			get
			{
				if (kAPITAL == null)
					throw new XBException("field kAPITAL not set");
				return(kAPITAL);
			}
			set
			{
				kAPITAL = value;
			}
		}


		//---------------------------------------------
		// Methods for iNTERNETSEITE
		//---------------------------------------------
		/// <summary>
		/// getter for iNTERNETSEITE
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if (iNTERNETSEITE == null)
				throw new XBException("field iNTERNETSEITE not set");
			return(iNTERNETSEITE);
		}

		/// <summary>
		/// field presence indicator for iNTERNETSEITE
		/// </summary>
		public bool isSetINTERNETSEITE()
		{
			return(iNTERNETSEITE != null);
		}

		/// <summary>
		/// setter for INTERNETSEITE
		/// </summary>
		public void setINTERNETSEITE(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ value)
		{
			iNTERNETSEITE = value;
		}

		/// <summary>
		/// C# friendly property for INTERNETSEITE: equivalent to getINTERNETSEITE()/setINTERNETSEITE()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
		{
			get
			{
				if (iNTERNETSEITE == null)
					throw new XBException("field iNTERNETSEITE not set");
				return(iNTERNETSEITE);
			}
			set
			{
				iNTERNETSEITE = value;
			}
		}


		//---------------------------------------------
		// Methods for jAHRESABSCHLUSS
		//---------------------------------------------
		/// <summary>
		/// getter for jAHRESABSCHLUSS
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
		{
			if (jAHRESABSCHLUSS == null)
				throw new XBException("field jAHRESABSCHLUSS not set");
			return(jAHRESABSCHLUSS);
		}

		/// <summary>
		/// field presence indicator for jAHRESABSCHLUSS
		/// </summary>
		public bool isSetJAHRESABSCHLUSS()
		{
			return(jAHRESABSCHLUSS != null);
		}

		/// <summary>
		/// setter for JAHRESABSCHLUSS
		/// </summary>
		public void setJAHRESABSCHLUSS(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ value)
		{
			jAHRESABSCHLUSS = value;
		}

		/// <summary>
		/// C# friendly property for JAHRESABSCHLUSS: equivalent to getJAHRESABSCHLUSS()/setJAHRESABSCHLUSS()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
		{
			get
			{
				if (jAHRESABSCHLUSS == null)
					throw new XBException("field jAHRESABSCHLUSS not set");
				return(jAHRESABSCHLUSS);
			}
			set
			{
				jAHRESABSCHLUSS = value;
			}
		}


		//---------------------------------------------
		// Methods for jAB_STICHTAG
		//---------------------------------------------
		/// <summary>
		/// getter for jAB_STICHTAG
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG()
		{
			if (jAB_STICHTAG == null)
				throw new XBException("field jAB_STICHTAG not set");
			return(jAB_STICHTAG);
		}

		/// <summary>
		/// field presence indicator for jAB_STICHTAG
		/// </summary>
		public bool isSetJAB_STICHTAG()
		{
			return(jAB_STICHTAG != null);
		}

		/// <summary>
		/// setter for JAB_STICHTAG
		/// </summary>
		public void setJAB_STICHTAG(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ value)
		{
			jAB_STICHTAG = value;
		}

		/// <summary>
		/// C# friendly property for JAB_STICHTAG: equivalent to getJAB_STICHTAG()/setJAB_STICHTAG()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
		{
			get
			{
				if (jAB_STICHTAG == null)
					throw new XBException("field jAB_STICHTAG not set");
				return(jAB_STICHTAG);
			}
			set
			{
				jAB_STICHTAG = value;
			}
		}


		//---------------------------------------------
		// Methods for kONZERNABSCHLUSS
		//---------------------------------------------
		/// <summary>
		/// getter for kONZERNABSCHLUSS
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
		{
			if (kONZERNABSCHLUSS == null)
				throw new XBException("field kONZERNABSCHLUSS not set");
			return(kONZERNABSCHLUSS);
		}

		/// <summary>
		/// field presence indicator for kONZERNABSCHLUSS
		/// </summary>
		public bool isSetKONZERNABSCHLUSS()
		{
			return(kONZERNABSCHLUSS != null);
		}

		/// <summary>
		/// setter for KONZERNABSCHLUSS
		/// </summary>
		public void setKONZERNABSCHLUSS(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ value)
		{
			kONZERNABSCHLUSS = value;
		}

		/// <summary>
		/// C# friendly property for KONZERNABSCHLUSS: equivalent to getKONZERNABSCHLUSS()/setKONZERNABSCHLUSS()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
		{
			get
			{
				if (kONZERNABSCHLUSS == null)
					throw new XBException("field kONZERNABSCHLUSS not set");
				return(kONZERNABSCHLUSS);
			}
			set
			{
				kONZERNABSCHLUSS = value;
			}
		}


		//---------------------------------------------
		// Methods for kAB_STICHTAG
		//---------------------------------------------
		/// <summary>
		/// getter for kAB_STICHTAG
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG()
		{
			if (kAB_STICHTAG == null)
				throw new XBException("field kAB_STICHTAG not set");
			return(kAB_STICHTAG);
		}

		/// <summary>
		/// field presence indicator for kAB_STICHTAG
		/// </summary>
		public bool isSetKAB_STICHTAG()
		{
			return(kAB_STICHTAG != null);
		}

		/// <summary>
		/// setter for KAB_STICHTAG
		/// </summary>
		public void setKAB_STICHTAG(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ value)
		{
			kAB_STICHTAG = value;
		}

		/// <summary>
		/// C# friendly property for KAB_STICHTAG: equivalent to getKAB_STICHTAG()/setKAB_STICHTAG()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
		{
			get
			{
				if (kAB_STICHTAG == null)
					throw new XBException("field kAB_STICHTAG not set");
				return(kAB_STICHTAG);
			}
			set
			{
				kAB_STICHTAG = value;
			}
		}


		//---------------------------------------------
		// Methods for vERTRETUNGSBEFUGNIS
		//---------------------------------------------
		/// <summary>
		/// getter for vERTRETUNGSBEFUGNIS
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS()
		{
			if (vERTRETUNGSBEFUGNIS == null)
				throw new XBException("field vERTRETUNGSBEFUGNIS not set");
			return(vERTRETUNGSBEFUGNIS);
		}

		/// <summary>
		/// field presence indicator for vERTRETUNGSBEFUGNIS
		/// </summary>
		public bool isSetVERTRETUNGSBEFUGNIS()
		{
			return(vERTRETUNGSBEFUGNIS != null);
		}

		/// <summary>
		/// setter for VERTRETUNGSBEFUGNIS
		/// </summary>
		public void setVERTRETUNGSBEFUGNIS(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ value)
		{
			vERTRETUNGSBEFUGNIS = value;
		}

		/// <summary>
		/// C# friendly property for VERTRETUNGSBEFUGNIS: equivalent to getVERTRETUNGSBEFUGNIS()/setVERTRETUNGSBEFUGNIS()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
		{
			get
			{
				if (vERTRETUNGSBEFUGNIS == null)
					throw new XBException("field vERTRETUNGSBEFUGNIS not set");
				return(vERTRETUNGSBEFUGNIS);
			}
			set
			{
				vERTRETUNGSBEFUGNIS = value;
			}
		}


		//---------------------------------------------
		// Methods for aRT_DER_BEKANNTMACHUNG
		//---------------------------------------------
		/// <summary>
		/// getter for aRT_DER_BEKANNTMACHUNG
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG()
		{
			if (aRT_DER_BEKANNTMACHUNG == null)
				throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
			return(aRT_DER_BEKANNTMACHUNG);
		}

		/// <summary>
		/// field presence indicator for aRT_DER_BEKANNTMACHUNG
		/// </summary>
		public bool isSetART_DER_BEKANNTMACHUNG()
		{
			return(aRT_DER_BEKANNTMACHUNG != null);
		}

		/// <summary>
		/// setter for ART_DER_BEKANNTMACHUNG
		/// </summary>
		public void setART_DER_BEKANNTMACHUNG(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ value)
		{
			aRT_DER_BEKANNTMACHUNG = value;
		}

		/// <summary>
		/// C# friendly property for ART_DER_BEKANNTMACHUNG: equivalent to getART_DER_BEKANNTMACHUNG()/setART_DER_BEKANNTMACHUNG()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
		{
			get
			{
				if (aRT_DER_BEKANNTMACHUNG == null)
					throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
				return(aRT_DER_BEKANNTMACHUNG);
			}
			set
			{
				aRT_DER_BEKANNTMACHUNG = value;
			}
		}


		//---------------------------------------------
		// Methods for sONSTIGE_BESTIMMUNGEN
		//---------------------------------------------
		/// <summary>
		/// getter for sONSTIGE_BESTIMMUNGEN
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
		{
			if (sONSTIGE_BESTIMMUNGEN == null)
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			return(sONSTIGE_BESTIMMUNGEN);
		}

		/// <summary>
		/// field presence indicator for sONSTIGE_BESTIMMUNGEN
		/// </summary>
		public bool isSetSONSTIGE_BESTIMMUNGEN()
		{
			return(sONSTIGE_BESTIMMUNGEN != null);
		}

		/// <summary>
		/// setter for SONSTIGE_BESTIMMUNGEN
		/// </summary>
		public void setSONSTIGE_BESTIMMUNGEN(

			Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ value)
		{
			sONSTIGE_BESTIMMUNGEN = value;
		}

		/// <summary>
		/// C# friendly property for SONSTIGE_BESTIMMUNGEN: equivalent to getSONSTIGE_BESTIMMUNGEN()/setSONSTIGE_BESTIMMUNGEN()
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
		{
			get
			{
				if (sONSTIGE_BESTIMMUNGEN == null)
					throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
				return(sONSTIGE_BESTIMMUNGEN);
			}
			set
			{
				sONSTIGE_BESTIMMUNGEN = value;
			}
		}


		//---------------------------------------------
		// Methods for rECHTSTATSACHE
		//---------------------------------------------
		/// <summary>
		/// getter for rECHTSTATSACHE
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			// The list getter never returns null and never throws: it creates and stores an empty
			// list on first use, so callers can add items directly.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
			}
			return(rECHTSTATSACHE);
		}

		/// <summary>
		/// field presence indicator for rECHTSTATSACHE
		/// </summary>
		public bool isSetRECHTSTATSACHE()
		{
			// After any call to the list getter or property, or after decode, this returns true
			// even when the list holds no items.
			return(rECHTSTATSACHE != null);
		}

		/// <summary>
		/// remove RECHTSTATSACHE
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			// Clearing to null makes isSetRECHTSTATSACHE false until the next get, which creates a
			// new empty list.
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// C# friendly property for RECHTSTATSACHE: equivalent to getRECHTSTATSACHE()
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			// There is no setter; replace content by editing the returned list or by
			// unsetRECHTSTATSACHE followed by adding items.
			get
			{
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
				}
				return(rECHTSTATSACHE);
			}

		}

		//---------------------------------------------
		// Decode, encode methods
		//---------------------------------------------

		/// <summary>
		/// decode
		///
		/// Reads the attributes and, unless the element is nilled, the content
		/// of the current element
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations are taken in before the attributes are walked, because the
			// reader returns xmlns declarations as attributes too.
			decodeNamespaces(reader);

			// Emptiness is recorded while the reader is still on the element node; after moving to
			// attributes this could no longer be checked, and decodeContent relies on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// The attribute loop leaves the reader on an attribute node; the content helpers move
			// it back to content.
			bool			hasAttrs = reader.MoveToFirstAttribute();

			// decode any attributes explicitly
			while (hasAttrs) {
				// Values are read before MoveToNextAttribute, which changes what Value,
				// NamespaceURI, LocalName and Prefix return.
				string			val = reader.Value;
				string			ns = reader.NamespaceURI;
				string			name = reader.LocalName;
				string			prefix = reader.Prefix;

				// ignore any xsi or xmlns attributes (XmlTextReaderImpl returns
				// the xmlns decls when reading the attrs)
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
				    && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					// This type declares no attributes, so each remaining attribute goes to the
					// decodeAttr hook; its return value is ignored and the base hook accepts and
					// drops everything.
					decodeAttr(name, ns, prefix, val, null, xbContext);
				}

				// The loop ends when no further attribute exists.
				hasAttrs = reader.MoveToNextAttribute();
			}

			// validate attribute presence
			validateAttrs(null);

			// A nilled element must be empty; content is then not decoded, so every field stays as
			// it was.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// decodeAllContent is true, so leftover child elements after the list make
				// decoding fail.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// encode
		///
		/// if ignoreContent is true, writes nil attribute and does not encode content
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Namespaces are written first, while the encoder can still add declarations to the
			// start tag.
			encodeNamespaces(encoder);

			// write out xsi:type if this object is of a derived type
			if (elemDeclType != null) {
				// xsi:type is written only when a declared type is given and differs from this
				// type; a null declared type never writes it.
				if (!XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
			}

			encodeAttrs(encoder, xbContext);

			// The nil attribute must be written before content; when it is set no child elements
			// are written, so required fields are not checked.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}

		}

	} // end class definition


} //end namespace
