/*
 * Holds an XML choice between two alternative string elements, BEZPNR and BEZPNRneu, with
 * _whichField recording which alternative is present. Unlike the complex types, it has no base
 * class and decodes from the element the reader already sits on. acceptsElem tells whether that
 * element belongs to the choice. Each alternative's text is converted through its own simple-type
 * helper, FB__A or FBZifferGenau3, on both decode and encode. Setting an alternative selects it,
 * and each getter throws unless its own alternative is selected.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FU_DKZ10_VN_Typ_3
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_VN_Typ_3");

		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNRneu") };
		/// <summary>
		/// Selects the alternative in effect; the other alternative's field may still hold an old
		/// value, but the getters never return it.
		/// </summary>
		protected FU_DKZ10_VN_Typ_3.Choice _whichField;
		protected Boolean elementEmpty;
		protected String bEZPNR;
		protected String bEZPNRneu;
		/// <summary>
		/// Returns true when the element name and namespace match either alternative.
		/// </summary>
		public static Boolean acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
				return true;
			}
			return false;
		}

		public String getBEZPNR()
		{
			if (_whichField != Choice.bEZPNR) {
				throw new XBException("field bEZPNR not set");
			}
			return bEZPNR;
		}

		public Boolean isSetBEZPNR()
		{
			return _whichField == Choice.bEZPNR;
		}

		public void setBEZPNR(String value)
		{
			this.bEZPNR = value;
			_whichField = Choice.bEZPNR;
		}

		/// <summary>
		/// This overload takes no value and clears the selection to None rather than selecting
		/// BEZPNR; encode then throws until an alternative is set.
		/// </summary>
		public void setBEZPNR()
		{
			_whichField = Choice.None;
		}

		public String BEZPNR
		{
			get {
				if (_whichField != Choice.bEZPNR) {
					throw new XBException("field bEZPNR not set");
				}
				return bEZPNR;
			}
			set {
				this.bEZPNR = value;
				_whichField = Choice.bEZPNR;
			}
		}

		public String getBEZPNRneu()
		{
			if (_whichField != Choice.bEZPNRneu) {
				throw new XBException("field bEZPNRneu not set");
			}
			return bEZPNRneu;
		}

		public Boolean isSetBEZPNRneu()
		{
			return _whichField == Choice.bEZPNRneu;
		}

		public void setBEZPNRneu(String value)
		{
			this.bEZPNRneu = value;
			_whichField = Choice.bEZPNRneu;
		}

		/// <summary>
		/// Like the BEZPNR overload, this clears the selection to None.
		/// </summary>
		public void setBEZPNRneu()
		{
			_whichField = Choice.None;
		}

		public String BEZPNRneu
		{
			get {
				if (_whichField != Choice.bEZPNRneu) {
					throw new XBException("field bEZPNRneu not set");
				}
				return bEZPNRneu;
			}
			set {
				this.bEZPNRneu = value;
				_whichField = Choice.bEZPNRneu;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// None is 0, the default for an enum field, so a new instance starts with no alternative
		/// selected.
		/// </summary>
		public enum Choice
		{
			None = 0,
			bEZPNR = 1,
			bEZPNRneu = 2
		}
		/// <summary>
		/// Expects the reader on the chosen element, then advances it to the next content element
		/// without checking whether one exists.
		/// </summary>
		public  virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				String elemName = reader.LocalName;
				String elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String text = reader.ReadString();
					bEZPNR = FB__A.decode(text, xbContext);
					_whichField = Choice.bEZPNR;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						bEZPNRneu = FBZifferGenau3.decode(text, xbContext);
						_whichField = Choice.bEZPNRneu;
						XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// An element that matches neither alternative fails, with its qualified
						// name in the message.
						throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, elemName));
					}
				}
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires a selected alternative; with None, nothing is written before the
			// exception.
			if (_whichField == Choice.None) {
				throw new XBException("no field set in choice group");
			}
			// Only the selected field is written, as its own element whose text comes from that
			// alternative's encode helper.
			switch (_whichField) {
			case FU_DKZ10_VN_Typ_3.Choice.bEZPNR:
				encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String value = FB__A.encode(bEZPNR, xbContext);
				encoder.encodeChars(value);
				encoder.encodeEndElement();
				break;
			case FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu:
				encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				value = FBZifferGenau3.encode(bEZPNRneu, xbContext);
				encoder.encodeChars(value);
				encoder.encodeEndElement();
				break;
			default:
				throw new XBException("no field set for choice group");
			}
		}

	}

}
