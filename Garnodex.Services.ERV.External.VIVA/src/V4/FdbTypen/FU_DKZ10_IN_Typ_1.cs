/*
 * Holds a choice between DATVON, a nillable string, and MITEINTRAGUNG, a boolean. _whichField
 * records which branch is current: each setter switches it, and each getter throws unless its own
 * branch is current. Unlike the element types, decode starts on the chosen child element itself,
 * and encode writes that child directly. The surrounding element is left to the type that contains
 * this choice.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FU_DKZ10_IN_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_IN_Typ_1");

		public enum Choice
		{
			None                      = 0,
			dATVON                    = 1,
			mITEINTRAGUNG             = 2,
		};

		/// <summary>
		/// Starts as None, so a new object has no readable branch and encode throws until one is
		/// set or decoded.
		/// </summary>
		protected FU_DKZ10_IN_Typ_1.Choice _whichField = FU_DKZ10_IN_Typ_1.Choice.None;

		/// <summary>
		/// Lets a containing type test whether the current element can begin this choice before it
		/// creates an instance.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
			return false;
		}

		protected bool elementEmpty;

		// elemValue fields

		protected XBNillableElem<String> dATVON;

		/// <summary>
		/// Readable only while _whichField is mITEINTRAGUNG. The value stays after another branch
		/// is chosen, but no getter returns it then.
		/// </summary>
		protected bool mITEINTRAGUNG;

		/*---- XSD TYPE ----*/

		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "MITEINTRAGUNG")};

       /* patVals for elementEmpty element */
		private static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();
		/// <summary>
		/// Runs before the class is first used, so the pattern is registered before any decode or
		/// encode validates against it.
		/// </summary>
		static FU_DKZ10_IN_Typ_1()
		{
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		public XBNillableElem<String> getDATVON()
		{
			if (_whichField != FU_DKZ10_IN_Typ_1.Choice.dATVON)
			{
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}

		public Boolean isSetDATVON()
		{
			return _whichField == FU_DKZ10_IN_Typ_1.Choice.dATVON;
		}

		public void setDATVON(XBNillableElem<String> value)
		{
			// Switching to DATVON leaves any earlier MITEINTRAGUNG value in place but out of
			// reach.
			dATVON = value;
			_whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
		}

		public XBNillableElem<String> DATVON
		{
			get
			{
				if (_whichField != FU_DKZ10_IN_Typ_1.Choice.dATVON)
				{
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}
			set
			{
				dATVON = value;
				_whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
			}
		}

		public bool getMITEINTRAGUNG()
		{
			if (_whichField != FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG)
			{
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}

		public Boolean isSetMITEINTRAGUNG()
		{
			return _whichField == FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
		}

		public void setMITEINTRAGUNG(bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
		}

		public void setMITEINTRAGUNG()
		{
			// Returns the choice to None, so both isSet methods report false and encode throws.
			_whichField = FU_DKZ10_IN_Typ_1.Choice.None;
		}

		public bool MITEINTRAGUNG
		{
			get
			{
				if (_whichField != FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG)
				{
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set
			{
				mITEINTRAGUNG = value;
				_whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
			}
		}

		public FU_DKZ10_IN_Typ_1.Choice getWhichField()
		{
			return _whichField;
		}


		/// <summary>
		/// Expects the reader on the DATVON or MITEINTRAGUNG start tag. It does not check whether
		/// the parent element was empty.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				String name_;
				String ns_;

				name_ = reader.LocalName;
				ns_ = reader.NamespaceURI;

				// decode elements for group

				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_, name_))
				{
					// decode elemVal declared as type
					dATVON = new XBNillableElem<String>();
					// The nil flag is read from the start tag before ReadString consumes the text.
					dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					String elemVal_ = reader.ReadString();
					if (dATVON.isNilled)
					{
						if (elemVal_.Length != 0)
						{
							throw new XBException("nilled element contains content");
						}
					}
					else
					{
						elemVal_ = XBSimpleType.whitespaceCollapse(elemVal_);
						dATVON.elemValue = elemVal_;
					}
					_whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
					// Leaves the reader on the next element or at the end of content. The result
					// is discarded, so the caller checks which with isEndContent.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_, name_))
				{
					// decode elemVal declared as type
					xbContext.decodeSchemaLocationAttrs(reader);
					String elemVal_ = reader.ReadString();
					elemVal_ = XBSimpleType.whitespaceCollapse(elemVal_);
					// The collapsed text is checked against the true|1 pattern before parseBoolean
					// converts it.
					mITEINTRAGUNG_patval.validate(elemVal_);
					bool decodedVal_;
					decodedVal_ = XBSimpleType.parseBoolean(elemVal_);
					mITEINTRAGUNG = decodedVal_;
					_whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Unlike the sequence types, this path raises a plain XBException that names
					// the element.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(ns_, name_));
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A new or cleared choice throws here rather than writing nothing.
			if (_whichField == FU_DKZ10_IN_Typ_1.Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch (_whichField)
			{
				case FU_DKZ10_IN_Typ_1.Choice.dATVON:
				{
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// A nilled DATVON is written as an empty element with xsi:nil="true", and its
					// text is ignored.
					if (dATVON.isNilled != false)
					{
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					}
					else
					{
						String encodedVal_;
			encodedVal_ = dATVON.elemValue;
			encoder.encodeChars(encodedVal_);
					}
					encoder.encodeEndElement();
				}
				break;
				case FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG:
				{
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String encodedVal_;
					// bool.ToString gives "True" or "False". Lowercasing yields "true" or "false",
					// and that text is checked against the same true|1 pattern, which "false" does
					// not match.
					encodedVal_ = mITEINTRAGUNG.ToString();
					encodedVal_ = encodedVal_.ToLower();
					mITEINTRAGUNG_patval.validate(encodedVal_);
			// Written unescaped; by this point the text can only be a lowercase boolean word.
			encoder.encodeCharsNoEscaping(encodedVal_);
					encoder.encodeEndElement();
				}
				break;
				default: throw new XBException("no field set for choice group");
			}
		}
	}
}
