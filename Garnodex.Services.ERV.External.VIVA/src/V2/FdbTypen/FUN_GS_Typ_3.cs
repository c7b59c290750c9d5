/*
 * Maps a sequence of three optional XML elements that must appear in a fixed order:
 * FUN_FUNKTIONSDATEN, FUN_EINBEZAHLT, then FUN_GRUENDUNGSPRIVILEG. The static acceptsElem reports
 * whether an element can start this sequence, so an enclosing type can decide whether to call
 * decode at all. decode reads whichever of the elements are present, in order, from the current
 * reader position. encode writes every non-null field in the same order, each wrapped in its own
 * element.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_GS_Typ_3
	{
		protected bool elementEmpty;
		protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;
		protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;
		protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_3" );
		/// <summary>
		/// decode and acceptsElem look names up by index: 0 is FUN_FUNKTIONSDATEN, 1 is
		/// FUN_EINBEZAHLT and 2 is FUN_GRUENDUNGSPRIVILEG.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EINBEZAHLT" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GRUENDUNGSPRIVILEG" ) };

		/// <summary>
		/// Any of the three names is accepted because each is optional, so the sequence may begin
		/// with whichever one is present.
		/// </summary>
		public static bool acceptsElem( string elemNs, string elemLocalName )
		{
			if( XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 0 ], elemNs, elemLocalName ) )
			{
				return true;
			}
			if( XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 1 ], elemNs, elemLocalName ) )
			{
				return true;
			}
			if( XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 2 ], elemNs, elemLocalName ) )
			{
				return true;
			}
			return false;
		}

		public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN()
		{
			if( fUN_FUNKTIONSDATEN == null )
			{
				throw new XBException( "field fUN_FUNKTIONSDATEN not set" );
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN( FU_DKZ10_GS_Typ value )
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if( fUN_FUNKTIONSDATEN == null )
				{
					throw new XBException( "field fUN_FUNKTIONSDATEN not set" );
				}
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		public FU_DKZ11_E_Typ getFUN_EINBEZAHLT()
		{
			if( fUN_EINBEZAHLT == null )
			{
				throw new XBException( "field fUN_EINBEZAHLT not set" );
			}
			return fUN_EINBEZAHLT;
		}

		public bool isSetFUN_EINBEZAHLT()
		{
			return fUN_EINBEZAHLT != null;
		}

		public void setFUN_EINBEZAHLT( FU_DKZ11_E_Typ value )
		{
			this.fUN_EINBEZAHLT = value;
		}

		public FU_DKZ11_E_Typ FUN_EINBEZAHLT
		{
			get
			{
				if( fUN_EINBEZAHLT == null )
				{
					throw new XBException( "field fUN_EINBEZAHLT not set" );
				}
				return fUN_EINBEZAHLT;
			}
			set
			{
				this.fUN_EINBEZAHLT = value;
			}
		}

		public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG()
		{
			if( fUN_GRUENDUNGSPRIVILEG == null )
			{
				throw new XBException( "field fUN_GRUENDUNGSPRIVILEG not set" );
			}
			return fUN_GRUENDUNGSPRIVILEG;
		}

		public bool isSetFUN_GRUENDUNGSPRIVILEG()
		{
			return fUN_GRUENDUNGSPRIVILEG != null;
		}

		public void setFUN_GRUENDUNGSPRIVILEG( FU_DKZ12_E_Typ value )
		{
			this.fUN_GRUENDUNGSPRIVILEG = value;
		}

		public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG
		{
			get
			{
				if( fUN_GRUENDUNGSPRIVILEG == null )
				{
					throw new XBException( "field fUN_GRUENDUNGSPRIVILEG not set" );
				}
				return fUN_GRUENDUNGSPRIVILEG;
			}
			set
			{
				this.fUN_GRUENDUNGSPRIVILEG = value;
			}
		}

		/// <summary>
		/// Does not skip unknown elements. It stops at the first element that does not fit the
		/// remaining order and leaves it for the caller.
		/// </summary>
		public virtual void decode( XmlTextReader reader, XBContext xbContext )
		{
			try
			{
				string elemLocalName = null;
				string elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				// Tracks whether the reader still sits on an element. Once it turns false, the
				// remaining name checks are skipped so that names from the previous element are
				// not matched again.
				bool _return = true;
				if( _return && XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 0 ], elemNs, elemLocalName ) )
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
					xbContext.decodeSchemaLocationAttrs( reader );
					fUN_FUNKTIONSDATEN.decode( reader, xbContext, false, false );
					_return = XMLStreamHelper.moveToContentElement( reader );
					if (_return)
					{
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				// Example: if the input holds FUN_EINBEZAHLT followed by FUN_FUNKTIONSDATEN, the
				// first check fails and this one reads FUN_EINBEZAHLT. FUN_FUNKTIONSDATEN is then
				// left unread, because no check comes back to index 0.
				if( _return && XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 1 ], elemNs, elemLocalName ) )
				{
					fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
					xbContext.decodeSchemaLocationAttrs( reader );
					fUN_EINBEZAHLT.decode( reader, xbContext, false, false );
					_return = XMLStreamHelper.moveToContentElement( reader );
					if (_return)
					{
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				if( _return && XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 2 ], elemNs, elemLocalName ) )
				{
					fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
					xbContext.decodeSchemaLocationAttrs( reader );
					fUN_GRUENDUNGSPRIVILEG.decode( reader, xbContext, false, false );
					// The result is not used because nothing follows in this sequence; the move
					// only leaves the reader on the caller's next element.
					XMLStreamHelper.moveToContentElement( reader );
				}
			}
			catch (System.Xml.XmlException ex)
			{
				throw new XBException( ex.ToString(), ex );
			}
		}

		/// <summary>
		/// Null fields are skipped, so an object with none of the three set writes no output at
		/// all.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext )
		{
			if( fUN_FUNKTIONSDATEN != null )
			{
				encoder.encodeStartElement( "FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
				fUN_FUNKTIONSDATEN.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			}
			if( fUN_EINBEZAHLT != null )
			{
				encoder.encodeStartElement( "FUN_EINBEZAHLT", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
				fUN_EINBEZAHLT.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			}
			if( fUN_GRUENDUNGSPRIVILEG != null )
			{
				encoder.encodeStartElement( "FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
				fUN_GRUENDUNGSPRIVILEG.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			}
		}

		public FUN_GS_Typ_3() : base()
		{
		}
	}
}
