/*
 * Holds an XML choice between a nillable string VON and a boolean MITEINTRAGUNG, with _whichField
 * recording which alternative is chosen. Setters and decode store a value and switch the choice.
 * Getters throw XBException when the other alternative, or none, is chosen. decode reads the one
 * element the reader is on and moves past it, and encode writes only the chosen alternative.
 * acceptsElem lets a caller test whether an element name belongs to this choice.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

  public class DKZ04_E_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ04_E_Typ_1");
		
		protected static object [] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VON"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG") };
		
		/// <summary>
		/// True only for VON or MITEINTRAGUNG in the FBTypen namespace, as listed in particleInfo.
		/// </summary>
		public static bool acceptsElem (string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs, elemLocalName)) {
				return true;
			}
			if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs, elemLocalName)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Starts as None, so encode on a new instance throws until a field is set or decoded.
		/// Choosing one alternative does not clear the other's stored value; that value just
		/// becomes unreachable through the getters.
		/// </summary>
		protected DKZ04_E_Typ_1.Choice _whichField;
		
		public enum Choice {
			None = 0, vON = 1, mITEINTRAGUNG = 2
		}
		
		
		public XBNillableElem<string> getVON ()
		{
			if (_whichField != DKZ04_E_Typ_1.Choice.vON) {
				throw new XBException ("field vON not set");
			}
			return vON;
		}
		
		public bool isSetVON ()
		{
			return _whichField == DKZ04_E_Typ_1.Choice.vON;
		}
		
		public void setVON (XBNillableElem<string> value)
		{
			vON = value;
			_whichField = DKZ04_E_Typ_1.Choice.vON;
		}
		
		public XBNillableElem<string> VON
		{
			get {
				if (_whichField != DKZ04_E_Typ_1.Choice.vON) {
					throw new XBException ("field vON not set");
				}
				return vON;
			}
			set {
				vON = value;
				_whichField = DKZ04_E_Typ_1.Choice.vON;
			}
		}

		
		
		public bool getMITEINTRAGUNG ()
		{
			if (_whichField != DKZ04_E_Typ_1.Choice.mITEINTRAGUNG) {
				throw new XBException ("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}
		
		public bool isSetMITEINTRAGUNG ()
		{
			return _whichField == DKZ04_E_Typ_1.Choice.mITEINTRAGUNG;
		}
		
		public void setMITEINTRAGUNG (bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = DKZ04_E_Typ_1.Choice.mITEINTRAGUNG;
		}
		
		/// <summary>
		/// Sets the choice to None whichever alternative was chosen, so a following encode throws.
		/// </summary>
		public void setMITEINTRAGUNG ()
		{
			_whichField = DKZ04_E_Typ_1.Choice.None;
		}
		
		public bool MITEINTRAGUNG
		{
			get {
				if (_whichField != DKZ04_E_Typ_1.Choice.mITEINTRAGUNG) {
					throw new XBException ("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set {
				mITEINTRAGUNG = value;
				_whichField = DKZ04_E_Typ_1.Choice.mITEINTRAGUNG;
			}
		}

		public DKZ04_E_Typ_1.Choice getWhichField ()
		{
			return _whichField;
		}
		
		
		
		protected XBNillableElem<string> vON;
		
		protected bool elementEmpty;
		
		protected bool mITEINTRAGUNG;
		
		/// <summary>
		/// Accepts only the texts "true" and "1", both on decode and on encode.
		/// </summary>
		private static XBPatternValidator mITEINTRAGUNG_patval;
		
		static DKZ04_E_Typ_1 ()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator ();
			mITEINTRAGUNG_patval.addPattern ("true|1");

		}
		
		
		public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			try {
				string elemLocalName = null;
				string elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs, elemLocalName)) {
					vON = new XBNillableElem<string> ();
					// A nilled VON keeps a null elemValue and must have empty text. Otherwise the
					// text is whitespace-collapsed, so "  a   b " becomes "a b".
					vON.isNilled = XMLStreamHelper.isElementNilled (reader);
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					if (vON.isNilled) {
						if (tmpText.Length != 0) {
							throw new XBException ("nilled element contains content");
						}
					}
					else {
						tmpText = XBSimpleType.whitespaceCollapse (tmpText);
						vON.elemValue = tmpText;
					}
					_whichField = DKZ04_E_Typ_1.Choice.vON;
					
					// The result is ignored; this only moves the reader to the next element for
					// the caller.
					XMLStreamHelper.moveToContentElement (reader);
				}
				else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					tmpText = XBSimpleType.whitespaceCollapse (tmpText);
					// The text is collapsed before the pattern check, so " 1 " is checked as "1".
					// "0" and "false" do not match the pattern.
					mITEINTRAGUNG_patval.validate (tmpText);
					mITEINTRAGUNG = XBSimpleType.parseBoolean (tmpText);
					
					_whichField = DKZ04_E_Typ_1.Choice.mITEINTRAGUNG;
					
					XMLStreamHelper.moveToContentElement (reader);
				}
				else {
					throw new XBException ("Unexpected element: " + XBQualifiedName.toString (elemNs, elemLocalName));
				}
				
			}
			catch (System.Xml.XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}
		
		
		/// <summary>
		/// vON's text is written as stored, without collapsing or validation. For MITEINTRAGUNG,
		/// bool.ToString() gives "True" or "False", and ToLower turns this into "true" or "false"
		/// before the pattern check.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == DKZ04_E_Typ_1.Choice.None) {
				throw new XBException ("no field set in choice group");
			}
			switch (_whichField) {
			case DKZ04_E_Typ_1.Choice.vON:
				encoder.encodeStartElement ("VON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				if (vON.isNilled) {
					encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
				else {
					string tmpText = vON.elemValue;
					encoder.encodeChars (tmpText);
				}
				encoder.encodeEndElement ();
				break;
			case DKZ04_E_Typ_1.Choice.mITEINTRAGUNG:
				{
					encoder.encodeStartElement ("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String mITEINTRAGUNGText = mITEINTRAGUNG.ToString ().ToLower ();
					mITEINTRAGUNG_patval.validate (mITEINTRAGUNGText);
					encoder.encodeCharsNoEscaping (mITEINTRAGUNGText);
					
					encoder.encodeEndElement ();
				}
				break;
			default:
				throw new XBException ("no field set for choice group");
			}
		}
		
	}

} // namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
