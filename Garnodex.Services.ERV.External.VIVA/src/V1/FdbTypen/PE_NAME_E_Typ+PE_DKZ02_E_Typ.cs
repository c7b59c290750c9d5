/*
 * Binds one XML name structure to objects that XmlTextReader decoding fills and XBXmlEncoder
 * encoding writes out. PE_NAME_E_Typ holds a choice: either a PE_NAME_E_Typ_1 sequence of five
 * name elements, or a list of one to eleven BEZEICHNUNG strings. The _whichField discriminator
 * records the chosen branch, and the shown branch getters throw when another branch is set.
 * PE_DKZ02_E_Typ reuses that content under its own XSD type name, and createObject maps a type
 * name to either class. FBString52 and FBGross3 are static helpers that check a string's length
 * and pattern and return it unchanged.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

	/// <summary>
	/// The sequence branch of the choice holds five string fields, read and written in the fixed
	/// order TITELVOR, VORNAME, NACHNAME, TITELNACH, GEBURTSDATUM.
	/// </summary>
	public class PE_NAME_E_Typ_1
	{
		/// <summary>
		/// Tests only particle 0 (TITELVOR), because a valid sequence must start with it; the
		/// parent's decodeContent uses this to pick the sequence branch.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if ((XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), elemNs, elemLocalName)))
			{
				return true;
			}
			return false;
		}

		protected bool elementEmpty = false;

		// element TITELVOR is required.
		public String getTITELVOR()
		{
			return tITELVOR;
		}

		public void setTITELVOR(String value)
		{
			tITELVOR = value;
		}

		public String TITELVOR
		{
			get { return tITELVOR; }
			set { tITELVOR = value; }
		}

		protected String tITELVOR;
		// element VORNAME is required.
		public String getVORNAME()
		{
			return vORNAME;
		}

		public void setVORNAME(String value)
		{
			vORNAME = value;
		}

		public String VORNAME
		{
			get { return vORNAME; }
			set { vORNAME = value; }
		}

		protected String vORNAME;
		// element NACHNAME is required.
		public String getNACHNAME()
		{
			return nACHNAME;
		}

		public void setNACHNAME(String value)
		{
			nACHNAME = value;
		}

		public String NACHNAME
		{
			get { return nACHNAME; }
			set { nACHNAME = value; }
		}

		protected String nACHNAME;
		// element TITELNACH is required.
		public String getTITELNACH()
		{
			return tITELNACH;
		}

		public void setTITELNACH(String value)
		{
			tITELNACH = value;
		}

		public String TITELNACH
		{
			get { return tITELNACH; }
			set { tITELNACH = value; }
		}

		protected String tITELNACH;
		// element GEBURTSDATUM is required.
		public String getGEBURTSDATUM()
		{
			return gEBURTSDATUM;
		}

		public void setGEBURTSDATUM(String value)
		{
			gEBURTSDATUM = value;
		}

		public String GEBURTSDATUM
		{
			get { return gEBURTSDATUM; }
			set { gEBURTSDATUM = value; }
		}

		protected String gEBURTSDATUM;
		public PE_NAME_E_Typ_1()
		{
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_E_Typ_1");

		/// <summary>
		/// Indices 0 to 4 match the order in which decode checks elements, so reordering these
		/// entries changes which element each step expects.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GEBURTSDATUM"),
		};

		/// <summary>
		/// Expects the reader already on the TITELVOR start element. Each step matches the current
		/// element against the next particle, reads its text, checks it, moves to the next content
		/// element and refreshes the names. On a mismatch it throws XBUnexpectedElementException if
		/// the reader still sits on some other element, or XBOccurrencesException naming the field
		/// if content has run out.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				String localName = null;
				String namespaceURI = null;

				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// Starts true because the caller has already moved the reader onto the first child
				// element.
				bool valueMoved = true;


				if (valueMoved && (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), namespaceURI, localName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString takes the element's text, and FBString40 checks that text before it is
          // stored.
          String value = reader.ReadString();
					tITELVOR = FBString40.decode(value, xbContext);
          
					// When no further element exists, valueMoved turns false and the next required
					// field throws. For example, input with only TITELVOR and VORNAME ends here
					// after VORNAME, and the NACHNAME step throws XBOccurrencesException(0,
					// "nACHNAME").
					valueMoved = XMLStreamHelper.moveToContentElement(reader);
					if (valueMoved)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					// Tells a wrong element apart from a missing one: valueMoved true means some
					// other element sits in this slot.
					if (valueMoved)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "tITELVOR");
				}
				if (valueMoved && (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), namespaceURI, localName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
          String value = reader.ReadString();
					vORNAME = FBString80.decode(value, xbContext);
          
					valueMoved = XMLStreamHelper.moveToContentElement(reader);
					if (valueMoved)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (valueMoved)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "vORNAME");
				}
				if (valueMoved && (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), namespaceURI, localName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
          String value = reader.ReadString();
					nACHNAME = FBString80.decode(value, xbContext);
          
					valueMoved = XMLStreamHelper.moveToContentElement(reader);
					if (valueMoved)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (valueMoved)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "nACHNAME");
				}
				if (valueMoved && (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[3]), namespaceURI, localName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
          String value = reader.ReadString();
					tITELNACH = FBString40.decode(value, xbContext);
          
					valueMoved = XMLStreamHelper.moveToContentElement(reader);
					if (valueMoved)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (valueMoved)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "tITELNACH");
				}
				if (valueMoved && (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[4]), namespaceURI, localName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
          String value = reader.ReadString();
					// GEBURTSDATUM only has its whitespace collapsed and passes through no length
					// or pattern helper.
					value = XBSimpleType.whitespaceCollapse(value);
					gEBURTSDATUM = value;
          
					// The result of this last move is not kept; the parent reads the reader's
					// position with isEndContent instead.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (valueMoved)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "gEBURTSDATUM");
				}
			}
			catch (XmlException ex)
			{
				// Wraps reader errors in XBException, so callers of decode get one exception
				// family.
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the five elements in the same order that decode expects, each passed through the
		/// same helper decode uses, so output can be decoded again.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String value = FBString40.encode(tITELVOR, xbContext);
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			value = FBString80.encode(vORNAME, xbContext);
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			value = FBString80.encode(nACHNAME, xbContext);
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			value = FBString40.encode(tITELNACH, xbContext);
			encoder.encodeChars(value);
			encoder.encodeEndElement();
			encoder.encodeStartElement("GEBURTSDATUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// GEBURTSDATUM is written as stored, without a helper check.
			value = gEBURTSDATUM;
			encoder.encodeChars(value);
			encoder.encodeEndElement();
		}

	}

	public class PE_NAME_E_Typ : XBComplexType
	{
		/// <summary>
		/// None means no branch is chosen yet, and encodeContent throws in that state.
		/// </summary>
		public enum Choice { None, pE_NAME_E_Typ_1, bEZEICHNUNG }

		/// <summary>
		/// The discriminator is set by every setter and by decodeContent; the getters compare
		/// against it before returning a field.
		/// </summary>
		protected Choice _whichField = Choice.None;

		/// <summary>
		/// A null type or this class's own type gives a PE_NAME_E_Typ, PE_DKZ02_E_Typ's type gives
		/// the subclass, and any other name throws XBValidationException.
		/// </summary>
		public static PE_NAME_E_Typ createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
			{
				return new PE_NAME_E_Typ();
			}
			if (type.equals(PE_DKZ02_E_Typ.XSD_TYPE))
			{
				return new PE_DKZ02_E_Typ();
			}
			throw new XBValidationException("unknown type:" + type);
		}

		/// <summary>
		/// Set by decode from checkEmptyElement; when true, decodeContent does not move the reader
		/// and reports the missing choice.
		/// </summary>
		protected bool elementEmpty = false;

		// field pE_NAME_E_Typ_1
		protected PE_NAME_E_Typ_1 pE_NAME_E_Typ_1;
		public PE_NAME_E_Typ_1 getPE_NAME_E_Typ_1()
		{
			if (_whichField != Choice.pE_NAME_E_Typ_1)
			{
				throw new XBException("field pE_NAME_E_Typ_1 not set");
			}
			return pE_NAME_E_Typ_1;
		}

		public Boolean isSetPE_NAME_E_Typ_1()
		{
			return (_whichField == Choice.pE_NAME_E_Typ_1);
		}

		/// <summary>
		/// Switches the discriminator to this branch; any earlier BEZEICHNUNG array stays in its
		/// field but the branch getters no longer return it.
		/// </summary>
		public void setPE_NAME_E_Typ_1(PE_NAME_E_Typ_1 value)
		{
			pE_NAME_E_Typ_1 = value;
			_whichField = Choice.pE_NAME_E_Typ_1;
		}

		public PE_NAME_E_Typ_1 PE_NAME_E_Typ_1
		{
			get
			{
				if (_whichField != Choice.pE_NAME_E_Typ_1)
				{
					throw new XBException("field pE_NAME_E_Typ_1 not set");
				}
				return pE_NAME_E_Typ_1;
			}
			set
			{
				pE_NAME_E_Typ_1 = value;
				_whichField = Choice.pE_NAME_E_Typ_1;
			}
		}

		// field bEZEICHNUNG
		protected String[] bEZEICHNUNG;
		/// <summary>
		/// Counts the used slots, which may be fewer than the array length: decoding three names
		/// leaves an array of 11 with a count of 3.
		/// </summary>
		protected int _length_bEZEICHNUNG;
		/// <summary>
		/// Returns a copy trimmed to the used count, so changes to the result do not reach the
		/// stored array.
		/// </summary>
		public String[] getBEZEICHNUNG()
		{
			if (_whichField != Choice.bEZEICHNUNG)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			String[] _result = new String[_length_bEZEICHNUNG];
			Array.Copy(bEZEICHNUNG, _result, _length_bEZEICHNUNG);
			return _result;
		}

		/// <summary>
		/// The check covers only the upper bound; a negative index reaches the array indexer, which
		/// throws IndexOutOfRangeException.
		/// </summary>
		public String getBEZEICHNUNG(int index)
		{
			if (_whichField != Choice.bEZEICHNUNG)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			if (index >= _length_bEZEICHNUNG)
			{
				throw new XBArrayException(index);
			}
			return bEZEICHNUNG[index];
		}

		public int getBEZEICHNUNGLength()
		{
			if (_whichField != Choice.bEZEICHNUNG)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			return _length_bEZEICHNUNG;
		}

		public Boolean isSetBEZEICHNUNG()
		{
			return (_whichField == Choice.bEZEICHNUNG);
		}

		/// <summary>
		/// Copies the input, so later changes to the caller's array are not seen; a null argument
		/// throws when its Length is read.
		/// </summary>
		public void setBEZEICHNUNG(String[] value)
		{
			bEZEICHNUNG = new String[value.Length];
			value.CopyTo(bEZEICHNUNG, 0);
			_length_bEZEICHNUNG = value.Length;
			_whichField = Choice.bEZEICHNUNG;
		}

		/// <summary>
		/// Replaces one slot and needs the BEZEICHNUNG branch to be chosen already, for example
		/// through setBEZEICHNUNG(int).
		/// </summary>
		public void setBEZEICHNUNG(int index, String value)
		{
			if (_whichField != Choice.bEZEICHNUNG)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			if (index >= _length_bEZEICHNUNG)
			{
				throw new XBArrayException(index);
			}
			bEZEICHNUNG[index] = value;
		}

		/// <summary>
		/// Chooses the branch with length slots that all start null; fill them through
		/// setBEZEICHNUNG(int, String).
		/// </summary>
		public void setBEZEICHNUNG(int length)
		{
			_length_bEZEICHNUNG = length;
			bEZEICHNUNG = new String[length];
			_whichField = Choice.bEZEICHNUNG;
		}

		/// <summary>
		/// The setter ends up holding a copy of the value and its length, as
		/// setBEZEICHNUNG(String[]) does.
		/// </summary>
		public String[] BEZEICHNUNG
		{
			get
			{
				if (_whichField != Choice.bEZEICHNUNG)
				{
					throw new XBException("field bEZEICHNUNG not set");
				}
				String[] _result = new String[_length_bEZEICHNUNG];
				Array.Copy(bEZEICHNUNG, _result, _length_bEZEICHNUNG);
				return _result;
			}
			set
			{
				bEZEICHNUNG = value;
				_whichField = Choice.bEZEICHNUNG;
				bEZEICHNUNG = new String[value.Length];
				value.CopyTo(bEZEICHNUNG, 0);
				_length_bEZEICHNUNG = value.Length;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// This and the next two methods are attribute hooks for subclasses; this type declares no
		/// attributes, so they do nothing here.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returning false means the attribute was not taken; decode ignores the result.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Picks the branch from the first child element: TITELVOR starts the sequence, BEZEICHNUNG
		/// starts the list, and any other name throws. Returns whether the reader is left on a
		/// further element. With decodeAllContent true, such a leftover element is an error.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool valueMoved = false;
				if (elementEmpty)
				{
					valueMoved = false;
				}
				else
				{
					valueMoved = XMLStreamHelper.moveToContentElement(reader);
				}
				if (valueMoved)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					if (PE_NAME_E_Typ_1.acceptsElem(namespaceURI, localName))
					{
						pE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1();
						pE_NAME_E_Typ_1.decode(reader, xbContext);
						_whichField = Choice.pE_NAME_E_Typ_1;
						// Checked here because the sequence's decode does not return where its
						// last move left the reader.
						valueMoved = !XMLStreamHelper.isEndContent(reader);
					}
					else if (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), namespaceURI, localName))
					{
						// Resets the count and allocates the 11 slots allowed as the maximum
						// number of occurrences.
						_length_bEZEICHNUNG = 0;
						bEZEICHNUNG = new String[11];
						do
						{
							xbContext.decodeSchemaLocationAttrs(reader);
              String value = reader.ReadString();
							bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(value, xbContext);
              
							_whichField = Choice.bEZEICHNUNG;
							_length_bEZEICHNUNG++;
							valueMoved = XMLStreamHelper.moveToContentElement(reader);
							// Stops at 11 entries. With twelve BEZEICHNUNG elements, the loop ends
							// on the twelfth with valueMoved true, and the trailing check below
							// throws XBUnexpectedElementException.
							if (!valueMoved || _length_bEZEICHNUNG >= (11))
							{
								break;
							}
							localName = reader.LocalName;
							// The loop goes on only while the next element is another BEZEICHNUNG;
							// any other element ends it with valueMoved still true.
							namespaceURI = reader.NamespaceURI;
						} while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), namespaceURI, localName));
					}
					else
					{
						throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
					}
					// Rejects content after the chosen branch when the caller asks for the whole
					// element to be consumed.
					if (decodeAllContent && valueMoved)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element, or one with no child element, has no branch, so it throws
					// as zero occurrences.
					throw new XBOccurrencesException(0);
				}
				return valueMoved;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_whichField == Choice.None)
            {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField)
            {
                case Choice.pE_NAME_E_Typ_1: pE_NAME_E_Typ_1.encode(encoder, xbContext); break;
                case Choice.bEZEICHNUNG:
                    // The list must hold 1 to 11 entries; for example, setBEZEICHNUNG(new
                    // String[0]) leaves a count of 0, which throws XBOccurrencesException(0).
                    if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11)
                    {
                        throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
                    }
                    if (bEZEICHNUNG != null)
                    {
                        for (int _value_index = 0; _value_index < _length_bEZEICHNUNG; _value_index++)
                        {

                            encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                            String value = FBString38.encode(bEZEICHNUNG[_value_index], xbContext);
                            encoder.encodeChars(value);
                            encoder.encodeEndElement();
                        }
                        break;
                    }
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }

        /// <summary>
        /// Order: namespaces, the emptiness flag, attributes, attribute validation, the nil case,
        /// then content. Attributes in the XML Schema instance namespace and namespace declarations
        /// are skipped, so xsi:type and xsi:nil never reach decodeAttr.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Taken while the reader is still on the element node; the loop below moves it onto
            // attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool validAttribute = reader.MoveToFirstAttribute(); validAttribute; validAttribute = reader.MoveToNextAttribute())
            {
                string str = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, namespaceURI, prefix, str, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and its fields stay unset with _whichField left at
            // None.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes xsi:type only when the declared type differs from this one. With ignoreContent it
        /// writes xsi:nil="true" and no content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

		public PE_NAME_E_Typ()
		{
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_E_Typ");

		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG"),
		};

	}

	/// <summary>
	/// Has the same content as its base, and its overrides delegate to the base. Its own static
	/// XSD_TYPE hides the base one, so the type name it reports differs.
	/// </summary>
	public class PE_DKZ02_E_Typ : PE_NAME_E_Typ
	{
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Calls the base with false so the base does not throw on trailing content, then applies
		/// the same check itself.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && result)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return result;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool validAttribute = reader.MoveToFirstAttribute(); validAttribute; validAttribute = reader.MoveToNextAttribute())
			{
				string str = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, str, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// Here XSD_TYPE is this subclass's field, so the comparison and any xsi:type written
			// use PE_DKZ02_E_Typ's name, not the base's.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		public PE_DKZ02_E_Typ()
		{
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ02_E_Typ");
	}

	/// <summary>
	/// Builds the pattern validator once, in the static constructor. encode checks length before
	/// pattern and decode checks pattern before length, and both return the text unchanged; the
	/// limit is 52 characters.
	/// </summary>
	public class FBString52
	{
		private static XBPatternValidator patternValidator = null;
		static FBString52()
		{
			patternValidator = new XBPatternValidator();
			// A space appears only in the middle class, so spaces can only sit between a first and
			// a last non-space character; the trailing bar adds an empty alternative.
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
		private FBString52() { }

		public static String encode(String value, XBContext xbContext)
		{
			// A null value throws when its Length is read, before the pattern is checked.
			if (value.Length > 52) { throw new XBLengthVioException(value.Length); }
			patternValidator.validate(value);
			return value;
		}

		public static String decode(String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > 52) { throw new XBLengthVioException(text.Length); }
			return text;
		}
	}

	/// <summary>
	/// Accepts up to three capital ASCII letters, and the star also allows the empty string. For
	/// example, "AB" passes, "ABCD" throws XBLengthVioException(4), and "ab" fails the pattern.
	/// </summary>
	public class FBGross3
	{
		private static XBPatternValidator patternValidator = null;
		static FBGross3()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[A-Z]*");
		}
		private FBGross3() { }

		public static String encode(String value, XBContext xbContext)
		{
			if (value.Length > 3) { throw new XBLengthVioException(value.Length); }
			patternValidator.validate(value);
			return value;
		}

		public static String decode(String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > 3) { throw new XBLengthVioException(text.Length); }
			return text;
		}
	}
}
