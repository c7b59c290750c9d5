/*
 * Holds a choice between two string elements, PNR and PNRneu, and converts whichever one is chosen
 * to and from XML. _whichField records the chosen branch: each getter throws unless its branch is
 * the chosen one, and each value setter both stores the string and selects its branch. A parent
 * type calls acceptsElem on the current element to see whether the group starts there, then calls
 * decode with the reader on that element. Unlike the complex types, encode writes the chosen
 * element's own start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Exception = System.Exception;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class KEY_FUN_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_FUN_Typ_1");
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNR"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu") };
		public enum Choice {None = 0, pNR = 1, pNRneu = 2}

		protected Choice	_whichField;
		protected bool		elementEmpty;
		protected String		pNR;
		protected String		pNRneu;


		/// <summary>
		/// Matches the element's namespace and local name against the two qualified names in
		/// particleInfo, PNR first, then PNRneu.
		/// </summary>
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

		public String getPNR() {
			if (_whichField != Choice.pNR) {
				 throw new XBException ("field pNR not set");
			}
			return pNR;
		}

		public bool isSetPNR() {
			return(_whichField == Choice.pNR);
		}

		/// <summary>
		/// Selecting PNR leaves any earlier PNRneu string in its field, but getPNRneu throws from
		/// now on because _whichField no longer names that branch.
		/// </summary>
		public void setPNR(String value) {
			pNR = value;
			_whichField = Choice.pNR;
		}

		/// <summary>
		/// Resets the selection to None whichever branch was chosen, without clearing either
		/// string; getters and encode throw until a value setter picks a branch again.
		/// </summary>
		public void setPNR() {
			_whichField = Choice.None;
		}

		public String PNR
		{
			get { return getPNR (); }
			set { setPNR (value); }
		}

		/***************************************************************************
		* Element info accessors.
		***************************************************************************/

		public String getPNRneu() {
			if (_whichField != Choice.pNRneu) {
				 throw new XBException ("field pNRneu not set");
			}
			return pNRneu;
		}

		public bool isSetPNRneu() {
			return(_whichField == Choice.pNRneu);
		}

		public void setPNRneu(String value) {
			pNRneu = value;
			_whichField = Choice.pNRneu;
		}

		public void setPNRneu() {
			_whichField = Choice.None;
		}

		public String PNRneu
		{
			get { return getPNRneu (); }
			set { setPNRneu (value); }
		}


		/***************************************************************************
		* Choice group accessors.
		***************************************************************************/

		public Choice getWhichField() {
			return _whichField;
		}


		/// <summary>
		/// Expects the reader on the start tag of PNR or PNRneu. The text is read, converted
		/// through the branch's type class and stored, and the reader is then moved to the next
		/// content node so the parent can test for end of content. An XmlException is wrapped in an
		/// XBException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					String text = reader.ReadString();
					pNR = FB__A.decode(text, xbContext);
					_whichField = Choice.pNR;
					XMLStreamHelper.moveToContentElement (reader);
				}
				else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					String text = reader.ReadString();
					pNRneu = FBZifferGenau3.decode(text, xbContext);
					_whichField = Choice.pNRneu;
					XMLStreamHelper.moveToContentElement (reader);
				}
				
				else {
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
			// None was rejected above, so the default case is reached only by a Choice value
			// outside the declared members.
			switch (_whichField) {
				case Choice.pNR:
					encoder.encodeStartElement ("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String text = FB__A.encode(pNR, xbContext);
					encoder.encodeChars (text);
					encoder.encodeEndElement ();
					break;
				case Choice.pNRneu:
					encoder.encodeStartElement ("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String textNeu = FBZifferGenau3.encode(pNRneu, xbContext);
					encoder.encodeChars (textNeu);
					encoder.encodeEndElement ();
					break;
				
				default:
					throw new XBException ("no field set for choice group");
			}
		}
	}
}
