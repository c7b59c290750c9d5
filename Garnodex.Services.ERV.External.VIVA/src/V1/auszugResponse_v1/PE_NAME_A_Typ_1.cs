/*
 * Holds a person's name parts as an ordered XML sequence: TITELVOR, VORNAME, NACHNAME, TITELNACH,
 * then any number of NAME_FORMATIERT entries, then GEBURTSDATUM. Each part is optional. The
 * single-valued parts pair a string with a _set_ flag that the getters, the decoder and the
 * encoder consult. NAME_FORMATIERT instead uses a null list to mean unset. The enclosing
 * PE_NAME_A_Typ calls acceptsElem to test the first child, then decode, which reads the parts in
 * schema order and stops at the first element that does not fit. encode writes the set parts back
 * in that same order as bare child elements, without a wrapper element of its own.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;


using Garnodex.Services.ERV.External.VIVA.V1;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// Not an XBComplexType: it has no XSD type handling, attributes or nil handling of its own and
	/// only reads and writes a run of sibling elements.
	/// </summary>
	public class PE_NAME_A_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_NAME_A_Typ_1");


		/// <summary>
		/// The order of these six names is the sequence order; decode and acceptsElem refer to them
		/// by index 0 to 5.
		/// </summary>
		protected static object[] particleInfo = new object[] {  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TITELVOR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VORNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","NACHNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TITELNACH"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","NAME_FORMATIERT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","GEBURTSDATUM") };

		/// <summary>
		/// Tests only whether a single element can start this group: any of the six names returns
		/// true, in any position. For example, a first child GEBURTSDATUM is accepted, and decode
		/// then skips the first five blocks.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName) ) return true;
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName) ) return true;
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName) ) return true;
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName) ) return true;
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName) ) return true;
			if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNs, elemLocalName) ) return true;

			return false;
		}

		protected bool elementEmpty;

		/// <summary>
		/// Each single-valued part keeps its string together with a _set_ flag, so a part set to
		/// null still counts as present, while an unset part makes its getter throw XBException.
		/// </summary>
		protected String tITELVOR;
		protected bool _set_tITELVOR;


		protected String vORNAME;
		protected bool _set_vORNAME;


		protected String nACHNAME;
		protected bool _set_nACHNAME;


		protected String tITELNACH;
		protected bool _set_tITELNACH;

		/// <summary>
		/// No flag here: null means absent, and any non-null list, even an empty one, counts as
		/// set.
		/// </summary>
		protected IList<string> nAME_FORMATIERT;


		protected String gEBURTSDATUM;
		protected bool _set_gEBURTSDATUM;



			public String getTITELVOR()
			{
				if(!_set_tITELVOR)
				{
					throw new XBException("field tITELVOR not set");
				}
				return tITELVOR;
			}

			public bool isSetTITELVOR()
			{
				return _set_tITELVOR;
			}

			public void setTITELVOR(String value)
			{
				tITELVOR = value;
				_set_tITELVOR = true;
			}

			/// <summary>
			/// This overload with no argument clears only the flag; the old string stays in the
			/// field, but the getter then throws and encode leaves TITELVOR out. The other
			/// parameterless setters behave the same way.
			/// </summary>
			public void setTITELVOR()
			{
				_set_tITELVOR = false;
			}

			public String TITELVOR
			{
				get
				{
					if(!_set_tITELVOR)
					{
						throw new XBException("field tITELVOR not set");
					}
					return tITELVOR;
				}

				set
				{
					tITELVOR = value;
					_set_tITELVOR = true;
				}
			}
			public String getVORNAME()
			{
				if(!_set_vORNAME)
				{
					throw new XBException("field vORNAME not set");
				}
				return vORNAME;
			}

			public bool isSetVORNAME()
			{
				return _set_vORNAME;
			}

			public void setVORNAME(String value)
			{
				vORNAME = value;
				_set_vORNAME = true;
			}

			public void setVORNAME()
			{
				_set_vORNAME = false;
			}

			public String VORNAME
			{
				get
				{
					if(!_set_vORNAME)
					{
						throw new XBException("field vORNAME not set");
					}
					return vORNAME;
				}

				set
				{
					vORNAME = value;
					_set_vORNAME = true;
				}
			}
			public String getNACHNAME()
			{
				if(!_set_nACHNAME)
				{
					throw new XBException("field nACHNAME not set");
				}
				return nACHNAME;
			}

			public bool isSetNACHNAME()
			{
				return _set_nACHNAME;
			}

			public void setNACHNAME(String value)
			{
				nACHNAME = value;
				_set_nACHNAME = true;
			}

			public void setNACHNAME()
			{
				_set_nACHNAME = false;
			}

			public String NACHNAME
			{
				get
				{
					if(!_set_nACHNAME)
					{
						throw new XBException("field nACHNAME not set");
					}
					return nACHNAME;
				}

				set
				{
					nACHNAME = value;
					_set_nACHNAME = true;
				}
			}
			public String getTITELNACH()
			{
				if(!_set_tITELNACH)
				{
					throw new XBException("field tITELNACH not set");
				}
				return tITELNACH;
			}

			public bool isSetTITELNACH()
			{
				return _set_tITELNACH;
			}

			public void setTITELNACH(String value)
			{
				tITELNACH = value;
				_set_tITELNACH = true;
			}

			public void setTITELNACH()
			{
				_set_tITELNACH = false;
			}

			public String TITELNACH
			{
				get
				{
					if(!_set_tITELNACH)
					{
						throw new XBException("field tITELNACH not set");
					}
					return tITELNACH;
				}

				set
				{
					tITELNACH = value;
					_set_tITELNACH = true;
				}
			}
			/// <summary>
			/// Creates the list on first access, so calling this getter alone makes
			/// isSetNAME_FORMATIERT return true.
			/// </summary>
			public IList<string> getNAME_FORMATIERT()
			{
				if(nAME_FORMATIERT == null) 
				{
					nAME_FORMATIERT = new List<string>();
				}
				return nAME_FORMATIERT;
			}

			public bool isSetNAME_FORMATIERT()
			{
				return nAME_FORMATIERT != null;
			}

			public void unsetNAME_FORMATIERT()
			{
				nAME_FORMATIERT = null;
			}

			public IList<string> NAME_FORMATIERT
			{
				get
				{
					if(nAME_FORMATIERT == null) 
					{
						nAME_FORMATIERT = new List<string>();
					}
					return nAME_FORMATIERT;
				}
			}
			public String getGEBURTSDATUM()
			{
				if(!_set_gEBURTSDATUM)
				{
					throw new XBException("field gEBURTSDATUM not set");
				}
				return gEBURTSDATUM;
			}

			public bool isSetGEBURTSDATUM()
			{
				return _set_gEBURTSDATUM;
			}

			public void setGEBURTSDATUM(String value)
			{
				gEBURTSDATUM = value;
				_set_gEBURTSDATUM = true;
			}

			public void setGEBURTSDATUM()
			{
				_set_gEBURTSDATUM = false;
			}

			public String GEBURTSDATUM
			{
				get
				{
					if(!_set_gEBURTSDATUM)
					{
						throw new XBException("field gEBURTSDATUM not set");
					}
					return gEBURTSDATUM;
				}

				set
				{
					gEBURTSDATUM = value;
					_set_gEBURTSDATUM = true;
				}
			}

		/// <summary>
		/// Precondition: the reader is on the first child element, already checked with
		/// acceptsElem. Each block runs only if the current element matches its name and nothing
		/// has ended the content before. A non-matching element falls through to the next block and
		/// is never consumed.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			try
			{
				string name = null;
				string ns = null;

				name = reader.LocalName;
				ns = reader.NamespaceURI;
				
				int matchedElemCount;
				bool haveNext;

				haveNext = true;
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name) )
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String el_tITELVOR = reader.ReadString();
					tITELVOR = el_tITELVOR;
					_set_tITELVOR = true;

					// Moves the reader on to the next child and refreshes name and ns, so the next
					// block tests the new element; at the end of the content the later blocks are
					// all skipped.
					haveNext = XMLStreamHelper.moveToContentElement(reader);
					if ( haveNext )
					{
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name) )
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String el_vORNAME = reader.ReadString();
					vORNAME = el_vORNAME;
					_set_vORNAME = true;

					haveNext = XMLStreamHelper.moveToContentElement(reader);
					if ( haveNext )
					{
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name) )
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String el_nACHNAME = reader.ReadString();
					nACHNAME = el_nACHNAME;
					_set_nACHNAME = true;

					haveNext = XMLStreamHelper.moveToContentElement(reader);
					if ( haveNext )
					{
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name) )
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String el_tITELNACH = reader.ReadString();
					tITELNACH = el_tITELNACH;
					_set_tITELNACH = true;

					haveNext = XMLStreamHelper.moveToContentElement(reader);
					if ( haveNext )
					{
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// The list is replaced on every decode, so after decoding isSetNAME_FORMATIERT is
				// true even when no NAME_FORMATIERT element was present.
				matchedElemCount = 0;
				nAME_FORMATIERT = new List<string>();
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name) )
				{
					// Example: NAME_FORMATIERT "x", NAME_FORMATIERT "y", GEBURTSDATUM gives
					// ["x","y"], and the loop breaks with the reader on GEBURTSDATUM for the next
					// block.
					while(true)
					{
						xbContext.decodeSchemaLocationAttrs(reader);

						String el_el_nAME_FORMATIERT = reader.ReadString();
						nAME_FORMATIERT.Add(el_el_nAME_FORMATIERT);
						matchedElemCount++;

						haveNext = XMLStreamHelper.moveToContentElement(reader);
						if ( !haveNext )
						{
							break;
						}

						name = reader.LocalName;
						ns = reader.NamespaceURI;

						if ( !XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name) )
						{
							break;
						}
					}
				}

				// After this block the reader rests on the first element that was not read. For
				// example, VORNAME followed by TITELVOR reads VORNAME and leaves TITELVOR for the
				// caller's leftover-element check.
				if ( haveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name) )
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String el_gEBURTSDATUM = reader.ReadString();
					gEBURTSDATUM = el_gEBURTSDATUM;
					_set_gEBURTSDATUM = true;

					haveNext = XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch(XmlException e)
			{
				// XmlException is wrapped in XBException so callers handle a single exception
				// type.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes only parts whose flag is set, in the same fixed order decode expects, so the
		/// output decodes back into the same parts.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{

			if(_set_tITELVOR)
			{
				encoder.encodeStartElement("TITELVOR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String el_tITELVOR = tITELVOR;
				encoder.encodeChars(el_tITELVOR);
				encoder.encodeEndElement();
			}

			if(_set_vORNAME)
			{
				encoder.encodeStartElement("VORNAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String el_vORNAME = vORNAME;
				encoder.encodeChars(el_vORNAME);
				encoder.encodeEndElement();
			}

			if(_set_nACHNAME)
			{
				encoder.encodeStartElement("NACHNAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String el_nACHNAME = nACHNAME;
				encoder.encodeChars(el_nACHNAME);
				encoder.encodeEndElement();
			}

			if(_set_tITELNACH)
			{
				encoder.encodeStartElement("TITELNACH", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String el_tITELNACH = tITELNACH;
				encoder.encodeChars(el_tITELNACH);
				encoder.encodeEndElement();
			}

			// A null list writes nothing, and an empty list after a decode also writes nothing;
			// each entry becomes its own NAME_FORMATIERT element.
			if(nAME_FORMATIERT != null) 
			{
				foreach (string el_nAME_FORMATIERT in nAME_FORMATIERT)
				{
					encoder.encodeStartElement("NAME_FORMATIERT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string el_el_nAME_FORMATIERT = el_nAME_FORMATIERT;
					encoder.encodeChars(el_el_nAME_FORMATIERT);
					encoder.encodeEndElement();
				}
			}

			if(_set_gEBURTSDATUM)
			{
				encoder.encodeStartElement("GEBURTSDATUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String el_gEBURTSDATUM = gEBURTSDATUM;
				encoder.encodeChars(el_gEBURTSDATUM);
				encoder.encodeEndElement();
			}

		}
	}
}
