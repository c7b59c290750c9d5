/*
 * Holds one of two alternatives, a FUN_FUNKTIONSDATEN element of FU_DKZ10_KO_Typ or a
 * FUN_LOESCHUNG text value converted through DKZ99_Typ. _whichField records which alternative is
 * active. A parent calls acceptsElem to test the current element, then decode to read it, and
 * encode writes only the active alternative.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_KO_Typ_2 
	{
		/// <summary>
		/// None is the default, so a new instance encodes nothing.
		/// </summary>
		public enum Choice {
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2
		}

		/// <summary>
		/// The getters check this tag, not the field values.
		/// </summary>
		protected Choice _whichField;

	
		/// <summary>
		/// Static, so the parent can test an element name before creating an instance.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}
	
		public FU_DKZ10_KO_Typ getFUN_FUNKTIONSDATEN()
		{
			if(_whichField != Choice.fUN_FUNKTIONSDATEN)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		/// Switches the tag to this alternative. The other field keeps its old value, but its
		/// getter now throws.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KO_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
			this._whichField = Choice.fUN_FUNKTIONSDATEN;
		}
		public FU_DKZ10_KO_Typ FUN_FUNKTIONSDATEN 
		{
			get
			{
				if(_whichField != Choice.fUN_FUNKTIONSDATEN)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
			this.fUN_FUNKTIONSDATEN = value;
			this._whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		protected FU_DKZ10_KO_Typ fUN_FUNKTIONSDATEN;

	
		public string getFUN_LOESCHUNG()
		{
			if(_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG(string value)
		{
			this.fUN_LOESCHUNG = value;
			this._whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// Sets the tag to None, not to fUN_LOESCHUNG. Afterwards isSetFUN_LOESCHUNG is false and
		/// encode writes nothing.
		/// </summary>
		public void setFUN_LOESCHUNG() 
		{
			this._whichField = Choice.None;
		}

		public string FUN_LOESCHUNG 
		{
			get
			{
				if(_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new XBException("field fUN_LOESCHUNG not set");
				}
				return fUN_LOESCHUNG;
			}
			set
			{
			this.fUN_LOESCHUNG = value;
			this._whichField = Choice.fUN_LOESCHUNG;
			}
		}

		protected string fUN_LOESCHUNG;



		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
			("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_KO_Typ_2");

		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
			
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")
		};

		public Choice getWhichField()
		{
			return _whichField;
		}

	    protected bool elementEmpty;

        /// <summary>
        /// Expects the reader to be on the alternative's start element already. If neither name
        /// matches, nothing is read and _whichField stays unchanged.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
		    try
		    {

		        String localName = null;
			    String ns = null;
			    localName = reader.LocalName;
			    ns = reader.NamespaceURI;
			    if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
			    {
				    this.fUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
				    this._whichField = Choice.fUN_FUNKTIONSDATEN;
				    // Moves to the next content element, so the parent checks isEndContent rather
				    // than moving again.
				    XMLStreamHelper.moveToContentElement(reader);
			    }
			    else
			    if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
			    {
				    xbContext.decodeSchemaLocationAttrs(reader);
				    // Reads the element's text, which DKZ99_Typ.decode checks and converts before
				    // it is stored.
				    string fUN_LOESCHUNGRaw = reader.ReadString();
				    this.fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGRaw, xbContext);
				    this._whichField = Choice.fUN_LOESCHUNG;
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
			// With None, no element is written, which is how the optional group is left out.
			if(_whichField != Choice.None)
			{
			switch(_whichField)
			{
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement
						("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					this.fUN_FUNKTIONSDATEN.encode(encoder,  xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement
						("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// The value passes through DKZ99_Typ.encode before it is written as character
					// data.
					String fUN_LOESCHUNGRaw  = DKZ99_Typ.encode(this.fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(fUN_LOESCHUNGRaw);
					encoder.encodeEndElement();
					break;
				// Reached only for a value outside the declared Choice members.
				default:
					throw new XBException("no field set for choice group");
			}
			}

		}

	}
}
