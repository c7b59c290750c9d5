/*
 * Holds an XML choice between two alternatives: a nillable string element DATVON or a boolean
 * element MITEINTRAGUNG. The _whichField value records which alternative is active, setters switch
 * it, and getters throw XBException unless their alternative is the active one. FU_DKZ10_IN_Typ
 * calls acceptsElem to test the reader's current element and, on a match, calls decode, which
 * reads that one element and moves the reader on to the next content element. encode writes only
 * the active alternative.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FU_DKZ10_IN_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ_1");

		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")
		};

		/// <summary>
		/// Tests the current element name against both particleInfo entries without consuming any
		/// input, so the caller can tell whether the choice is present before decoding it.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}

			return false;
		}

		public enum Choice
		{
			None = 0,
			dATVON,
			mITEINTRAGUNG
		}
		/// <summary>
		/// Starts at None, so every getter and encode fail on a fresh instance until a setter or
		/// decode runs. Selecting one alternative leaves the other's field value in place, but its
		/// getter then throws.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected XBNillableElem<String> dATVON;
		protected bool mITEINTRAGUNG;

		/** <summary>Property: DATVON</summary> 
		<remarks>nillable, required</remarks> 
		<returns>A XBNillableElem object, exception XBException thrown if field not available</returns>*/
		public XBNillableElem<String> getDATVON()
		{
			if (_whichField != Choice.dATVON)
			{
				throw new XBException("field dATVON not set");
			}
			return this.dATVON;
		}

		/** <summary>Check property: DATVON</summary> 
		<remarks>nillable, required</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetDATVON()
		{
			return (_whichField == Choice.dATVON);
		}

		/** <summary>Set property: DATVON</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setDATVON(XBNillableElem<String> value)
		{
			this.dATVON = value;
			_whichField = Choice.dATVON;
		}

		/** <summary>Property: DATVON</summary> 
		<remarks>nillable, required</remarks> 
		<returns>A XBNillableElem object, exception XBException thrown if field not available</returns>*/
		public XBNillableElem<String> DATVON
		{
			get
			{
				if (_whichField != Choice.dATVON)
				{
					throw new XBException("field dATVON not set");
				}
				return this.dATVON;
			}

			set
			{
				this.dATVON = value;
				_whichField = Choice.dATVON;
			}
		}

		public bool getMITEINTRAGUNG()
		{
			if (_whichField != Choice.mITEINTRAGUNG)
			{
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return this.mITEINTRAGUNG;
		}

		public bool isSetMITEINTRAGUNG()
		{
			return (_whichField == Choice.mITEINTRAGUNG);
		}

		public void setMITEINTRAGUNG(bool value)
		{
			this.mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Resets the selection to None, after which both isSet checks return false and encode
		/// throws.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			_whichField = Choice.None;
		}

		private static XBPatternValidator mITEINTRAGUNG_patval;
		/// <summary>
		/// Builds the pattern validator once for the type, before any decode or encode can use it.
		/// </summary>
		static FU_DKZ10_IN_Typ_1()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		public bool MITEINTRAGUNG
		{
			get
			{
				if (_whichField != Choice.mITEINTRAGUNG)
				{
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return this.mITEINTRAGUNG;
			}

			set
			{
				this.mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/** <summary>Decode content of FU_DKZ10_IN_Typ_1</summary> 
		<param name='reader'>Input XmlReader</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>n/a</returns>*/
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				String localName = null;
				String nsUri = null;
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
				{
					dATVON = new XBNillableElem<string>();
					dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString consumes the element's text. For a nilled element any text at all
					// raises XBException; otherwise the whitespace is collapsed before the value
					// is stored.
					String content = reader.ReadString();
					if (dATVON.isNilled)
					{
						if (content.Length != 0)
						{
							throw new XBException("nilled element contains content");
						}
					}
					else
					{
						content = XBSimpleType.whitespaceCollapse(content);
						dATVON.elemValue = content;
					}
					_whichField = Choice.dATVON;
					// Moves past the element to the next content element so the caller can read
					// its name. The return value is ignored here, and FU_DKZ10_IN_Typ checks for
					// end of content itself with isEndContent.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String content = reader.ReadString();
					content = XBSimpleType.whitespaceCollapse(content);
					// The collapsed text must match the pattern before it is parsed; for example "
					// 1 " collapses to "1" and passes the check.
					mITEINTRAGUNG_patval.validate(content);
					mITEINTRAGUNG = XBSimpleType.parseBoolean(content);
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Reached only when the current element matches neither alternative, which
					// FU_DKZ10_IN_Typ screens out beforehand through acceptsElem.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsUri, localName));
				}
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// With no alternative selected nothing is written and XBException is thrown; the
			// default case below repeats this guard.
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch(_whichField)
			{
				case Choice.dATVON:
				{
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					if (dATVON.isNilled)
					{
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					}
					else
					{
						String elemValueStr = dATVON.elemValue;
						encoder.encodeChars(elemValueStr);
					}
					encoder.encodeEndElement();
					break;
				}
				case Choice.mITEINTRAGUNG:
				{
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// Writes the literal "true" or "false" after checking it against the same
					// pattern that decode uses; neither literal needs escaping.
					String boolStr = (mITEINTRAGUNG ? "true" : "false");
					mITEINTRAGUNG_patval.validate(boolStr);
					encoder.encodeCharsNoEscaping(boolStr);
					encoder.encodeEndElement();
					break;
				}
				default:
				{
					throw new XBException("no field set for choice group");
				}
			}
		}

	}
}
