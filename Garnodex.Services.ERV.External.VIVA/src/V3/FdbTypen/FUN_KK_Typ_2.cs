using System;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	///<summary>
	///Inner class type definition for field 'fUN_KK_Typ_2'.
	///<code>
	///   &lt;xs:complexType&gt;&lt;xs:choice&gt;&lt;xs:element name="FUN_FUNKTIONSDATEN" type="FU_DKZ10_KK_Typ"&gt;&lt;/xs:element&gt;&lt;xs:element name="FUN_LOESCHUNG" type="DKZ99_Typ"&gt;&lt;/xs:element&gt;&lt;/xs:choice&gt;&lt;/xs:complexType&gt;
	///  </code>
	///</summary>
	public class FUN_KK_Typ_2
	{
		/// <summary>
		/// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG; acceptsElem and decode
		/// depend on this order.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };
		public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
							  "FUN_KK_Typ_2");
		
		///<summary>
		///Enumeration used to indicate which field of the choice exists in this object.
		///</summary>
		public enum Choice
		{
			/// <summary>
			/// None is the default, so a new instance has no alternative chosen and encodes
			/// nothing.
			/// </summary>
			None=0,
			fUN_FUNKTIONSDATEN=1,
			fUN_LOESCHUNG=2,
		};
		/// <summary>
		/// Says which alternative is chosen; the getters check it, not the field values, so a stale
		/// value of the other alternative stays hidden.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;

		/*
		 * Determine whether this factory will accept the given element
		 * as a possibility for a member of this choice type.
		 */
		///<summary>
		///Determine whether this definition accepts a specific element definition as a possible choice alternative.
		///</summary>
		///<param name="elemNs">Namespace URI of element to check</param>
		///<param name="elemLocalName">Local element name to check</param>
		///<returns><c>true</c> if either field of this choice type permits a
		///def for the given element, <c>false</c> otherwise
		///</returns>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			// The parent calls this to decide whether the optional choice is present before it
			// creates an instance.
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					elemNs, elemLocalName)) return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
					elemNs, elemLocalName)) return true;
			return false;
		}

		///<summary>
		///Get the exclusive property 'FUN_FUNKTIONSDATEN'.
		///@exception XBException if field not currently set
		///@see #isSetFUN_FUNKTIONSDATEN()
		///</summary>
		///<returns>The current value of the property</returns>
		public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN) throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}

		///<summary>
		///Determine whether the optional exclusive property 'fUN_FUNKTIONSDATEN' is set.
		///@see #getFUN_FUNKTIONSDATEN()
		///</summary>
		///<returns><c>true</c> if property is set, <c>false</c> if not</returns>
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		///<summary>
		///Set the exclusive property 'FUN_FUNKTIONSDATEN'.
		///Once set, this property will remain set until
		///another choice is set or the choice is cleared. Setting an
		///exclusive property will reset
		/// any other choices set in this choice class.
		///@param value new value to use
		///</summary>
		///<param name="value">new value to set</param>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value)
		{
			// The value of the other alternative is kept in its field, but it can no longer be
			// read or encoded because the marker has moved.
			fUN_FUNKTIONSDATEN = value;
			// Setting null still marks this alternative as chosen, and encode will then fail on
			// the null value.
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		///Property wrapper getter/setter for exclusive field 'fUN_FUNKTIONSDATEN'.
		/// 
		///The getter throws an exception if the field is not currently set.
		///The setter sets the field to a new value given, and causes the
		///field to be set.
		///</summary>
		public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN { get {return getFUN_FUNKTIONSDATEN();} set {setFUN_FUNKTIONSDATEN(value); } }

		///<summary>
		///Get the exclusive property 'FUN_LOESCHUNG'.
		///@exception XBException if field not currently set
		///@see #isSetFUN_LOESCHUNG()
		///</summary>
		///<returns>The current value of the property</returns>
		public string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG) throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}

		///<summary>
		///Determine whether the optional exclusive property 'fUN_LOESCHUNG' is set.
		///@see #getFUN_LOESCHUNG()
		///</summary>
		///<returns><c>true</c> if property is set, <c>false</c> if not</returns>
		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		///<summary>
		///Set the exclusive property 'FUN_LOESCHUNG'.
		///Once set, this property will remain set until
		///another choice is set or the choice is cleared. Setting an
		///exclusive property will reset
		/// any other choices set in this choice class.
		///@param value new value to use
		///@see #setFUN_LOESCHUNG()
		///</summary>
		///<param name="value">new value to set</param>
		public void setFUN_LOESCHUNG(string value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		///Property wrapper getter/setter for exclusive field 'fUN_LOESCHUNG'.
		/// 
		///The getter throws an exception if the field is not currently set.
		///The setter sets the field to a new value given, and causes the
		///field to be set.
		///</summary>
		public string FUN_LOESCHUNG { get {return getFUN_LOESCHUNG();} set {setFUN_LOESCHUNG(value); } }

		///<summary>
		///Clear the exclusive choice of this group.
		///When unset, accesses to the property's value will throw an exception.
		///@see #getFUN_LOESCHUNG()
		///</summary>
		public void setFUN_LOESCHUNG()
		{
			// Despite its name, this overload with no parameters clears the choice, so neither
			// alternative is encoded.
			_whichField = Choice.None;
		}
		///<summary>
		///Determine which field of this exclusive group is currently set (if any).
		///</summary>
		///<returns><code>Choice</code> enumeration identifying which field of this exclusive group
		///is currently set, or Choice.None if no field is set</returns>
		public Choice getWhichField()
		{
			return _whichField;
		}


		///<summary>
		///Internal method to decode an instance of this type from the XML stream.
		///</summary>
		///<param name="reader">XML reader positioned on first content element of this object</param>
		///<param name="xbContext">Context object for en/decoding error reporting</param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// If the current element matches neither alternative, nothing is read and the
				// choice stays None.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI,
						localName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext,
						false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Moves to the next sibling or end of content so the parent's isEndContent
					// check sees the right position.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// FUN_LOESCHUNG is simple content, so its text is read directly and converted
					// by DKZ99_Typ rather than decoded as a child object.
					String textVal = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(textVal, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		///<summary>
		///Internal method to encode an instance of this type onto the XML stream.
		///</summary>
		///<param name="encoder">Encoder object currently building XML output</param>
		///<param name="xbContext">Context object for en/decoding error reporting</param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An empty choice writes nothing, so the parent's optional element is simply left out.
			if (_whichField != Choice.None) {
				switch (_whichField) {
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string tmpString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(tmpString);
					encoder.encodeEndElement();
					break;
				// Cannot be reached from the shown setters because None is handled above; it
				// guards against values outside the enum.
				default:
					throw new XBException("no field set for choice group");
				}
			}
		}

	}
}
