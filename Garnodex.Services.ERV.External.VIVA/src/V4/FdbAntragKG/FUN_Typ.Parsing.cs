/*
 * Reads and writes the XML child content of FUN_Typ: nineteen repeatable child elements in one
 * namespace, each decoded into its own typed list. decode handles namespaces and attributes,
 * records in elementEmpty whether the element is empty, and then hands over to decodeContent.
 * decodeContent walks the children strictly in the order of particleInfo, one group per list.
 * encode writes namespaces, an optional xsi:type and an optional xsi:nil, then calls
 * encodeContent, which emits the lists in that same order. The attribute hooks are empty virtual
 * methods, so this class itself neither reads nor writes attributes of its own.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using System;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG{

    public partial class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// Set by decode before decodeContent runs. When it is true, decodeContent reads no
        /// children and leaves every list as it was. Calling decodeContent without decode first
        /// uses the value left by the previous decode, which is false on a new instance.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Expected child element names, indexed 0 to 18 in the order decodeContent consumes them;
        /// group n matches only particleInfo[n]. Reordering entries changes which list each index
        /// feeds and the order that input must follow. encodeContent repeats the same names and
        /// order as literal strings, so both must change together.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KOMMANDITIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "PAECHTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "ZWANGSVERWALTER"),
        };

        /// <summary>
        /// Hook for checking attributes after they are read, empty here because this type handles
        /// none. decode passes null for the presence flags, so an override that uses them must cope
        /// with null.
        /// </summary>
        protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// decode calls this for each attribute outside the xsi and xmlns namespaces, and returning
        /// false reports the attribute as not handled. decode discards the result, so unknown
        /// attributes are ignored rather than rejected.
        /// </summary>
        protected virtual bool decodeAttr (string name, string ns, string prefix, 
            string text, bool[] _attrPresenceFlags,  XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes. encode calls it after any xsi:type and before xsi:nil or the child
        /// content.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        } 

        /// <summary>
        /// Reads the children as a fixed sequence of nineteen groups and returns whether a child
        /// remains unread. Each group replaces its list, then takes consecutive children matching
        /// its particleInfo entry; the first mismatch passes to the next group without advancing
        /// the reader. Groups may be absent but never interleaved. Example: ABWICKLER, ABWICKLER,
        /// PROKURIST, KOMMANDITIST puts 2 items in aBWICKLER and 1 in pROKURIST. KOMMANDITIST
        /// (group 7, already passed) is still current after group 18, so with decodeAllContent it
        /// throws XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader,  XBContext xbContext, bool decodeAllContent)
        {
    
            // Only XmlException is caught and rewrapped below; other exceptions thrown here or by
            // the item decoders propagate as thrown.
            try 
            {
                bool contentLeft;
                // An empty element has no children, so the reader is not moved and contentLeft
                // stays false, which skips the whole group block below.
                if (elementEmpty)
                {
                    contentLeft = false;
                }
                else  
                {
                    // The result becomes contentLeft and tells whether a child element is now
                    // current for matching.
                    contentLeft = XMLStreamHelper.moveToContentElement (reader);
                }
            
                // Without a current child, no list is touched and false is returned.
                if (contentLeft)
                {
                string nextElementName = null;
                string nextElementURI = null;
                // The current child's name and namespace are cached once here and refreshed only
                // after the reader advances. A group that does not match leaves them in place for
                // the next group to test.
                nextElementName = reader.LocalName;
                nextElementURI = reader.NamespaceURI;
            
				int occurCount0 = 0;
				// Each group starts from a fresh empty list even when no matching child exists,
				// dropping any earlier contents. After decoding a non-empty element, every isSet
				// method therefore reports true, while an empty or nilled element keeps the old
				// lists.
				aBWICKLER = new System.Collections.Generic.List<FUN_AB_Typ>();
				if (contentLeft)
				{
					// Loops while children keep matching and exits on the first mismatch or when
					// no child is left, so each group takes only a consecutive run.
					while(true)
                             {
	
						// Compares both namespace and local name. A different child ends this
						// group and stays current for the next one.
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nextElementURI, nextElementName))
						{
							FUN_AB_Typ item = new FUN_AB_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							aBWICKLER.Add(item);
							occurCount0++;
						}
						else 
						{
							break;
						}
			
						// Advances only after a matched child was decoded. When no child remains,
						// contentLeft stays false for all later groups and for the return value.
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						// Caches the next child's name either for this loop's next test or, if it
						// fails there, for the following group.
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount1 = 0;
				// Group 1 starts on whichever child ended group 0, so when there are no ABWICKLER
				// children it tests the very first child.
				bESONDERERVERWALTER = new System.Collections.Generic.List<FUN_BW_Typ>();
				// False once an earlier group ran out of children; the list above is still reset,
				// but nothing is read.
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nextElementURI, nextElementName))
						{
							FUN_BW_Typ item = new FUN_BW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							bESONDERERVERWALTER.Add(item);
							occurCount1++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount2 = 0;
				// Group 2 reads EINSTWEILIGERVERWALTER children. Such a child that comes after a
				// child taken by group 3 or later is no longer matched and ends up as leftover
				// content.
				eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FUN_EW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], nextElementURI, nextElementName))
						{
							FUN_EW_Typ item = new FUN_EW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							eINSTWEILIGERVERWALTER.Add(item);
							occurCount2++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount3 = 0;
				// Group 3 collects GERICHTLICHERERWACHSENERVERTRETER children as FUN_EV_Typ items,
				// in document order.
				gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FUN_EV_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], nextElementURI, nextElementName))
						{
							FUN_EV_Typ item = new FUN_EV_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							gERICHTLICHERERWACHSENERVERTRETER.Add(item);
							occurCount3++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount4 = 0;
				// Group 4 (GESETZLICHERVERTRETER, FUN_GV_Typ); like every group it accepts any
				// number of children, including none.
				gESETZLICHERVERTRETER = new System.Collections.Generic.List<FUN_GV_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], nextElementURI, nextElementName))
						{
							FUN_GV_Typ item = new FUN_GV_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							gESETZLICHERVERTRETER.Add(item);
							occurCount4++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount5 = 0;
				// Group 5 (INSOLVENZVERWALTER). If the children ran out in an earlier group, only
				// this reset happens.
				iNSOLVENZVERWALTER = new System.Collections.Generic.List<FUN_IW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[5], nextElementURI, nextElementName))
						{
							FUN_IW_Typ item = new FUN_IW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							iNSOLVENZVERWALTER.Add(item);
							occurCount5++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount6 = 0;
				// Group 6 (KAMMERKOMMISSAER). Each matched child gets a new item instance, so
				// items are never shared between lists or between decodes.
				kAMMERKOMMISSAER = new System.Collections.Generic.List<FUN_KK_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[6], nextElementURI, nextElementName))
						{
							FUN_KK_Typ item = new FUN_KK_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							kAMMERKOMMISSAER.Add(item);
							occurCount6++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount7 = 0;
				// Group 7 (KOMMANDITIST). In the example on decodeContent, the trailing
				// KOMMANDITIST child arrives after this group has already been passed.
				kOMMANDITIST = new System.Collections.Generic.List<FUN_KO_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[7], nextElementURI, nextElementName))
						{
							FUN_KO_Typ item = new FUN_KO_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							kOMMANDITIST.Add(item);
							occurCount7++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount8 = 0;
				// Group 8 (MASSEVERWALTER) starts on the child at which group 7 stopped, without
				// advancing the reader first.
				mASSEVERWALTER = new System.Collections.Generic.List<FUN_MW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[8], nextElementURI, nextElementName))
						{
							FUN_MW_Typ item = new FUN_MW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							mASSEVERWALTER.Add(item);
							occurCount8++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount9 = 0;
				// Group 9 (PROKURIST) is the group that takes the PROKURIST child in the example
				// on decodeContent.
				pROKURIST = new System.Collections.Generic.List<FUN_PR_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[9], nextElementURI, nextElementName))
						{
							FUN_PR_Typ item = new FUN_PR_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							pROKURIST.Add(item);
							occurCount9++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount10 = 0;
				// Group 10 (PAECHTER) comes after PROKURIST, so the sequence is not alphabetical.
				// For PAECHTER followed by PROKURIST, group 9 misses, group 10 takes PAECHTER, and
				// the PROKURIST child is left over as unexpected.
				pAECHTER = new System.Collections.Generic.List<FUN_PA_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[10], nextElementURI, nextElementName))
						{
							FUN_PA_Typ item = new FUN_PA_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							pAECHTER.Add(item);
							occurCount10++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount11 = 0;
				// Group 11 (REGIERUNGSKOMMISSAER, FUN_RK_Typ). Nothing is read past a non-matching
				// child, so the reader stays on it for the next group.
				rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FUN_RK_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[11], nextElementURI, nextElementName))
						{
							FUN_RK_Typ item = new FUN_RK_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							rEGIERUNGSKOMMISSAER.Add(item);
							occurCount11++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount12 = 0;
				// Group 12 (SACHWALTER) decodes into FUN_SW_Typ items.
				sACHWALTER = new System.Collections.Generic.List<FUN_SW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[12], nextElementURI, nextElementName))
						{
							FUN_SW_Typ item = new FUN_SW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							sACHWALTER.Add(item);
							occurCount12++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount13 = 0;
				// Group 13 (SANIERUNGSVERWALTER) decodes into FUN_SR_Typ, a different item type
				// from group 12. Each group has its own item type, so the list type and the
				// created item must change together.
				sANIERUNGSVERWALTER = new System.Collections.Generic.List<FUN_SR_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[13], nextElementURI, nextElementName))
						{
							FUN_SR_Typ item = new FUN_SR_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							sANIERUNGSVERWALTER.Add(item);
							occurCount13++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount14 = 0;
				// Group 14 (TREUHAENDER), FUN_TR_Typ items.
				tREUHAENDER = new System.Collections.Generic.List<FUN_TR_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[14], nextElementURI, nextElementName))
						{
							FUN_TR_Typ item = new FUN_TR_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							tREUHAENDER.Add(item);
							occurCount14++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount15 = 0;
				// Group 15 (UNBESCHRAENKTHAFTENDERGESELLSCHAFTER) decodes into FUN_KP_Typ items.
				uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<FUN_KP_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[15], nextElementURI, nextElementName))
						{
							FUN_KP_Typ item = new FUN_KP_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(item);
							occurCount15++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount16 = 0;
				// Group 16 (VERTRETERDESRUHENDENNACHLASSES), FUN_VN_Typ items.
				vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<FUN_VN_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[16], nextElementURI, nextElementName))
						{
							FUN_VN_Typ item = new FUN_VN_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							vERTRETERDESRUHENDENNACHLASSES.Add(item);
							occurCount16++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount17 = 0;
				// Group 17 (VORLAEUFIGERVERWALTER), FUN_VW_Typ items.
				vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FUN_VW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[17], nextElementURI, nextElementName))
						{
							FUN_VW_Typ item = new FUN_VW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							vORLAEUFIGERVERWALTER.Add(item);
							occurCount17++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

				int occurCount18 = 0;
				// Group 18 (ZWANGSVERWALTER) is the last. Any child still current after this loop
				// matched no group at its position.
				zWANGSVERWALTER = new System.Collections.Generic.List<FUN_ZW_Typ>();
				if (contentLeft)
				{
					while(true)
                             {
	
						if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[18], nextElementURI, nextElementName))
						{
							FUN_ZW_Typ item = new FUN_ZW_Typ();
							xbContext.decodeSchemaLocationAttrs (reader);
							item.decode(reader, xbContext, false, false);
							zWANGSVERWALTER.Add(item);
							occurCount18++;
						}
						else 
						{
							break;
						}
			
						contentLeft = XMLStreamHelper.moveToContentElement (reader);
						if (!contentLeft) 
						{
							break;
						}
						nextElementName = reader.LocalName;
						nextElementURI = reader.NamespaceURI;
					}
				}
				// if min occurs was 0 nothing to do here
			

                    if (decodeAllContent & contentLeft)
                    {
                        // Reached only for a child that has an unknown name or is out of order; it
                        // is reported by namespace and local name. With decodeAllContent false,
                        // that child is left for the caller and true is returned instead.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName );
                    }
                }
            
                // True only when decodeAllContent was false and a child was left unread. decode
                // always passes true, so through decode this is false whenever it returns.
                return contentLeft;         
            } 
            catch (XmlException ex)
            {
                // The message is the full XmlException text including its stack trace, and the
                // original is kept as the inner exception.
                throw new XBException (ex.ToString(), ex);
            }

        } 

        /// <summary>
        /// Writes each non-null list in particleInfo order, wrapping each item in start and end
        /// tags named after its group. Null and empty lists both write nothing, and item counts are
        /// not checked. Writing groups in this order is what lets the output satisfy
        /// decodeContent's sequence.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
							// Element names here are literals and must stay equal to the
							// particleInfo entries, or the written document will not decode back
							// into the same lists.
							if (aBWICKLER != null ) {
				foreach (FUN_AB_Typ item in aBWICKLER) {
					encoder.encodeStartElement ("ABWICKLER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (bESONDERERVERWALTER != null ) {
				foreach (FUN_BW_Typ item in bESONDERERVERWALTER) {
					encoder.encodeStartElement ("BESONDERERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (eINSTWEILIGERVERWALTER != null ) {
				foreach (FUN_EW_Typ item in eINSTWEILIGERVERWALTER) {
					encoder.encodeStartElement ("EINSTWEILIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (gERICHTLICHERERWACHSENERVERTRETER != null ) {
				foreach (FUN_EV_Typ item in gERICHTLICHERERWACHSENERVERTRETER) {
					encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (gESETZLICHERVERTRETER != null ) {
				foreach (FUN_GV_Typ item in gESETZLICHERVERTRETER) {
					encoder.encodeStartElement ("GESETZLICHERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (iNSOLVENZVERWALTER != null ) {
				foreach (FUN_IW_Typ item in iNSOLVENZVERWALTER) {
					encoder.encodeStartElement ("INSOLVENZVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (kAMMERKOMMISSAER != null ) {
				foreach (FUN_KK_Typ item in kAMMERKOMMISSAER) {
					encoder.encodeStartElement ("KAMMERKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							// KOMMANDITIST is written eighth, after KAMMERKOMMISSAER, matching
							// group 7 of decodeContent.
							if (kOMMANDITIST != null ) {
				foreach (FUN_KO_Typ item in kOMMANDITIST) {
					encoder.encodeStartElement ("KOMMANDITIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (mASSEVERWALTER != null ) {
				foreach (FUN_MW_Typ item in mASSEVERWALTER) {
					encoder.encodeStartElement ("MASSEVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (pROKURIST != null ) {
				foreach (FUN_PR_Typ item in pROKURIST) {
					encoder.encodeStartElement ("PROKURIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							// PAECHTER follows PROKURIST here exactly as in particleInfo; swapping
							// them would produce output that decodeContent rejects.
							if (pAECHTER != null ) {
				foreach (FUN_PA_Typ item in pAECHTER) {
					encoder.encodeStartElement ("PAECHTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (rEGIERUNGSKOMMISSAER != null ) {
				foreach (FUN_RK_Typ item in rEGIERUNGSKOMMISSAER) {
					encoder.encodeStartElement ("REGIERUNGSKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (sACHWALTER != null ) {
				foreach (FUN_SW_Typ item in sACHWALTER) {
					encoder.encodeStartElement ("SACHWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (sANIERUNGSVERWALTER != null ) {
				foreach (FUN_SR_Typ item in sANIERUNGSVERWALTER) {
					encoder.encodeStartElement ("SANIERUNGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (tREUHAENDER != null ) {
				foreach (FUN_TR_Typ item in tREUHAENDER) {
					encoder.encodeStartElement ("TREUHAENDER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null ) {
				foreach (FUN_KP_Typ item in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
					encoder.encodeStartElement ("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (vERTRETERDESRUHENDENNACHLASSES != null ) {
				foreach (FUN_VN_Typ item in vERTRETERDESRUHENDENNACHLASSES) {
					encoder.encodeStartElement ("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							if (vORLAEUFIGERVERWALTER != null ) {
				foreach (FUN_VW_Typ item in vORLAEUFIGERVERWALTER) {
					encoder.encodeStartElement ("VORLAEUFIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
							// Last group written, matching group 18, the last one decodeContent
							// tries.
							if (zWANGSVERWALTER != null ) {
				foreach (FUN_ZW_Typ item in zWANGSVERWALTER) {
					encoder.encodeStartElement ("ZWANGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

	 /// <summary>
	 /// Reads one FUN_Typ element at the reader's position. isNilled comes from the caller because
	 /// xsi attributes are skipped below. elementEmpty must be set before decodeContent reads it.
	 /// </summary>
	 public virtual void decode (XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault) 
 	{
	

		// get local namespace declarations
		decodeNamespaces(reader);
		
        // decodeContent reads this flag to decide whether to look for children at all.
        if (XMLStreamHelper.checkEmptyElement(reader))
            elementEmpty = true;
        else
            elementEmpty = false;
        

		// look for attributes
		for (bool gotOne = reader.MoveToFirstAttribute (); gotOne; 
		gotOne = reader.MoveToNextAttribute() ) {
		// Captured before decodeAttr because they describe the attribute the reader is currently
		// on.
		string attrValue = reader.Value;
		string attrURI = reader.NamespaceURI;
		string attrLocalName = reader.LocalName;
		string attrPrefix = reader.Prefix;
		
			// Namespace declarations and xsi attributes such as xsi:type or xsi:nil are skipped;
			// the rest go to decodeAttr, which ignores them in this class.
			if (!attrURI.Equals("http://www.w3.org/2001/XMLSchema-instance") && !attrURI.Equals("http://www.w3.org/2000/xmlns/")) {
		decodeAttr(attrLocalName, attrURI, attrPrefix, attrValue, null, xbContext);
			}
		}

		// Null flags, since no attribute presence is tracked.
		validateAttrs(null);
		// For a nilled element the lists are left unchanged and decodeContent is not called.
		if (isNilled) 
		{
                XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

	   // Passing true turns any leftover child into an exception, so a decode that returns has
	   // consumed the whole child sequence.
	   decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// As encodeContent shows for child items, the caller writes the start and end tags around this
	/// call, and encode only fills the element in. The order is namespaces, xsi:type, attributes,
	/// then either xsi:nil or children.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{

		// encode in-scope namespaces
		encodeNamespaces(encoder);
	
	        // A null elemDeclType, or XSD_TYPE itself, writes no xsi:type.
	        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	            encoder.encodeXsiType(XSD_TYPE);
	        }

		// encode attributes
		encodeAttrs (encoder, xbContext);

		// With ignoreContent set, xsi:nil="true" is written and no children, even when the lists
		// hold items.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}


		// encode the content
			 encodeContent(encoder, xbContext);

 	}
    }

}
