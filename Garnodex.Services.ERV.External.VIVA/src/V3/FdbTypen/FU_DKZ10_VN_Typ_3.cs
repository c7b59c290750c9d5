/*
 * Holds a choice between two alternative text elements, BEZPNR and BEZPNRneu, of which at most one
 * counts as set at a time. _whichField records the active alternative: setting either value
 * switches it, and each getter throws unless its own alternative is active. Unlike the sequence
 * types, this class has no start-tag or attribute handling. decode expects the reader to be on the
 * chosen child already, and encode writes only that child. A caller can use acceptsElem to test
 * whether an element opens this choice before calling decode.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FU_DKZ10_VN_Typ_3 
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VN_Typ_3");
		public enum Choice
		{
			None,
			bEZPNR,
			bEZPNRneu
		}

		protected static Object[] particleInfo = 
			new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"), 
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu") };
		/// <summary>
		/// Starts as None. Both value fields may hold text, but only the one named here is read by
		/// the getters and written by encode.
		/// </summary>
		protected Choice _whichField = Choice.None;
		protected bool elementEmpty;
		protected String bEZPNR;
		protected String bEZPNRneu;

		/// <summary>
		/// Static, so it can be called without an instance. Returns true for BEZPNR or BEZPNRneu in
		/// the shared namespace and false for anything else.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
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

		public System.String getBEZPNR()
		{
			if (_whichField != Choice.bEZPNR)
			{
				throw new XBException("field bEZPNR not set");
			}
			return bEZPNR;
		}

		public bool isSetBEZPNR()
		{
			return(_whichField == Choice.bEZPNR);
		}

		/// <summary>
		/// Stores the value and selects BEZPNR, so isSetBEZPNRneu becomes false even though
		/// bEZPNRneu keeps its old text.
		/// </summary>
		public void setBEZPNR(System.String value)
		{
			bEZPNR = value;
			_whichField = Choice.bEZPNR;
		}

		/// <summary>
		/// This parameterless overload sets the selection to None whichever alternative was active,
		/// and leaves both stored strings unchanged.
		/// </summary>
		public void setBEZPNR()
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
				bEZPNR = value;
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
			return(_whichField == Choice.bEZPNRneu);
		}

		public void setBEZPNRneu(System.String value)
		{
			bEZPNRneu = value;
			_whichField = Choice.bEZPNRneu;
		}

		public void setBEZPNRneu()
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
				bEZPNRneu = value;
				_whichField = Choice.bEZPNRneu;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// The reader must already be on BEZPNR or BEZPNRneu. The text is converted by FB__A.decode
		/// or FBZifferGenau3.decode respectively, the choice is recorded, and the reader moves on
		/// to the next content element.
		/// </summary>
		public virtual void decode(XmlTextReader reader,
		 XBContext xbContext)
		{
			try
			{
				String elemLocalNameCopyOfCurrent = null;
				String nsUriCopyOfCurrent = null;
				elemLocalNameCopyOfCurrent = reader.LocalName;
				nsUriCopyOfCurrent = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String tempStringForBufferbEZPNR = reader.ReadString();
					bEZPNR = FB__A.decode(tempStringForBufferbEZPNR, xbContext);
					_whichField = Choice.bEZPNR;
					// The result of moveToContentElement is not returned, so a caller must inspect
					// the reader to learn what follows.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String tempStringForBufferbEZPNRneu = reader.ReadString();
					bEZPNRneu = FBZifferGenau3.decode(tempStringForBufferbEZPNRneu, xbContext);
					_whichField = Choice.bEZPNRneu;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Any other element throws XBException with its qualified name.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent));
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder,
		 XBContext xbContext)
		{
			// Encoding with nothing chosen throws, for example straight after construction or
			// after a parameterless set call.
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			Choice switchVariable_ = _whichField;
			// Only the active alternative is written, converted by the same helper that decode
			// uses for that element.
			if (switchVariable_ == Choice.bEZPNR)
			{
				encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String tempString_1_FdbTypen = FB__A.encode(bEZPNR, xbContext);
				encoder.encodeChars(tempString_1_FdbTypen);
				encoder.encodeEndElement();
				return ;
			}
			else if (switchVariable_ == Choice.bEZPNRneu)
			{
				encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String tempString_1_FdbTypen = FBZifferGenau3.encode(bEZPNRneu, xbContext);
				encoder.encodeChars(tempString_1_FdbTypen);
				encoder.encodeEndElement();
				return ;
			}
			throw new XBException("no field set for choice group");
		}
		public FU_DKZ10_VN_Typ_3()
		{
		}
	}
}
