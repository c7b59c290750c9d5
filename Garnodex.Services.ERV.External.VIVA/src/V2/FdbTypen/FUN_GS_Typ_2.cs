/*
 * Holds an XML choice of two alternatives: the sequence handled by FUN_GS_Typ_3, or a single
 * FUN_LOESCHUNG text element. The _whichField value records which alternative is present. The
 * getters and the encoder go by that value rather than by which field is non-null. The static
 * acceptsElem lets an enclosing type test the current element before it creates and decodes this
 * group.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_GS_Typ_2
	{
		protected bool elementEmpty;
		protected FUN_GS_Typ_3 fUN_GS_Typ_3;
		protected string fUN_LOESCHUNG;
		/// <summary>
		/// Setting one alternative does not clear the other's stored value; only this marker
		/// decides which one is read and written.
		/// </summary>
		protected Choice _whichField;
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_2" );
		protected static object[] particleInfo = { new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG" ) };

		public enum Choice
		{
			None,
			fUN_GS_Typ_3,
			fUN_LOESCHUNG,
		};

		/// <summary>
		/// The sequence alternative is tested first, so an element matching both is treated as
		/// FUN_GS_Typ_3.
		/// </summary>
		public static bool acceptsElem( string elemNs, string elemLocalName )
		{
			if( FUN_GS_Typ_3.acceptsElem( elemNs, elemLocalName ) )
			{
				return true;
			}
			if( XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 0 ], elemNs, elemLocalName ) )
			{
				return true;
			}
			return false;
		}

		public FUN_GS_Typ_3 getFUN_GS_Typ_3()
		{
			if (_whichField != Choice.fUN_GS_Typ_3)
			{
				throw new XBException( "field fUN_GS_Typ_3 not set" );
			}
			return fUN_GS_Typ_3;
		}

		public bool isSetFUN_GS_Typ_3()
		{
			return _whichField == Choice.fUN_GS_Typ_3;
		}

		public void setFUN_GS_Typ_3( FUN_GS_Typ_3 value )
		{
			this.fUN_GS_Typ_3 = value;
			this._whichField = Choice.fUN_GS_Typ_3;
		}

		public FUN_GS_Typ_3 FUN_GS_Typ_3
		{
			get
			{
				if (_whichField != Choice.fUN_GS_Typ_3)
				{
					throw new XBException( "field fUN_GS_Typ_3 not set" );
				}
				return fUN_GS_Typ_3;
			}
			set
			{
				this.fUN_GS_Typ_3 = value;
				this._whichField = Choice.fUN_GS_Typ_3;
			}
		}

		public string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException( "field fUN_LOESCHUNG not set" );
			}
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG( string value )
		{
			this.fUN_LOESCHUNG = value;
			this._whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// Despite its name, this overload clears the choice to None, so encode then writes nothing
		/// and neither getter returns a value.
		/// </summary>
		public void setFUN_LOESCHUNG()
		{
			this._whichField = Choice.None;
		}

		public string FUN_LOESCHUNG
		{
			get
			{
				if (_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new XBException( "field fUN_LOESCHUNG not set" );
				}
				return fUN_LOESCHUNG;
			}
			set
			{
				this.fUN_LOESCHUNG = value;
				this._whichField = Choice.fUN_LOESCHUNG;
			}
		}

		public FUN_GS_Typ_2.Choice getWhichField()
		{
			return _whichField;
		}

		public virtual void decode( XmlTextReader reader, XBContext xbContext )
		{
			try
			{
				string elemLocalName = null;
				string elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				// When the current element matches neither alternative, nothing is read and
				// _whichField stays as it was.
				if( FUN_GS_Typ_3.acceptsElem( elemNs, elemLocalName ) )
				{
					fUN_GS_Typ_3 = new FUN_GS_Typ_3();
					fUN_GS_Typ_3.decode( reader, xbContext );
					_whichField = Choice.fUN_GS_Typ_3;
				}
				else
				{
					if( XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 0 ], elemNs, elemLocalName ) )
					{
						xbContext.decodeSchemaLocationAttrs( reader );
						// The element's text is read as a string and converted by DKZ99_Typ.decode
						// before it is stored.
						string fUN_LOESCHUNGVal = reader.ReadString();
						fUN_LOESCHUNG = DKZ99_Typ.decode( fUN_LOESCHUNGVal, xbContext );
						_whichField = Choice.fUN_LOESCHUNG;
						// Moves the reader to the next element so the caller continues after
						// FUN_LOESCHUNG.
						XMLStreamHelper.moveToContentElement( reader );
					}
				}
			}
			catch (System.Xml.XmlException ex)
			{
				throw new XBException( ex.ToString(), ex );
			}
		}

		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext )
		{
			switch (_whichField)
			{
				case Choice.fUN_GS_Typ_3:
					fUN_GS_Typ_3.encode( encoder, xbContext );
					break;
				case Choice.fUN_LOESCHUNG:
					{
						encoder.encodeStartElement( "FUN_LOESCHUNG", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
						string fUN_LOESCHUNGVal;
						fUN_LOESCHUNGVal = DKZ99_Typ.encode( fUN_LOESCHUNG, xbContext );
						encoder.encodeChars( fUN_LOESCHUNGVal );
						encoder.encodeEndElement();
						break;
					}
				// None is valid and writes no output, as for an unset optional choice.
				case Choice.None:
					break;
				// Raised only for a _whichField value outside the three enum members.
				default:
					throw new XBException( "no field set for choice group" );
			}
		}

		public FUN_GS_Typ_2() : base()
		{
		}
	}
}
