/*
 * Holds an either-or choice between a FU_DKZ10_EV_Typ value and a DKZ99_Typ code string, with
 * _whichField recording which branch is valid. The enclosing FUN_EV_Typ first asks acceptsElem
 * whether the next child belongs to this group. It then calls decode, which fills the matching
 * branch and moves the reader past it. encode writes the selected branch as its own element, with
 * no wrapper. Every getter and setter goes through _whichField, so only the branch set last can be
 * read back.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	using System.Xml;

	/// <summary>
	///  Typ (Element) für die Löschung Geschäftsführer bzw. persönlich haftende Gescllschafter.
	/// </summary>
	/// <remarks>
	///  Mapped from XML schema definition:
	///  <pre>
	///   &lt;xsd:complexType name="FUN_EV_Typ_2"&gt;
	///     &lt;xsd:annotation&gt;
	///       &lt;xsd:documentation&gt;Typ (Element) für die Löschung Geschäftsführer bzw. persönlich haftende Gescllschafter.&lt;/xsd:documentation&gt;
	///     &lt;/xsd:annotation&gt;
	///     &lt;xsd:sequence&gt;
	///       &lt;xsd:choice&gt;
	///        &lt;xsd:element name="FUN_FUNKTIONSDATEN" type="ns1:FU_DKZ10_EV_Typ"/&gt;
	///        &lt;xsd:element name="FUN_LOESCHUNG" type="ns1:DKZ99_Typ"/&gt;
	///       &lt;/xsd:choice&gt;
	///     &lt;/xsd:sequence&gt;
	///   &lt;/xsd:complexType&gt;
	///  </pre>
	/// </remarks>
	public class FUN_EV_Typ_2 : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EV_Typ_2");

		/// <summary>
		/// Index 0 and index 1 follow the order of the Choice values after None; acceptsElem and
		/// decode match element names against them.
		/// </summary>
		private static readonly object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };

		public enum Choice
		{
			None,
			fUN_FUNKTIONSDATEN,
			fUN_LOESCHUNG
		}

		/// <summary>
		/// Decides which field is readable. The other field may still hold an older value, but its
		/// getter throws.
		/// </summary>
		protected Choice _whichField = Choice.None;

		/*
		Mapped from XML Schema element "FUN_FUNKTIONSDATEN":
		<xsd:element name="FUN_FUNKTIONSDATEN" type="ns1:FU_DKZ10_EV_Typ">
		 <xsd:annotation>
		   <xsd:documentation>Funktionsdaten Typ für Geschäftsführer bzw. persönlich haftende Gescllschafter.</xsd:documentation>
		 </xsd:annotation>
		</xsd:element>
		*/
		protected internal FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;

		/*
		Mapped from XML Schema element "FUN_LOESCHUNG":
		<xsd:element name="FUN_LOESCHUNG" type="ns1:DKZ99_Typ">
		 <xsd:annotation>
		   <xsd:documentation>Code Löschung.</xsd:documentation>
		 </xsd:annotation>
		</xsd:element>
		*/
		protected internal string fUN_LOESCHUNG;

		protected internal bool elementEmpty = false;

		/// <summary>
		/// Static, so the parent can test a name before creating an instance. Any name other than
		/// the two branch names returns false, and the parent then leaves the group unset.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Throws unless this branch is the selected one, even when the field itself is non-null.
		/// </summary>
		public virtual FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public virtual bool isSetFUN_FUNKTIONSDATEN()
		{
			return (_whichField == Choice.fUN_FUNKTIONSDATEN);
		}


		/// <summary>
		/// Only switches _whichField; fUN_LOESCHUNG keeps its old value. The branch counts as
		/// selected even when value is null.
		/// </summary>
		public virtual void setFUN_FUNKTIONSDATEN(FU_DKZ10_EV_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public virtual FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				this.fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}


		public virtual string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}

		public virtual bool isSetFUN_LOESCHUNG()
		{
			return (_whichField == Choice.fUN_LOESCHUNG);
		}


		public virtual void setFUN_LOESCHUNG(string value)
		{
			this.fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// This overload takes no value and clears the selection, so both getters then throw and
		/// encode writes nothing.
		/// </summary>
		public virtual void setFUN_LOESCHUNG()
		{
			// set the field to the 'unset' state
			_whichField = Choice.None;
		}

		public virtual string FUN_LOESCHUNG
		{
			get
			{
				if (_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new XBException("field fUN_LOESCHUNG not set");
				}
				return fUN_LOESCHUNG;
			}
			set
			{
				this.fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		/// <summary>
		/// Lets callers branch on the selected case without catching the getters' exceptions.
		/// </summary>
		public virtual Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Expects the reader on the start tag of one branch element. When neither name matches,
		/// nothing is read and the selection stays as it was.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					// Set only after the child decode returns, so a child decode that throws
					// leaves the earlier selection in place.
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// Reads the element's text content, which DKZ99_Typ.decode then converts into
					// the stored code.
					string fUN_LOESCHUNG_string = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNG_string, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					// The result is ignored; the parent runs its own end-of-content check once
					// this returns.
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Choice.None writes nothing, which fits the group being optional in the parent.
			if (_whichField != Choice.None)
			{
				switch (_whichField)
				{
					case Choice.fUN_FUNKTIONSDATEN:
						encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
						break;
					case Choice.fUN_LOESCHUNG:
						encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// DKZ99_Typ.encode turns the code back into text before it is written as
						// character content.
						string fUN_LOESCHUNGencoded = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
						encoder.encodeChars(fUN_LOESCHUNGencoded);
						encoder.encodeEndElement();
						break;
					default:
						throw new XBException("no field set for choice group");
				}
			}
		}
	}
}
