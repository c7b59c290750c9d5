/*
 * Maps one XML complex type to an object and back: a required KEY element, then an optional group
 * handled by FUN_GF_Typ_2, then any number of RECHTSTATSACHE elements, in that order. decode reads
 * and discards the start tag's attributes, then calls decodeContent, which walks the children with
 * a single reader and rejects any element that does not fit that order. encode writes the optional
 * xsi:type and xsi:nil markers and then calls encodeContent, which writes the children in the same
 * order. Each child is decoded and encoded by its own type's decode and encode methods.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_GF_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode from the start tag; decodeContent reads it to tell a self-closing element
		/// from one with children, so decode must run first.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_GF_Typ_2 fUN_GF_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		/// <summary>
		/// decodeContent looks names up by index: 0 is KEY and 1 is RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE" ) };
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Typ" );

		public KEY_FUN_Typ getKEY()
		{
			if( kEY == null )
			{
				throw new XBException( "field kEY not set" );
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return kEY != null;
		}

		/// <summary>
		/// Passing null makes KEY unset again, so the getters and encodeContent throw until it is
		/// set.
		/// </summary>
		public void setKEY( KEY_FUN_Typ value )
		{
			this.kEY = value;
		}

		public KEY_FUN_Typ KEY
		{
			get
			{
				if( kEY == null )
				{
					throw new XBException( "field kEY not set" );
				}
				return kEY;
			}
			set
			{
				this.kEY = value;
			}
		}

		public FUN_GF_Typ_2 getFUN_GF_Typ_2()
		{
			if( fUN_GF_Typ_2 == null )
			{
				throw new XBException( "field fUN_GF_Typ_2 not set" );
			}
			return fUN_GF_Typ_2;
		}

		public bool isSetFUN_GF_Typ_2()
		{
			return fUN_GF_Typ_2 != null;
		}

		public void setFUN_GF_Typ_2( FUN_GF_Typ_2 value )
		{
			this.fUN_GF_Typ_2 = value;
		}

		public FUN_GF_Typ_2 FUN_GF_Typ_2
		{
			get
			{
				if( fUN_GF_Typ_2 == null )
				{
					throw new XBException( "field fUN_GF_Typ_2 not set" );
				}
				return fUN_GF_Typ_2;
			}
			set
			{
				this.fUN_GF_Typ_2 = value;
			}
		}

		/// <summary>
		/// The list is created on first access, so calling this getter or the property makes
		/// isSetRECHTSTATSACHE return true even while the list is empty.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{
		}

		/// <summary>
		/// Returns false for every attribute, so decode ignores all attributes on this element.
		/// </summary>
		protected virtual bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext )
		{
			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
		}

		/// <summary>
		/// Returns true when the reader still sits on an element after the last RECHTSTATSACHE.
		/// That can only happen when decodeAllContent is false, because otherwise such an element
		/// throws.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
		{
			try
			{
				bool _return;
				if( elementEmpty )
				{
					_return = false;
				}
				else
				{
					// A self-closing element has no children, so the reader is not moved and the
					// missing-KEY error below is raised.
					_return = XMLStreamHelper.moveToContentElement( reader );
				}
                if (_return)
				{
					string elemLocalName = null;
					string elemNs = null;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					// KEY must be the first child, so any other first element is rejected at once.
					if( _return && XBQualifiedName.namesMatch( ( XBQualifiedName )particleInfo[ 0 ], elemNs, elemLocalName ) )
					{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs( reader );
						kEY.decode( reader, xbContext, false, false );
						_return = XMLStreamHelper.moveToContentElement( reader );
						if (_return)
						{
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (_return)
						{
							throw new XBUnexpectedElementException( elemNs, elemLocalName );
						}
						else
						{
							throw new XBOccurrencesException( 0, "kEY" );
						}
					}
					// The optional group is decoded only when its static acceptsElem recognises
					// the current element; otherwise the reader goes straight on to the
					// RECHTSTATSACHE loop.
					if( _return && FUN_GF_Typ_2.acceptsElem( elemNs, elemLocalName ) )
					{
						fUN_GF_Typ_2 = new FUN_GF_Typ_2();
						fUN_GF_Typ_2.decode( reader, xbContext );
						// The reader is not advanced here, only checked for the end of content, so
						// the group's decode must leave it on the next child.
						_return = !XMLStreamHelper.isEndContent( reader );
						if (_return)
						{
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					int countRECHTSTATSACHE = 0;
					// Each decode replaces the list, so entries from an earlier decode are
					// dropped. With zero matches the list stays empty rather than null.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if( _return )
					{
						// Stops at the first element whose name is not RECHTSTATSACHE, or breaks
						// when the content ends. For example, two RECHTSTATSACHE elements followed
						// by the closing tag give a count of 2 and _return false.
						while( XBQualifiedName.namesMatch( ( XBQualifiedName ) particleInfo[ 1 ], elemNs, elemLocalName  ) )
						{
							RECHTSTATSACHE_Typ rECHTSTATSACHEVal;
							rECHTSTATSACHEVal = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs( reader );
							rECHTSTATSACHEVal.decode( reader, xbContext, false, false );
							rECHTSTATSACHE.Add( rECHTSTATSACHEVal ); countRECHTSTATSACHE++;
							_return = XMLStreamHelper.moveToContentElement( reader );
							if( !_return )
							{
								break;
							}
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					// When the whole content must be consumed, any leftover element, such as a
					// second KEY, raises an error naming that element.
					if( decodeAllContent & _return )
					{
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
					}
				}
				else
				{
					// Reached when there is no child at all, which means the required KEY is
					// missing.
					throw new XBOccurrencesException( 0 );
				}
				return _return;
			}
			catch (System.Xml.XmlException ex)
			{
				// Reader parse errors reach callers only as XBException, with the original
				// exception kept as the inner exception.
				throw new XBException( ex.ToString(), ex );
			}
		}

		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
			// The check runs before anything is written, so a missing KEY leaves no partial output
			// for this element.
			if( kEY == null )
			{
				throw new XBException( "field kEY not set" );
			}
			encoder.encodeStartElement( "KEY", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
			kEY.encode( encoder, xbContext, null, false );
			encoder.encodeEndElement();
			if( fUN_GF_Typ_2 != null )
			{
				fUN_GF_Typ_2.encode( encoder, xbContext );
			}
			if( rECHTSTATSACHE != null )
			{
				foreach( RECHTSTATSACHE_Typ rECHTSTATSACHEVal in rECHTSTATSACHE )
				{
					encoder.encodeStartElement( "RECHTSTATSACHE", _FdbTypen.NS_URI, ( _FdbTypen.NS_PREFIX ) );
					rECHTSTATSACHEVal.encode( encoder, xbContext, null, false );
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
		{
			string text;
			bool lastTry;

			base.decodeNamespaces( reader );
			// Checked before the attributes are visited, while the reader is still positioned on
			// the element itself.
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			lastTry = reader.MoveToFirstAttribute();
			while( lastTry )
			{
				string attFullName, attLocalName, attPrefix;

				text = reader.Value;
				attFullName = reader.NamespaceURI;
				attLocalName = reader.LocalName;
				attPrefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped, so xsi:type, xsi:nil and
				// namespace declarations never reach decodeAttr.
				if( attFullName.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0 &&
					attFullName.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
				{
					decodeAttr( attLocalName, attFullName, attPrefix, text, null, xbContext );
				}
				lastTry = reader.MoveToNextAttribute();
			}
			validateAttrs( null );
			// A nilled element must be empty, and all fields are left as they were.
			if( isNilled )
			{
				XMLStreamHelper.assertEmptyElement( reader );
				return;
			}
			decodeContent( reader, xbContext, true );
		}

		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
		{
			base.encodeNamespaces( encoder );
			// xsi:type is written only when a different declared type is given; null or the same
			// type writes nothing.
			if( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) )
			{
				encoder.encodeXsiType( XSD_TYPE );
			}
			encodeAttrs( encoder, xbContext );
			// Attributes are written first because xsi:nil is itself an attribute. The content is
			// then skipped entirely, so KEY need not be set.
			if( ignoreContent )
			{
				encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
				return;
			}
			encodeContent( encoder, xbContext );
		}

		public FUN_GF_Typ() : base()
		{
		}
	}
}
