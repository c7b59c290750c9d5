/*
 * Maps an XML complex type whose content is a choice: either one nested PE_NAME_A_Typ_1 group, or
 * one or more BEZEICHNUNG string elements. The single field _whichField records which branch holds
 * data, and every accessor, the decoder and the encoder switch on it. decode reads the element's
 * attributes, handles xsi:nil, and then hands the children to decodeContent, which picks the
 * branch from the first child element's name. encode writes an optional xsi:type and then either
 * xsi:nil or the chosen branch through encodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;


using Garnodex.Services.ERV.External.VIVA.V1;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// The instance is filled either by decode from an XmlTextReader or through the setters, and is
	/// then written back with encode.
	/// </summary>
	public class PE_NAME_A_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_NAME_A_Typ");


		/// <summary>
		/// Starts at None, so a fresh instance encodes no content until one branch is chosen.
		/// </summary>
		protected Choice _whichField = Choice.None;

		/// <summary>
		/// pE_NAME_A_Typ_1 and bEZEICHNUNG each match one branch of the choice; None means neither
		/// branch has been chosen.
		/// </summary>
		public enum Choice { None, pE_NAME_A_Typ_1, bEZEICHNUNG };

		/// <summary>
		/// Index 0 is the BEZEICHNUNG name; decodeContent matches children against it.
		/// </summary>
		protected static object[] particleInfo = new object[] {  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","BEZEICHNUNG") };

		/// <summary>
		/// Set by decode before any attribute is read; when true, decodeContent reads no children.
		/// </summary>
		protected bool elementEmpty;

		protected PE_NAME_A_Typ_1 pE_NAME_A_Typ_1;

		protected IList<string> bEZEICHNUNG;



		/// <summary>
		/// A null type or this class's own XSD_TYPE gives a plain instance, PE_DKZ02_A_Typ.XSD_TYPE
		/// gives a PE_DKZ02_A_Typ instance, and any other name throws XBValidationException.
		/// </summary>
		public static PE_NAME_A_Typ createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
			{
				return new PE_NAME_A_Typ();
			}
			if (type.equals(PE_DKZ02_A_Typ.XSD_TYPE))
				return new PE_DKZ02_A_Typ();
			throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
		}

			public PE_NAME_A_Typ_1 getPE_NAME_A_Typ_1()
			{
				if  ( _whichField != Choice.pE_NAME_A_Typ_1) 
				{
					throw new XBException("field pE_NAME_A_Typ_1 not set");
				}
				return pE_NAME_A_Typ_1;
			}

			public bool isSetPE_NAME_A_Typ_1()
			{
				return _whichField == Choice.pE_NAME_A_Typ_1;
			}

			/// <summary>
			/// Switches the choice to this branch; a BEZEICHNUNG list that was held before stays in
			/// its field but is no longer encoded.
			/// </summary>
			public void setPE_NAME_A_Typ_1(PE_NAME_A_Typ_1 value)
			{
				pE_NAME_A_Typ_1 = value;
				_whichField = Choice.pE_NAME_A_Typ_1;
			}

			public PE_NAME_A_Typ_1 PE_NAME_A_Typ_1
			{
				get
				{
					if  ( _whichField != Choice.pE_NAME_A_Typ_1) 
					{
						throw new XBException("field pE_NAME_A_Typ_1 not set");
					}
					return pE_NAME_A_Typ_1;
				}

				set
				{
					pE_NAME_A_Typ_1 = value;
					_whichField = Choice.pE_NAME_A_Typ_1;
				}
			}

			/// <summary>
			/// If another branch or None is active, this discards it, installs a new empty list and
			/// makes BEZEICHNUNG the chosen branch, so simply calling it changes what encode
			/// writes.
			/// </summary>
			public IList<string> getBEZEICHNUNG()
			{
				if  ( _whichField != Choice.bEZEICHNUNG ) 
				{
					bEZEICHNUNG = new List<string>();
					_whichField = Choice.bEZEICHNUNG;
				}
				return bEZEICHNUNG;
			}

			public bool isSetBEZEICHNUNG()
			{
				return _whichField == Choice.bEZEICHNUNG;
			}

			/// <summary>
			/// Resets the choice to None whichever branch was active, so a chosen PE_NAME_A_Typ_1
			/// stops being encoded too.
			/// </summary>
			public void unsetBEZEICHNUNG()
			{
				bEZEICHNUNG = null;
				_whichField = Choice.None;
			}

			public IList<string> BEZEICHNUNG
			{
				get
				{
					if  ( _whichField != Choice.bEZEICHNUNG ) 
					{
						throw new XBException("field bEZEICHNUNG not set");
					}
					if  ( _whichField != Choice.bEZEICHNUNG ) 
					{
						bEZEICHNUNG = new List<string>();
						_whichField = Choice.bEZEICHNUNG;
					}
					return bEZEICHNUNG;
				}
			}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// This type declares no attributes, so these three virtual hooks do nothing here; decode
		/// passes null presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns true when the reader is left on a child element that was not consumed; with
		/// decodeAllContent set, such a leftover element throws instead.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveNext;

				if(elementEmpty == true)
				{
					haveNext = false;
				}
				else
				{
					haveNext = XMLStreamHelper.moveToContentElement(reader);
				}
				if ( haveNext )
				{
					String name = null;
					String ns = null;

					name = reader.LocalName;
					ns = reader.NamespaceURI;

					// The first child decides the branch: any of the six names that
					// PE_NAME_A_Typ_1 accepts selects the nested group, and BEZEICHNUNG selects
					// the list.
					if (PE_NAME_A_Typ_1.acceptsElem(ns, name) == true)
					{
						pE_NAME_A_Typ_1 = new PE_NAME_A_Typ_1();
						pE_NAME_A_Typ_1.decode(reader, xbContext);
						_whichField = Choice.pE_NAME_A_Typ_1;
						// PE_NAME_A_Typ_1.decode stops at the first element that is out of its
						// order, so this checks whether anything is left for the leftover check
						// below.
						haveNext = XMLStreamHelper.isEndContent(reader) == false;
					}
					else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name) )
					{
						// Example: children BEZEICHNUNG "A", BEZEICHNUNG "B", then X give the list
						// ["A","B"], and the loop ends with the reader on X.
						int matchedElemCount = 0;
						bEZEICHNUNG = new List<string>();

						do
						{
							xbContext.decodeSchemaLocationAttrs(reader);

							String el_bEZEICHNUNG = reader.ReadString();
							bEZEICHNUNG.Add(el_bEZEICHNUNG);
							_whichField = Choice.bEZEICHNUNG;
							matchedElemCount++;

							haveNext = XMLStreamHelper.moveToContentElement(reader);
							if ( !haveNext )
							{
								break;
							}

							name = reader.LocalName;
							ns = reader.NamespaceURI;

						} while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name) );


					}
					// A child that matched neither branch, or one left after a branch, ends up
					// here with haveNext true and raises XBUnexpectedElementException.
					if (decodeAllContent == true)
					{
						if ( haveNext )
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}
				}
				return haveNext;
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes only the chosen branch; with None it writes nothing, which leaves an empty
		/// element.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			switch (_whichField)
			{
			case Choice.None:
				return;
			case Choice.pE_NAME_A_Typ_1:
				pE_NAME_A_Typ_1.encode(encoder, xbContext);
				break;
			case Choice.bEZEICHNUNG:
				// The list branch needs at least one entry: a null or empty list throws
				// XBOccurrencesException with count 0, for example right after getBEZEICHNUNG when
				// nothing has been added.
				if ( ((object)bEZEICHNUNG) == null || bEZEICHNUNG.Count < 1 )
				{
					throw new XBOccurrencesException(((object)bEZEICHNUNG) == null ? 0 : bEZEICHNUNG.Count);
				}
				if((object)bEZEICHNUNG != null) 
				{
					foreach (string el_bEZEICHNUNG in bEZEICHNUNG)
					{
						encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
						string el_el_bEZEICHNUNG = el_bEZEICHNUNG;
						encoder.encodeChars(el_el_bEZEICHNUNG);
						encoder.encodeEndElement();
					}
				}
				break;
			default:
				throw new XBException("no field set for choice group");
			}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			// Checked while the reader is still on the element node, before the attribute loop
			// moves it onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool haveNextAttr = reader.MoveToFirstAttribute(); haveNextAttr; haveNextAttr = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

   				// xsi and xmlns attributes are skipped here; all other attributes go to
   				// decodeAttr.
   				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element must have no content; the choice stays None.
			if(isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{

			this.encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type is given and differs from
			// this type, for example when a subclass is encoded.
			if ( (object)elemDeclType != null && !(XSD_TYPE.equals(elemDeclType) ))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and leaves out all child content, even if a
			// branch is set.
			if(ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
