/*
 * Holds a choice between an RTS element, decoded into an RTS_DKZ50_E_Typ, and an RTS_LOESCHUNG
 * text element, and converts the chosen one to and from XML. _whichField names the chosen branch
 * and gates the getters, which throw for any other branch. RECHTSTATSACHE_Typ checks acceptsElem
 * on the element after KEY and then calls decode there. encode writes the chosen element including
 * its own tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Exception = System.Exception;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class RECHTSTATSACHE_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Typ_2");
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_LOESCHUNG") };
		public enum Choice {None = 0, rTS = 1, rTS_LOESCHUNG = 2}

		protected Choice	_whichField;
		protected bool		elementEmpty;
		protected RTS_DKZ50_E_Typ		rTS;
		protected String		rTS_LOESCHUNG;


		public static bool acceptsElem(String elemNs, String elemLocalName) {
			if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs, elemLocalName))
				return(true);
			if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs, elemLocalName))
				return(true);
			return(false);
		}


		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public RTS_DKZ50_E_Typ getRTS() {
			if (_whichField != Choice.rTS) {
				 throw new XBException ("field rTS not set");
			}
			return rTS;
		}

		public bool isSetRTS() {
			return(_whichField == Choice.rTS);
		}

		/// <summary>
		/// Selecting RTS keeps any earlier RTS_LOESCHUNG text in its field; only _whichField
		/// decides which value the getters and encode use.
		/// </summary>
		public void setRTS(RTS_DKZ50_E_Typ value) {
			rTS = value;
			_whichField = Choice.rTS;
		}

		public RTS_DKZ50_E_Typ RTS
		{
			get { return getRTS (); }
			set { setRTS (value); }
		}

		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public String getRTS_LOESCHUNG() {
			if (_whichField != Choice.rTS_LOESCHUNG) {
				 throw new XBException ("field rTS_LOESCHUNG not set");
			}
			return rTS_LOESCHUNG;
		}

		public bool isSetRTS_LOESCHUNG() {
			return(_whichField == Choice.rTS_LOESCHUNG);
		}

		public void setRTS_LOESCHUNG(String value) {
			rTS_LOESCHUNG = value;
			_whichField = Choice.rTS_LOESCHUNG;
		}

		/// <summary>
		/// Clears the selection to None whichever branch was chosen. The stored values stay, but
		/// getters and encode throw until a setter picks a branch.
		/// </summary>
		public void setRTS_LOESCHUNG() {
			_whichField = Choice.None;
		}

		public String RTS_LOESCHUNG
		{
			get { return getRTS_LOESCHUNG (); }
			set { setRTS_LOESCHUNG (value); }
		}


		/***************************************************************************
		* Choice group accessors.
		***************************************************************************/

		public Choice getWhichField() {
			return _whichField;
		}


		/// <summary>
		/// The reader must sit on the start tag of RTS or RTS_LOESCHUNG. RTS is decoded as a nested
		/// complex element with isNilled false, and RTS_LOESCHUNG is read as text and converted
		/// through DKZ99_Typ. Both branches then move the reader to the next content node, which
		/// the parent tests with isEndContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], nsURI, localName)) {
					rTS = new RTS_DKZ50_E_Typ();
					xbContext.decodeSchemaLocationAttrs (reader);
					rTS.decode (reader, xbContext, false, false);
					_whichField = Choice.rTS;
					XMLStreamHelper.moveToContentElement (reader);
				}
				else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					String text = reader.ReadString();
					rTS_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
					_whichField = Choice.rTS_LOESCHUNG;
					XMLStreamHelper.moveToContentElement (reader);
				}
				
				else {
					// The parent checks acceptsElem before calling decode, so this branch covers
					// callers that skip that check.
					throw new XBException ("Unexpected element: " + XBQualifiedName.toString (nsURI, localName));
				}
			}
			catch (XmlException e) {
				throw new XBException (e.ToString (), (Exception)e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == Choice.None) {
				throw new XBException ("no field set in choice group");
			}
			// RTS is wrapped in its tags here and encoded with no declared type and no nil;
			// RTS_LOESCHUNG is converted to text through DKZ99_Typ before it is written.
			switch (_whichField) {
				case Choice.rTS:
					encoder.encodeStartElement ("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rTS.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
					break;
				case Choice.rTS_LOESCHUNG:
					encoder.encodeStartElement ("RTS_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String text = DKZ99_Typ.encode(rTS_LOESCHUNG, xbContext);
					encoder.encodeChars (text);
					encoder.encodeEndElement ();
					break;
				
				default:
					throw new XBException ("no field set for choice group");
			}
		}
	}
}
