/*
 * Holds a choice between two alternatives, a nillable DATVON string and a boolean MITEINTRAGUNG,
 * with `_whichField` recording which one is selected. Each getter throws unless its alternative is
 * the selected one, and each setter switches the selection, leaving the other field's old value
 * unreachable. The containing type calls the static acceptsElem to see whether the current element
 * starts this choice. decode then reads exactly one alternative and advances the reader, and
 * encode writes back only the selected alternative.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FU_DKZ10_IN_Typ_1
	{
		public enum Choice
		{
			/// <summary>
			/// None is the default before any setter or decode runs, and encode rejects it.
			/// </summary>
			None,
			dATVON,
			mITEINTRAGUNG,
		};
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ_1");
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
		/// <summary>
		/// Created once in the static constructor and shared by decode and encode for checking
		/// MITEINTRAGUNG text.
		/// </summary>
		private static XBPatternValidator mITEINTRAGUNG_patval;
		protected Choice _whichField;
		protected bool elementEmpty;
		protected XBNillableElem<string> dATVON;
		protected bool mITEINTRAGUNG;

		/// <summary>
		/// True when the element name matches either alternative; the containing type uses this to
		/// decide whether the mandatory choice is present.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
			return false;
		}

		static FU_DKZ10_IN_Typ_1()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			// Only the forms "true" and "1" pass, so decoding rejects "false" or "0". Encoding a
			// false value produces "false", which fails the same check.
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		public XBNillableElem<string> getDATVON ()
		{
			if (_whichField != Choice.dATVON)  throw new XBException("field dATVON not set");
			return dATVON;
		}

		public bool isSetDATVON()
		{
			return (_whichField == Choice.dATVON);
		}

		public void setDATVON (XBNillableElem<string> value)
		{
			dATVON = value;
			_whichField = Choice.dATVON;
		}

		public XBNillableElem<string> DATVON
		{
			get
			{
				if (_whichField != Choice.dATVON)  throw new XBException("field dATVON not set");
				return dATVON;
			}
			set
			{
				dATVON = value;
				_whichField = Choice.dATVON;
			}
		}

		public bool getMITEINTRAGUNG ()
		{
			if (_whichField != Choice.mITEINTRAGUNG)  throw new XBException("field mITEINTRAGUNG not set");
			return mITEINTRAGUNG;
		}

		public bool isSetMITEINTRAGUNG()
		{
			return (_whichField == Choice.mITEINTRAGUNG);
		}

		public void setMITEINTRAGUNG (bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		public void setMITEINTRAGUNG()
		{
			// Clears the selection rather than storing a value, so afterwards both isSet methods
			// return false and encode throws.
			_whichField = Choice.None;
		}

		public bool MITEINTRAGUNG
		{
			get
			{
				if (_whichField != Choice.mITEINTRAGUNG)  throw new XBException("field mITEINTRAGUNG not set");
				return mITEINTRAGUNG;
			}
			set
			{
				mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}

		public Choice getWhichField ()
		{
			return _whichField;
		}

		/// <summary>
		/// Expects the reader to be on the choice element; it reads that single element and selects
		/// the matching alternative.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
            try
            {
                String localName = null;
                String nsURI = null;
                localName = reader.LocalName; nsURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                {
                    dATVON = new XBNillableElem<string>();
                // As with DATBIS in the containing type, a nilled DATVON must have empty text, and
                // a non-nilled value is whitespace-collapsed.
                dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                xbContext.decodeSchemaLocationAttrs(reader);
                {
                    String value = reader.ReadString();
                    if (dATVON.isNilled)
                    {
                        if (value.Length != 0) throw new XBException("nilled element contains content");
                    }
                    else
                    {
                        value = XBSimpleType.whitespaceCollapse(value);
                        dATVON.elemValue = value;
                    }
                }
                    _whichField = Choice.dATVON;
                 // Moves to the next sibling element so the caller can continue; the caller checks
                 // for the end of content itself.
                 XMLStreamHelper.moveToContentElement(reader);
                } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                {xbContext.decodeSchemaLocationAttrs(reader);
                {
                    String value = reader.ReadString();
                    // The text is collapsed before validation, so " 1 " becomes "1", passes the
                    // pattern and parses to true.
                    value = XBSimpleType.whitespaceCollapse(value);
                    mITEINTRAGUNG_patval.validate(value);
                    mITEINTRAGUNG = XBSimpleType.parseBoolean(value);
                }
                    _whichField = Choice.mITEINTRAGUNG;
                 XMLStreamHelper.moveToContentElement(reader);
                }
                 else
                 {
                     throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsURI, localName));
                 }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An unselected choice cannot be written because the containing schema requires one
			// alternative.
			if (_whichField == Choice.None) throw new XBException("no field set in choice group");
			switch (_whichField)
			{
				case Choice.dATVON:
				{
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					if (dATVON.isNilled) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					else
					{
						String value = dATVON.elemValue;
						encoder.encodeChars(value);
					}
				 encoder.encodeEndElement();
				}
				break;
				case Choice.mITEINTRAGUNG:
				{
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// bool.ToString gives "True" or "False", which is lowercased to match the XML
					// boolean form before validation; these letters need no escaping.
					String value = mITEINTRAGUNG.ToString().ToLower();
					mITEINTRAGUNG_patval.validate(value);
					encoder.encodeCharsNoEscaping(value);
				 encoder.encodeEndElement();
				}
				break;
				default:
				throw new XBException("no field set for choice group");
			}
		}
	}
}
