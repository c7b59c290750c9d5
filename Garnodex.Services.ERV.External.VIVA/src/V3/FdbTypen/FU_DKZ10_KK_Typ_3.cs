using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Choice between an old reference number BEZPNR and a new one BEZPNRneu; one _whichField tag
	/// records which one holds, and the other value is ignored.
	/// </summary>
	public class FU_DKZ10_KK_Typ_3
	{
		/// <summary>An enumeration of the Choice field options. </summary>
		public enum Choice
		{
			/// <summary>No fields were set. </summary>
			None, bEZPNR, bEZPNRneu
		}

		public System.String getBEZPNR()
		{
			// Checks the tag, not the value: after switching to BEZPNRneu the old BEZPNR string
			// stays in the field but can no longer be read.
			if (_whichField != Choice.bEZPNR)
			{
				throw new XBException("field bEZPNR not set");
			}
			return bEZPNR;
		}

		public bool isSetBEZPNR()
		{
			return (_whichField == Choice.bEZPNR);
		}

		public void  setBEZPNR(System.String value)
		{
			this.bEZPNR = value;
			_whichField = Choice.bEZPNR;
		}

		/// <summary>
		/// The overload without an argument clears whichever choice is set, not only BEZPNR.
		/// </summary>
		public void  setBEZPNR()
		{
			_whichField = Choice.None;
		}

		public System.String BEZPNR
		{
			get
			{
				if (_whichField != Choice.bEZPNR)
				{
					throw new XBException("field bEZPNR not set");
				}
				return bEZPNR;
			}

			set
			{
				this.bEZPNR = value;
				_whichField = Choice.bEZPNR;
			}
		}

		public System.String getBEZPNRneu()
		{
			if (_whichField != Choice.bEZPNRneu)
			{
				throw new XBException("field bEZPNRneu not set");
			}
			return bEZPNRneu;
		}

		public bool isSetBEZPNRneu()
		{
			return (_whichField == Choice.bEZPNRneu);
		}

		public void  setBEZPNRneu(System.String value)
		{
			this.bEZPNRneu = value;
			_whichField = Choice.bEZPNRneu;
		}

		/// <summary>
		/// Like setBEZPNR(), this sets the choice to None no matter which field was chosen.
		/// </summary>
		public void  setBEZPNRneu()
		{
			_whichField = Choice.None;
		}

		public System.String BEZPNRneu
		{
			get
			{
				if (_whichField != Choice.bEZPNRneu)
				{
					throw new XBException("field bEZPNRneu not set");
				}
				return bEZPNRneu;
			}

			set
			{
				this.bEZPNRneu = value;
				_whichField = Choice.bEZPNRneu;
			}
		}

		/// <summary>Returns the current Choice field setting as defined by the enumeration. </summary>
		public Choice getWhichField()
		{
			return _whichField;
		}


		protected Choice _whichField = Choice.None;

		protected bool elementEmpty;

		/// <summary>qualified name of this item's XML schema type </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KK_Typ_3");

		protected string bEZPNR;

		protected string bEZPNRneu;

		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")};

		/// <summary>Checks whether the given element name and namespace identify an
		/// element that is a valid member of the containing choice group.
		/// </summary>
		/// <param name="elemNs">namespace URI
		/// </param>
		/// <param name="elemLocalName">element name
		/// </param>
		/// <returns> true if the element is valid
		/// 
		/// </returns>
		public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}


		/// <summary>Decodes a member of this choice group from the XML file.
		/// This method expects the start tag of that member element to be
		/// the current element.
		/// </summary>
		public virtual void  decode(XmlTextReader reader, XBContext xbContext)
		{
			// Expects the reader on the member's start tag; ReadString consumes its text and the
			// moveToContentElement call leaves the reader on the next element.
			try
			{
				System.String elemName = null;
				System.String elemNs = null;
				elemName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, elemName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String dec;
					dec = reader.ReadString();
					// The old number is checked through FB__A and the new one through
					// FBZifferGenau3, so each branch enforces its own format.
					bEZPNR = FB__A.decode(dec, xbContext);
					_whichField = Choice.bEZPNR;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, elemName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String dec;
					dec = reader.ReadString();
					bEZPNRneu = FBZifferGenau3.decode(dec, xbContext);
					_whichField = Choice.bEZPNRneu;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, elemName));
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>Encodes the member of this choice group as an XML document.
		/// This method encodes that member's start tag, so the caller does
		/// not need to perform that operation. The caller does need to
		/// encode that member's end tag.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A choice with None set cannot be written, because the schema group requires exactly
			// one member.
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch (_whichField)
			{
				
				case Choice.bEZPNR:
					encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// enc is declared in the first case and reused by the second, since switch
					// cases share one scope.
					System.String enc = FB__A.encode(bEZPNR, xbContext);
					encoder.encodeChars(enc);
					encoder.encodeEndElement();
					break;
				
				case Choice.bEZPNRneu:
					encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					enc = FBZifferGenau3.encode(bEZPNRneu, xbContext);
					encoder.encodeChars(enc);
					encoder.encodeEndElement();
					break;
				
				default:
					throw new XBException("no field set for choice group");
				
			}
		}
	}
}
