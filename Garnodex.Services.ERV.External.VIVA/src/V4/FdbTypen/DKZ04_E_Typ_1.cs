/*
 * Holds a choice between a nillable VON string and a MITEINTRAGUNG boolean, with _whichField
 * recording which branch is current. DKZ04_E_Typ calls acceptsElem to test whether the current
 * element starts this choice. decode then reads that one element and leaves the reader on the
 * next, and encode writes only the current branch. Setting one branch switches _whichField but
 * keeps the other branch's stored value, and each getter throws unless its branch is current.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using System;
using System.Xml.Schema;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class DKZ04_E_Typ_1
	{
		/// <summary>
		/// Matches by namespace and local name. Any element other than VON or MITEINTRAGUNG means
		/// this choice is absent.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
				elemNs, elemLocalName)) {
				return true;
			}
			if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
				elemNs, elemLocalName)) {
				return true;
			}
			return false;
		} // End of method


		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
			"DKZ04_E_Typ_1");

		protected static Object[] particleInfo = {
			new XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
				"VON"),
			new XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
				"MITEINTRAGUNG")
		};

		/// <summary>
		/// MITEINTRAGUNG text must match true|1, both when read and when written.
		/// </summary>
		static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();

		static DKZ04_E_Typ_1 ()
		{
			mITEINTRAGUNG_patval.addPattern(@"true|1");
		}

		/// <summary>
		/// Indicates which field is currently set
		/// </summary>
		public enum Choice 
		{
			None,
			vON,
			mITEINTRAGUNG,
		}

		/// <summary>
		/// Starts as None, so a new object throws on encode until a branch is set.
		/// </summary>
		protected Choice _whichField;

		public XBNillableElem<string> getVON()
		{
			if (_whichField != Choice.vON) 
				throw new XBException("field vON not set");
			return vON;
		}

		public bool isSetVON()
		{
			return (_whichField == Choice.vON);
		}

		public void setVON(XBNillableElem<string> value)
		{
			this.vON = value;
			_whichField = Choice.vON;
		}

		public XBNillableElem<string> VON
		{
			get 
			{
				if (_whichField != Choice.vON) 
					throw new XBException("field vON not set");
				return vON;
			} 
			set 
			{
				this.vON = value;
				_whichField = Choice.vON;
			}
		}

		protected bool elementEmpty;

		protected XBNillableElem<string> vON;

		public bool getMITEINTRAGUNG()
		{
			if (_whichField != Choice.mITEINTRAGUNG) 
				throw new XBException("field mITEINTRAGUNG not set");
			return mITEINTRAGUNG;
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
		/// Clears the choice but keeps the stored values. encode then throws until a branch is set
		/// again.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			this._whichField = Choice.None;
		}

		public bool MITEINTRAGUNG
		{
			get 
			{
				if (_whichField != Choice.mITEINTRAGUNG) 
					throw new XBException("field mITEINTRAGUNG not set");
				return mITEINTRAGUNG;
			} 
			set 
			{
				this.mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}

		protected bool mITEINTRAGUNG;

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Reads one element, sets its branch and moves to the next content element. Any other
		/// element throws XBException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				string elemName = null;
				string elemNS = null;

				elemName = reader.LocalName;
				elemNS = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					elemNS, elemName)) {
					vON = new XBNillableElem<string>();
					vON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					string str = reader.ReadString();
					// A nilled VON must be empty. A non-nilled one is whitespace-collapsed before
					// it is stored.
					if(vON.isNilled)
					{
						if(str.Length != 0)
						{
						    throw new XBException("nilled element contains content");
						}
					} else {
						str = XBSimpleType.whitespaceCollapse(str);
						vON.elemValue = str;
					}
					_whichField = Choice.vON;
					XMLStreamHelper.moveToContentElement(reader);
				} else if (XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[1],
					elemNS, elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string str = reader.ReadString();
					// The text is collapsed before the pattern check, so " 1 " passes as "1".
					str = XBSimpleType.whitespaceCollapse(str);
					mITEINTRAGUNG_patval.validate(str);
					mITEINTRAGUNG = XBSimpleType.parseBoolean(str);
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				} else {
					throw new XBException("Unexpected element: "
						 + XBQualifiedName.toString(
								elemNS, elemName));
				} // end else

			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		} // End of method

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			Choice reqField = _whichField;
			// None is rejected here. The default case below catches any other value that no case
			// matches.
			if (reqField == Choice.None)
				throw new XBException("no field set in choice group");
			switch (reqField) {
				case Choice.vON:
					{
						encoder.encodeStartElement(
						"VON", _FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
						// Reads vON directly, so it must be non-null. A nilled VON is written with
						// xsi:nil and no text.
						if(vON.isNilled)
						{
						    encoder.encodeAttr("nil",
						        "http://www.w3.org/2001/XMLSchema-instance",
						        "xsi", "true");
						} else {
							string tmpStr1 = vON.elemValue;
							encoder.encodeChars(tmpStr1);
						}
							encoder.encodeEndElement();
						break;
					} // End of else-if vON
				case Choice.mITEINTRAGUNG:
					{
						encoder.encodeStartElement(
						"MITEINTRAGUNG", _FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
						// bool.ToString gives True or False, lowercased to true or false. Only
						// true matches the pattern, so false cannot be encoded.
						string tmpStr2 =
							mITEINTRAGUNG.ToString().ToLower();
						mITEINTRAGUNG_patval.validate(tmpStr2);
						encoder.encodeCharsNoEscaping(tmpStr2);
						encoder.encodeEndElement();
						break;
					} // End of else-if mITEINTRAGUNG
				default: throw new XBException("no field set for choice group");
			} // End of switch
		} // End of method

	} // End of class
} // End of namespace
