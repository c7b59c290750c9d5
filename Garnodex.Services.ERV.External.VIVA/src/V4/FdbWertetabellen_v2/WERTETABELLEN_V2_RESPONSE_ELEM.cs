/*
 * Holds one response element with three string attributes (TABELLE, PRUEFSUMME, ABFRAGEZEITPUNKT)
 * and up to eleven optional child elements, and converts it to and from XML. Each attribute has
 * its own presence flag, while each child counts as present when its field is non-null. decode
 * reads namespace declarations and the empty-element marker, sends each attribute outside the xsi
 * and xmlns namespaces to decodeAttr, and then has decodeContent walk the children in the fixed
 * order of particleInfo. Each child decodes itself from the same reader. encode writes namespaces,
 * an optional xsi:type, and the set attributes, followed by either xsi:nil or the non-null
 * children in the same order. Getters throw XBException for anything not set, so the isSet methods
 * are how callers test for presence.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	public class WERTETABELLEN_V2_RESPONSE_ELEM : XBComplexType 
	{
		/// <summary>
		/// encode compares a caller-supplied declared type with this name to decide whether to emit
		/// xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "WERTETABELLEN_V2_RESPONSE_ELEM");
		/// <summary>
		/// The position in this array is the content order. decodeContent tests index i for the
		/// i-th optional child, and encodeContent writes the children in the same sequence, so the
		/// array and both methods must be changed together.
		/// </summary>
		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBDOKT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFORM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNH"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNK"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBGELD"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBHG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBLAND"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBORT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBPLZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBURKT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBTTXT")};

		protected String tABELLE;
		/// <summary>
		/// Presence is tracked apart from the value, so a null string given to setTABELLE still
		/// counts as set and is passed to encodeAttrs.
		/// </summary>
		protected bool _set_tABELLE;
		public String getTABELLE()
		{
			if (! _set_tABELLE) throw new XBException("field tABELLE not set");
			return tABELLE;
		}
		public bool isSetTABELLE() { return _set_tABELLE; }
		public void setTABELLE(String value)
		{
			tABELLE = value;
			_set_tABELLE = true;
			return;
		}
		/// <summary>
		/// This overload only clears the flag and leaves the old string in the field; after it,
		/// getTABELLE throws and encodeAttrs skips the attribute.
		/// </summary>
		public void setTABELLE()
		{
			_set_tABELLE = false;
		}
		/// <summary>
		/// The property follows the same rules as the get and set methods: reading it unset throws,
		/// and assigning it marks it set.
		/// </summary>
		public String TABELLE { get { if (! _set_tABELLE) throw new XBException("field tABELLE not set"); return tABELLE; } set { tABELLE = value; _set_tABELLE = true; } }
		protected String pRUEFSUMME;
		/// <summary>
		/// Same set-flag rule as TABELLE; the attribute is written only while this flag is true.
		/// </summary>
		protected bool _set_pRUEFSUMME;
		public String getPRUEFSUMME()
		{
			if (! _set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}
		public bool isSetPRUEFSUMME() { return _set_pRUEFSUMME; }
		public void setPRUEFSUMME(String value)
		{
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
			return;
		}
		/// <summary>
		/// Clears presence only; the stored string is kept but no longer readable or encoded.
		/// </summary>
		public void setPRUEFSUMME()
		{
			_set_pRUEFSUMME = false;
		}
		public String PRUEFSUMME { get { if (! _set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set"); return pRUEFSUMME; } set { pRUEFSUMME = value; _set_pRUEFSUMME = true; } }
		protected String aBFRAGEZEITPUNKT;
		/// <summary>
		/// This is the only attribute whose text is whitespace-collapsed on decode; the setter and
		/// the property store the value exactly as given.
		/// </summary>
		protected bool _set_aBFRAGEZEITPUNKT;
		public String getABFRAGEZEITPUNKT()
		{
			if (! _set_aBFRAGEZEITPUNKT) throw new XBException("field aBFRAGEZEITPUNKT not set");
			return aBFRAGEZEITPUNKT;
		}
		public bool isSetABFRAGEZEITPUNKT() { return _set_aBFRAGEZEITPUNKT; }
		public void setABFRAGEZEITPUNKT(String value)
		{
			aBFRAGEZEITPUNKT = value;
			_set_aBFRAGEZEITPUNKT = true;
			return;
		}
		public void setABFRAGEZEITPUNKT()
		{
			_set_aBFRAGEZEITPUNKT = false;
		}
		public String ABFRAGEZEITPUNKT { get { if (! _set_aBFRAGEZEITPUNKT) throw new XBException("field aBFRAGEZEITPUNKT not set"); return aBFRAGEZEITPUNKT; } set { aBFRAGEZEITPUNKT = value; _set_aBFRAGEZEITPUNKT = true; } }
		/// <summary>
		/// Set by decode for the current element; when true, decodeContent does not move the reader
		/// and reports that no children are present.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each child field is null when the child is absent; that null is what isSet tests and
		/// what encodeContent skips.
		/// </summary>
		protected FBDOKT_ELEM fBDOKT;
		public FBDOKT_ELEM getFBDOKT()
		{
			if (fBDOKT == null) throw new XBException("field fBDOKT not set");
			return fBDOKT;
		}
		public bool isSetFBDOKT() { return (fBDOKT != null); }
		/// <summary>
		/// Passing null removes the child, so getFBDOKT throws and encodeContent omits it.
		/// </summary>
		public void setFBDOKT(FBDOKT_ELEM value)
		{
			fBDOKT = value;
			return;
		}
		public FBDOKT_ELEM FBDOKT { get { if (fBDOKT == null) throw new XBException("field fBDOKT not set"); return fBDOKT; } set { fBDOKT = value; } }
		protected FBFORM_ELEM fBFORM;
		public FBFORM_ELEM getFBFORM()
		{
			if (fBFORM == null) throw new XBException("field fBFORM not set");
			return fBFORM;
		}
		public bool isSetFBFORM() { return (fBFORM != null); }
		public void setFBFORM(FBFORM_ELEM value)
		{
			fBFORM = value;
			return;
		}
		public FBFORM_ELEM FBFORM { get { if (fBFORM == null) throw new XBException("field fBFORM not set"); return fBFORM; } set { fBFORM = value; } }
		protected FBFUNH_ELEM fBFUNH;
		public FBFUNH_ELEM getFBFUNH()
		{
			if (fBFUNH == null) throw new XBException("field fBFUNH not set");
			return fBFUNH;
		}
		public bool isSetFBFUNH() { return (fBFUNH != null); }
		public void setFBFUNH(FBFUNH_ELEM value)
		{
			fBFUNH = value;
			return;
		}
		public FBFUNH_ELEM FBFUNH { get { if (fBFUNH == null) throw new XBException("field fBFUNH not set"); return fBFUNH; } set { fBFUNH = value; } }
		protected FBFUNK_ELEM fBFUNK;
		public FBFUNK_ELEM getFBFUNK()
		{
			if (fBFUNK == null) throw new XBException("field fBFUNK not set");
			return fBFUNK;
		}
		public bool isSetFBFUNK() { return (fBFUNK != null); }
		public void setFBFUNK(FBFUNK_ELEM value)
		{
			fBFUNK = value;
			return;
		}
		public FBFUNK_ELEM FBFUNK { get { if (fBFUNK == null) throw new XBException("field fBFUNK not set"); return fBFUNK; } set { fBFUNK = value; } }
		protected FBGELD_ELEM fBGELD;
		public FBGELD_ELEM getFBGELD()
		{
			if (fBGELD == null) throw new XBException("field fBGELD not set");
			return fBGELD;
		}
		public bool isSetFBGELD() { return (fBGELD != null); }
		public void setFBGELD(FBGELD_ELEM value)
		{
			fBGELD = value;
			return;
		}
		public FBGELD_ELEM FBGELD { get { if (fBGELD == null) throw new XBException("field fBGELD not set"); return fBGELD; } set { fBGELD = value; } }
		protected FBHG_ELEM fBHG;
		public FBHG_ELEM getFBHG()
		{
			if (fBHG == null) throw new XBException("field fBHG not set");
			return fBHG;
		}
		public bool isSetFBHG() { return (fBHG != null); }
		public void setFBHG(FBHG_ELEM value)
		{
			fBHG = value;
			return;
		}
		public FBHG_ELEM FBHG { get { if (fBHG == null) throw new XBException("field fBHG not set"); return fBHG; } set { fBHG = value; } }
		protected FBLAND_ELEM fBLAND;
		public FBLAND_ELEM getFBLAND()
		{
			if (fBLAND == null) throw new XBException("field fBLAND not set");
			return fBLAND;
		}
		public bool isSetFBLAND() { return (fBLAND != null); }
		public void setFBLAND(FBLAND_ELEM value)
		{
			fBLAND = value;
			return;
		}
		public FBLAND_ELEM FBLAND { get { if (fBLAND == null) throw new XBException("field fBLAND not set"); return fBLAND; } set { fBLAND = value; } }
		protected FBORT_ELEM fBORT;
		public FBORT_ELEM getFBORT()
		{
			if (fBORT == null) throw new XBException("field fBORT not set");
			return fBORT;
		}
		public bool isSetFBORT() { return (fBORT != null); }
		public void setFBORT(FBORT_ELEM value)
		{
			fBORT = value;
			return;
		}
		public FBORT_ELEM FBORT { get { if (fBORT == null) throw new XBException("field fBORT not set"); return fBORT; } set { fBORT = value; } }
		protected FBPLZ_ELEM fBPLZ;
		public FBPLZ_ELEM getFBPLZ()
		{
			if (fBPLZ == null) throw new XBException("field fBPLZ not set");
			return fBPLZ;
		}
		public bool isSetFBPLZ() { return (fBPLZ != null); }
		public void setFBPLZ(FBPLZ_ELEM value)
		{
			fBPLZ = value;
			return;
		}
		public FBPLZ_ELEM FBPLZ { get { if (fBPLZ == null) throw new XBException("field fBPLZ not set"); return fBPLZ; } set { fBPLZ = value; } }
		protected FBURKT_ELEM fBURKT;
		public FBURKT_ELEM getFBURKT()
		{
			if (fBURKT == null) throw new XBException("field fBURKT not set");
			return fBURKT;
		}
		public bool isSetFBURKT() { return (fBURKT != null); }
		public void setFBURKT(FBURKT_ELEM value)
		{
			fBURKT = value;
			return;
		}
		public FBURKT_ELEM FBURKT { get { if (fBURKT == null) throw new XBException("field fBURKT not set"); return fBURKT; } set { fBURKT = value; } }
		protected FBTTXT_ELEM fBTTXT;
		public FBTTXT_ELEM getFBTTXT()
		{
			if (fBTTXT == null) throw new XBException("field fBTTXT not set");
			return fBTTXT;
		}
		public bool isSetFBTTXT() { return (fBTTXT != null); }
		public void setFBTTXT(FBTTXT_ELEM value)
		{
			fBTTXT = value;
			return;
		}
		public FBTTXT_ELEM FBTTXT { get { if (fBTTXT == null) throw new XBException("field fBTTXT not set"); return fBTTXT; } set { fBTTXT = value; } }

		/// <summary>
		/// Empty hook that decode calls with null flags after all attributes are read; a subclass
		/// can override it to check that required attributes are present.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

		protected virtual bool
		decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// An attribute counts only when both its local name and its namespace match. An
			// unqualified TABELLE has a different namespace, so it falls through to false, and
			// decode ignores that result.
			if (name.CompareTo("TABELLE") == 0 &&
					ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen") == 0) {
				tABELLE = text;
				_set_tABELLE = true;
				return true;
			}
			else if (name.CompareTo("PRUEFSUMME") == 0 &&
					ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen") == 0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			else if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 &&
					ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen") == 0) {
				// Applies XML Schema whitespace collapsing: tabs and newlines become spaces, runs
				// of spaces shrink to one, and the ends are trimmed. For example, " a   b "
				// becomes "a b".
				text = XBSimpleType.whitespaceCollapse(text);
				aBFRAGEZEITPUNKT = text;
				_set_aBFRAGEZEITPUNKT = true;
				return true;
			}

			else return false;
		}

		protected virtual void
		encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Only attributes whose flag is set are written, always in the order TABELLE,
			// PRUEFSUMME, ABFRAGEZEITPUNKT.
			if (_set_tABELLE) {
				String val = tABELLE;
				encoder.encodeAttr("TABELLE", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX, val);
			}
			if (_set_pRUEFSUMME) {
				String val = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX, val);
			}
			if (_set_aBFRAGEZEITPUNKT) {
				String val = aBFRAGEZEITPUNKT;
				encoder.encodeAttr("ABFRAGEZEITPUNKT", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX, val);
			}

		}

		/// <summary>
		/// Returns whether an element is still waiting after the last recognized child. When
		/// decodeAllContent is true, such an element throws instead.
		/// </summary>
		protected virtual bool
		decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			System.Xml.XmlException _xmlException;

			try
			{
				/**
				Decode all elements from this complex type's content model
				*/
				bool hasMoreElements;
				// For a self-closing element the reader is not advanced, which keeps the sibling
				// that follows from being read as a child.
				if (elementEmpty)
				{
					hasMoreElements = false;
				}
				else hasMoreElements = XMLStreamHelper.moveToContentElement(reader);

				if (hasMoreElements)
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// Every child is optional: a failed match leaves the same name to be tested
					// against the next index. With children FBFORM then FBPLZ, index 0 fails,
					// index 1 decodes FBFORM and reads FBPLZ, indices 2 through 7 fail, and index
					// 8 decodes FBPLZ.
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) 
					{
						fBDOKT = new FBDOKT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBDOKT.decode(reader, xbContext, false, false);
						// The names are refreshed only when another element exists. Otherwise the
						// old names remain, but hasMoreElements being false stops every later
						// match.
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// A child that arrives out of order fails every remaining test. For example,
					// FBDOKT after FBFORM is left over and rejected at the end, and so is a
					// repeated child such as a second FBFORM.
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) 
					{
						fBFORM = new FBFORM_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFORM.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) 
					{
						fBFUNH = new FBFUNH_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFUNH.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) 
					{
						fBFUNK = new FBFUNK_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFUNK.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) 
					{
						fBGELD = new FBGELD_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBGELD.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) 
					{
						fBHG = new FBHG_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBHG.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) 
					{
						fBLAND = new FBLAND_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBLAND.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) 
					{
						fBORT = new FBORT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBORT.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName)) 
					{
						fBPLZ = new FBPLZ_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBPLZ.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName)) 
					{
						fBURKT = new FBURKT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBURKT.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName)) 
					{
						fBTTXT = new FBTTXT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBTTXT.decode(reader, xbContext, false, false);
						// As the last particle, this block does not refresh the names; the
						// leftover check reads them straight from the reader.
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					}

	
					// Any element left after the eleven optional slots is rejected when all
					// content must be decoded.
					if (decodeAllContent && hasMoreElements)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}

				return hasMoreElements;
			}
			catch (XmlException e)
			{
				// XML reader errors are rethrown as XBException, with the original exception kept
				// inside.
				_xmlException = e;
				throw new XBException(_xmlException.ToString(), _xmlException);
			}
		}

		protected virtual void
		encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			// Children are written only when non-null, in particleInfo order. No child is required
			// here, so an object with none set encodes with empty content.
			if (fBDOKT != null) {
				encoder.encodeStartElement("FBDOKT", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBDOKT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBDOKT
			}
			if (fBFORM != null) {
				encoder.encodeStartElement("FBFORM", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBFORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBFORM
			}
			if (fBFUNH != null) {
				encoder.encodeStartElement("FBFUNH", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBFUNH.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBFUNH
			}
			if (fBFUNK != null) {
				encoder.encodeStartElement("FBFUNK", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBFUNK.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBFUNK
			}
			if (fBGELD != null) {
				encoder.encodeStartElement("FBGELD", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBGELD.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBGELD
			}
			if (fBHG != null) {
				encoder.encodeStartElement("FBHG", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBHG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBHG
			}
			if (fBLAND != null) {
				encoder.encodeStartElement("FBLAND", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBLAND.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBLAND
			}
			if (fBORT != null) {
				encoder.encodeStartElement("FBORT", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBORT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBORT
			}
			if (fBPLZ != null) {
				encoder.encodeStartElement("FBPLZ", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBPLZ.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBPLZ
			}
			if (fBURKT != null) {
				encoder.encodeStartElement("FBURKT", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBURKT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBURKT
			}
			if (fBTTXT != null) {
				encoder.encodeStartElement("FBTTXT", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				fBTTXT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // FBTTXT
			}

		}

		public virtual void
		decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			bool _moreAttrs;
			String _attrValue, _attrNsURI, _attrLocalName, _attrPrefix;

			// Namespace declarations are taken in before the attribute loop, which skips the xmlns
			// namespace itself.
			decodeNamespaces(reader);
			// The empty-element state is captured here, ahead of attribute and content handling,
			// for decodeContent to use.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (_moreAttrs = reader.MoveToFirstAttribute(); _moreAttrs; _moreAttrs = reader.MoveToNextAttribute())
			{
				_attrValue = reader.Value;
				_attrNsURI = reader.NamespaceURI;
				_attrLocalName = reader.LocalName;
				_attrPrefix = reader.Prefix;

				// Attributes in the xsi and xmlns namespaces are never passed on. Any other
				// unrecognized attribute is dropped silently, because decodeAttr's false result is
				// ignored.
				if (_attrNsURI.CompareTo(XMLStreamHelper.SCHEMAINSTANCE_NS_URI) != 0 &&
						_attrNsURI.CompareTo(XMLStreamHelper.XMLNS_NS_URI) != 0)
					decodeAttr(_attrLocalName, _attrNsURI, _attrPrefix, _attrValue, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content; the attributes are kept and every child stays
			// null.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// True makes decodeContent reject any element left after the known children.
			decodeContent(reader, xbContext, true);
		}

		public virtual void
		encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is supplied and differs from XSD_TYPE;
			// the document codec passes null, so that path never writes it.
			if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);

			// The attributes are still written, then xsi:nil="true" is added and all children are
			// skipped, even those that are set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", XMLStreamHelper.SCHEMAINSTANCE_NS_URI, "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// A new instance has every attribute flag false and every child null, so each getter
		/// throws until a value is set or decoded.
		/// </summary>
		public WERTETABELLEN_V2_RESPONSE_ELEM() {}
	}
}
