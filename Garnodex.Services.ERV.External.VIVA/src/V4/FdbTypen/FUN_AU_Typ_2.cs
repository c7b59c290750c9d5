/*
 * Holds an XML choice between two alternatives: a FUN_FUNKTIONSDATEN element decoded into
 * FU_DKZ10_AU_Typ, or a FUN_LOESCHUNG text element converted through DKZ99_Typ. _whichField
 * records which alternative is present. FUN_AU_Typ calls acceptsElem to see whether the current
 * child starts this choice, then decode to read it, and later encode to write it back. The getters
 * go only by _whichField, not by whether a field is null.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_AU_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AU_Typ_2");

		protected static Object[] particleInfo = 
			{
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
					new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG"),

			};

		/// <summary>
		/// Starts as Choice.None on a new instance, so both getters throw and encode writes nothing
		/// until a setter or decode runs.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty; 
		protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN; 
		protected String fUN_LOESCHUNG; 

		public enum Choice 
		{
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2
		};

		/// <summary>
		/// Lets the enclosing type test a child's name without consuming it. Returns true for
		/// either alternative.
		/// </summary>
		public static bool acceptsElem (String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) 
			{
				return true;
			}
			if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}
				
		public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN () 
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN) 
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}
	
		public bool isSetFUN_FUNKTIONSDATEN () 
		{
			return (_whichField == Choice.fUN_FUNKTIONSDATEN);
		}
	
		/// <summary>
		/// Leaves any earlier FUN_LOESCHUNG value in its field. Only the tag moves, so that value
		/// can no longer be read through the getters.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN (FU_DKZ10_AU_Typ value) 
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}
	
		/// <summary>
		/// A property wrapper around the <code>fUN_FUNKTIONSDATEN</code> choice group
		/// </summary>
		public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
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
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}
		
		public String getFUN_LOESCHUNG () 
		{
			if (_whichField != Choice.fUN_LOESCHUNG) 
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}
	
		public bool isSetFUN_LOESCHUNG () 
		{
			return (_whichField == Choice.fUN_LOESCHUNG);
		}
	
		public void setFUN_LOESCHUNG (String value) 
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
	
		/// <summary>
		/// Resets the tag to None without clearing either stored value. Afterwards both getters
		/// throw and encode writes nothing.
		/// </summary>
		public void setFUN_LOESCHUNG () 
		{
			_whichField = Choice.None;
		}
	
		/// <summary>
		/// A property wrapper around the <code>fUN_LOESCHUNG</code> choice group
		/// </summary>
		public String FUN_LOESCHUNG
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
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}
		
		public Choice getWhichField ()
		{
			return _whichField;
		}
		
		/// <summary>
		/// Expects the reader on a child that acceptsElem matched. If neither name matches, nothing
		/// is read and _whichField keeps its previous value.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext)
		{
			try 
			{
				String elemLocalName = null;
				String elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) 
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
				
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Moves on to the next element, so the caller only has to test for end of
					// content.
					XMLStreamHelper.moveToContentElement (reader);
				} 
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) 
				{
		            xbContext.decodeSchemaLocationAttrs(reader);

		            // Takes the element's text content, which DKZ99_Typ.decode turns into the
		            // stored string.
		            String dKZ99_Typ_value = reader.ReadString();
		            fUN_LOESCHUNG = DKZ99_Typ.decode(dKZ99_Typ_value, xbContext);
		            
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement (reader);
				}
			} 
			catch (XmlException ex) 
			{
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			// When no alternative is chosen, nothing at all is written.
			if (_whichField == Choice.None) 
			{
				return;
			}
			switch (_whichField) 
			{
			
			case Choice.fUN_FUNKTIONSDATEN:
				encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
					_FdbTypen.NS_URI,
					_FdbTypen.NS_PREFIX);
				fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement();
				break;

			
			case Choice.fUN_LOESCHUNG:
				encoder.encodeStartElement("FUN_LOESCHUNG",
					_FdbTypen.NS_URI,
					_FdbTypen.NS_PREFIX);

			    // The stored string passes through DKZ99_Typ.encode before it is written as
			    // character data.
			    String dKZ99_Typ_value = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
				encoder.encodeChars(dKZ99_Typ_value);

				encoder.encodeEndElement();
				break;

			// Reached only for a tag value outside the enum, because None has already returned.
			default:
				throw new XBException("no field set for choice group");
			}
		}
	}
}
