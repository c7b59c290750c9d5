/*
 * Holds a choice between two alternatives, a FUN_FUNKTIONSDATEN child or a FUN_LOESCHUNG text
 * value, with _whichField recording which one is current. It has no wrapper element of its own.
 * FUN_AM_Typ first asks acceptsElem whether the current element starts the group, then calls
 * decode, which reads one matching element and moves the reader to the next content element.
 * encode writes only the alternative named by _whichField. Getters check _whichField rather than
 * testing for null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_AM_Typ_2
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Typ_2");
		/// <summary>
		/// Index 0 names the FUN_FUNKTIONSDATEN element and index 1 the FUN_LOESCHUNG element;
		/// decode and acceptsElem test them in that order.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

		/// <summary>
		/// None means no alternative is chosen: the state of a new object, and the state after the
		/// parameterless setFUN_LOESCHUNG.
		/// </summary>
		public enum Choice
		{
			None,
			fUN_FUNKTIONSDATEN,
			fUN_LOESCHUNG
		};

		protected Choice _whichField = Choice.None;
		protected bool elementEmpty = false;


		//////////////////////////////////////////////////////////////////////
		// ELEMENT: FUN_FUNKTIONSDATEN
		//
	
		protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN = null;

	
		/// <summary>
		/// Throws unless this alternative is the current choice, even if the field still holds a
		/// value from before the choice changed.
		/// </summary>
		public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN) throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
	
		/**	
		* Returns whether fUN_FUNKTIONSDATEN is set.
		*/
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (_whichField == Choice.fUN_FUNKTIONSDATEN);
		}
	
		/// <summary>
		/// Choosing one alternative leaves the other field's value in place but makes its getter
		/// throw, since only _whichField decides which one is current.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}


		//////////////////////////////////////////////////////////////////////
		// PROPERTY: FUN_FUNKTIONSDATEN
		//
	
		public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				
				if (_whichField != Choice.fUN_FUNKTIONSDATEN) throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}


		//////////////////////////////////////////////////////////////////////
		// ELEMENT: FUN_LOESCHUNG
		//
	
		protected string fUN_LOESCHUNG = null;

	
		public string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG) throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}
	
		/**	
		* Returns whether fUN_LOESCHUNG is set.
		*/
		public bool isSetFUN_LOESCHUNG()
		{
			return (_whichField == Choice.fUN_LOESCHUNG);
		}
	
		public void setFUN_LOESCHUNG(string value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/**	
		* Clears the cached values (if any) and resets the current choice group.
		*/
		public void setFUN_LOESCHUNG()
		{
			// Only the choice marker is reset; both fields keep their values, but both getters now
			// throw and encode writes nothing.
			_whichField = Choice.None;
		}


		//////////////////////////////////////////////////////////////////////
		// PROPERTY: FUN_LOESCHUNG
		//
	
		public string FUN_LOESCHUNG
		{
			get
			{
				
				if (_whichField != Choice.fUN_LOESCHUNG) throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
				return fUN_LOESCHUNG;
			}
			set
			{
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}


		/**
		* Returns the current choice group field.
		*/
		public Choice getWhichField()
		{
			return _whichField;
		}

		/**
		* Decodes the bean from an XML document.
		*/
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			try
			{
				string localName = null;
				string namespaceURI = null;

				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;

				// If the element matches neither name, nothing is read, the reader is not moved
				// and _whichField keeps its previous value.
				if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
					
					xbContext.decodeSchemaLocationAttrs(reader);
	
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Leaves the reader on the next element or at the end of content, which is why
					// FUN_AM_Typ checks isEndContent after calling decode.
					com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
	
					// Decode element FUN_LOESCHUNG as a simple type
					
					string tempString = reader.ReadString();
					// The element text read just above goes through DKZ99_Typ.decode before being
					// stored; encode applies DKZ99_Typ.encode on the way back.
					fUN_LOESCHUNG = DKZ99_Typ.decode(tempString, xbContext);

					_whichField = Choice.fUN_LOESCHUNG;
					com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (System.Xml.XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/**
		* Encodes the bean to an XML document.
		*/
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// With no choice made, nothing is written, so an unset group does not appear in the
			// output at all.
			if (_whichField != Choice.None)
			{
				switch (_whichField)
				{
					case Choice.fUN_FUNKTIONSDATEN:
						encoder.encodeStartElement("FUN_FUNKTIONSDATEN", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
						fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
						break;
	
					case Choice.fUN_LOESCHUNG:
						encoder.encodeStartElement("FUN_LOESCHUNG", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
						// Encode FUN_LOESCHUNG as a simple type
						string encStr0 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
						encoder.encodeChars(encStr0);
						encoder.encodeEndElement();
						break;
	
					default:
						// Reached only for a Choice value other than the two alternatives.
						throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
				}
			}
		}

		/// <summary>
		/// Lets the enclosing type decide whether the group is present before decoding it; returns
		/// true for exactly the two element names in particleInfo.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
			if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
			return false;
		}
	} // class
} // namespace
