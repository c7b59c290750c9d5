/*
 * Maps one XML element in the AuszugResponse namespace to an object holding an optional ZNR
 * attribute and eight repeating child element groups, each kept as a list. decode reads the
 * attributes through decodeAttr, skipping xsi and xmlns ones, and then decodeContent walks the
 * children in fixed schema order, filling each list while the element names match the particleInfo
 * entries. encode writes the attribute first and then the items of each non-null list in the same
 * order, wrapping each item in its own start and end element. Getters create lists lazily, and a
 * null list counts as absent; when child content is present, decoding replaces all eight lists,
 * empty or not.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4
{
    namespace auszugResponse_v2
    {
		public class ZWL_Typ : XBComplexType {
			/// <summary>
			/// Qualified schema type name of this class; encode compares it with the declared
			/// element type to decide whether an xsi:type attribute is needed.
			/// </summary>
			public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZWL_Typ");
			/// <summary>
			/// Stored ZNR attribute value; its presence is tracked by _set_zNR rather than by null,
			/// so assigning null through the setter still counts as set.
			/// </summary>
			protected String zNR;
			protected bool _set_zNR;
			/// <summary>
			/// Set by decode before content is read; when true, decodeContent does not look for
			/// child elements and returns false at once.
			/// </summary>
			protected bool elementEmpty;
			/// <summary>
			/// Each list below stays null until a getter or decodeContent creates it; isSet and
			/// encodeContent treat null as absent, while an empty list counts as set but writes no
			/// elements.
			/// </summary>
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ02_A_Typ> zW_DKZ02;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ03_A_Typ> zW_DKZ03;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ04_A_Typ> zW_DKZ04;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ05_A_Typ> zW_DKZ05;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ06_A_Typ> zW_DKZ06;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ09_A_Typ> zW_DKZ09;
			protected System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ17_A_Typ> zW_DKZ17;
			protected System.Collections.Generic.IList<auszugResponse_v2.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
			/// <summary>
			/// Index order here (0 = ZW_DKZ02 up to 7 = RECHTSTATSACHE) must match the particleInfo
			/// indexes used in decodeContent, and encodeContent writes in the same sequence.
			/// </summary>
			protected static System.Object[] particleInfo = new System.Object[] {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ02"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ03"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ04"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ05"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ06"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ09"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ17"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSTATSACHE")};
			/// <summary>
			/// Throws XBException instead of returning null when the attribute was never set or was
			/// cleared; call isSetZNR first when it may be absent.
			/// </summary>
			public System.String getZNR() {
				if (!_set_zNR) throw new XBException("field zNR not set");
				return zNR;
			}
			public bool isSetZNR() {
				return _set_zNR;
			}
			public void setZNR(System.String value) {
				zNR = value;
				_set_zNR = true;
			}
			/// <summary>
			/// Clears only the presence flag and keeps the old string, so getZNR then throws and
			/// encodeAttrs omits the attribute.
			/// </summary>
			public void setZNR() {
				_set_zNR = false;
			}
			/// <summary>
			/// Property form of getZNR and setZNR(value), with the same not-set exception on read.
			/// </summary>
			public System.String ZNR {
				get {
					if (!_set_zNR) throw new XBException("field zNR not set");
					return zNR;
				}
				set {
					zNR = value;
					_set_zNR = true;
				}
			}
			/// <summary>
			/// Creates an empty list on first call, so merely calling this makes isSetZW_DKZ02
			/// return true and later encodes treat the group as set; use isSetZW_DKZ02 to test
			/// presence without that side effect.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ02_A_Typ> getZW_DKZ02() {
				if (zW_DKZ02 == null) {
					zW_DKZ02 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ02_A_Typ>();
				}
				return zW_DKZ02;
			}
			public bool isSetZW_DKZ02() {
				return zW_DKZ02 != null;
			}
			/// <summary>
			/// Back to null, so encodeContent skips this group entirely.
			/// </summary>
			public void unsetZW_DKZ02() {
				zW_DKZ02 = null;
			}
			/// <summary>
			/// Has no setter: callers add items to the returned list, and only decodeContent
			/// assigns a new list.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ02_A_Typ> ZW_DKZ02 {
				get {
					if (zW_DKZ02 == null) {
						zW_DKZ02 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ02_A_Typ>();
					}
					return zW_DKZ02;
				}
			}
			/// <summary>
			/// Same lazy-create, isSet and unset pattern as ZW_DKZ02, for the second group in
			/// particleInfo order.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ03_A_Typ> getZW_DKZ03() {
				if (zW_DKZ03 == null) {
					zW_DKZ03 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ03_A_Typ>();
				}
				return zW_DKZ03;
			}
			public bool isSetZW_DKZ03() {
				return zW_DKZ03 != null;
			}
			public void unsetZW_DKZ03() {
				zW_DKZ03 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ03_A_Typ> ZW_DKZ03 {
				get {
					if (zW_DKZ03 == null) {
						zW_DKZ03 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ03_A_Typ>();
					}
					return zW_DKZ03;
				}
			}
			/// <summary>
			/// Third group (particleInfo index 2); same lazy-list behaviour.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ04_A_Typ> getZW_DKZ04() {
				if (zW_DKZ04 == null) {
					zW_DKZ04 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ04_A_Typ>();
				}
				return zW_DKZ04;
			}
			public bool isSetZW_DKZ04() {
				return zW_DKZ04 != null;
			}
			public void unsetZW_DKZ04() {
				zW_DKZ04 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ04_A_Typ> ZW_DKZ04 {
				get {
					if (zW_DKZ04 == null) {
						zW_DKZ04 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ04_A_Typ>();
					}
					return zW_DKZ04;
				}
			}
			/// <summary>
			/// Fourth group (index 3); same lazy-list behaviour.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ05_A_Typ> getZW_DKZ05() {
				if (zW_DKZ05 == null) {
					zW_DKZ05 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ05_A_Typ>();
				}
				return zW_DKZ05;
			}
			public bool isSetZW_DKZ05() {
				return zW_DKZ05 != null;
			}
			public void unsetZW_DKZ05() {
				zW_DKZ05 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ05_A_Typ> ZW_DKZ05 {
				get {
					if (zW_DKZ05 == null) {
						zW_DKZ05 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ05_A_Typ>();
					}
					return zW_DKZ05;
				}
			}
			/// <summary>
			/// Fifth group (index 4); same lazy-list behaviour.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ06_A_Typ> getZW_DKZ06() {
				if (zW_DKZ06 == null) {
					zW_DKZ06 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ06_A_Typ>();
				}
				return zW_DKZ06;
			}
			public bool isSetZW_DKZ06() {
				return zW_DKZ06 != null;
			}
			public void unsetZW_DKZ06() {
				zW_DKZ06 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ06_A_Typ> ZW_DKZ06 {
				get {
					if (zW_DKZ06 == null) {
						zW_DKZ06 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ06_A_Typ>();
					}
					return zW_DKZ06;
				}
			}
			/// <summary>
			/// Sixth group (index 5); same lazy-list behaviour.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ09_A_Typ> getZW_DKZ09() {
				if (zW_DKZ09 == null) {
					zW_DKZ09 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ09_A_Typ>();
				}
				return zW_DKZ09;
			}
			public bool isSetZW_DKZ09() {
				return zW_DKZ09 != null;
			}
			public void unsetZW_DKZ09() {
				zW_DKZ09 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ09_A_Typ> ZW_DKZ09 {
				get {
					if (zW_DKZ09 == null) {
						zW_DKZ09 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ09_A_Typ>();
					}
					return zW_DKZ09;
				}
			}
			/// <summary>
			/// Seventh group (index 6); same lazy-list behaviour.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ17_A_Typ> getZW_DKZ17() {
				if (zW_DKZ17 == null) {
					zW_DKZ17 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ17_A_Typ>();
				}
				return zW_DKZ17;
			}
			public bool isSetZW_DKZ17() {
				return zW_DKZ17 != null;
			}
			public void unsetZW_DKZ17() {
				zW_DKZ17 = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.ZW_DKZ17_A_Typ> ZW_DKZ17 {
				get {
					if (zW_DKZ17 == null) {
						zW_DKZ17 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ17_A_Typ>();
					}
					return zW_DKZ17;
				}
			}
			/// <summary>
			/// Last group (index 7), so it is decoded and encoded after all ZW_DKZ lists.
			/// </summary>
			public System.Collections.Generic.IList<auszugResponse_v2.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v2.RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
			public bool isSetRECHTSTATSACHE() {
				return rECHTSTATSACHE != null;
			}
			public void unsetRECHTSTATSACHE() {
				rECHTSTATSACHE = null;
			}
			public System.Collections.Generic.IList<auszugResponse_v2.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
				get {
					if (rECHTSTATSACHE == null) {
						rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v2.RECHTSTATSACHE_Typ>();
					}
					return rECHTSTATSACHE;
				}
			}
			/// <summary>
			/// Empty hook; decode calls it with null after all attributes have been read.
			/// </summary>
			protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
			}
			/// <summary>
			/// Returns true only for an attribute named ZNR in the AuszugResponse namespace; an
			/// unprefixed ZNR attribute has an empty namespace under XML rules, so it does not
			/// match, and decode ignores the false result.
			/// </summary>
			protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
				if (name.CompareTo("ZNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
					zNR = text;
					_set_zNR = true;
					return true;
				}
				return false;
			}
			/// <summary>
			/// Writes ZNR only when the flag is set, using the namespace URI and prefix held by
			/// _auszugResponse_v2.
			/// </summary>
			protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
				if (_set_zNR) {
					String zNR_ = zNR;
					encoder.encodeAttr("ZNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, zNR_);
				}
			}
			/// <summary>
			/// Returns true when the reader is still on a start element after all eight groups.
			/// Each group's loop takes consecutive matching siblings and then falls through to the
			/// next group, so children must arrive in schema order. Example: ZW_DKZ02, ZW_DKZ02,
			/// ZW_DKZ05 fills two items into ZW_DKZ02, none into ZW_DKZ03 or ZW_DKZ04, then one
			/// into ZW_DKZ05. A ZW_DKZ03 after a ZW_DKZ04 would match no later group and would be
			/// left over.
			/// </summary>
			protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
				try {
					// An element marked empty has no children to scan; otherwise the reader moves
					// to the first child start element, if any.
					bool result = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
					if (result) {
						System.String fieldLocalName = null;
						System.String fieldNsUri = null;

						fieldLocalName = reader.LocalName;
						fieldNsUri = reader.NamespaceURI;

						// decode zW_DKZ02[]
						int zW_DKZ02_ = 0;
						// The list is replaced before the match test, so a group with no matching
						// elements ends up empty but non-null.
						zW_DKZ02 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ02_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ02_A_Typ zW_DKZ02Item = new auszugResponse_v2.ZW_DKZ02_A_Typ();
								// Schema-location attributes are consumed from each child before
								// the item decodes itself.
								xbContext.decodeSchemaLocationAttrs(reader);
								// Each child is decoded as not nilled and without a default value.
								zW_DKZ02Item.decode(reader, xbContext, false, false);
								zW_DKZ02.Add(zW_DKZ02Item);
								zW_DKZ02_++;
								// Moves to the next sibling start element; false stops this loop,
								// and every later if (result) block skips its loop, leaving those
								// lists empty.
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ03[]
						int zW_DKZ03_ = 0;
						zW_DKZ03 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ03_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ03_A_Typ zW_DKZ03Item = new auszugResponse_v2.ZW_DKZ03_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ03Item.decode(reader, xbContext, false, false);
								zW_DKZ03.Add(zW_DKZ03Item);
								zW_DKZ03_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ04[]
						int zW_DKZ04_ = 0;
						zW_DKZ04 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ04_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ04_A_Typ zW_DKZ04Item = new auszugResponse_v2.ZW_DKZ04_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ04Item.decode(reader, xbContext, false, false);
								zW_DKZ04.Add(zW_DKZ04Item);
								zW_DKZ04_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ05[]
						int zW_DKZ05_ = 0;
						zW_DKZ05 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ05_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ05_A_Typ zW_DKZ05Item = new auszugResponse_v2.ZW_DKZ05_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ05Item.decode(reader, xbContext, false, false);
								zW_DKZ05.Add(zW_DKZ05Item);
								zW_DKZ05_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ06[]
						int zW_DKZ06_ = 0;
						zW_DKZ06 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ06_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ06_A_Typ zW_DKZ06Item = new auszugResponse_v2.ZW_DKZ06_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ06Item.decode(reader, xbContext, false, false);
								zW_DKZ06.Add(zW_DKZ06Item);
								zW_DKZ06_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ09[]
						int zW_DKZ09_ = 0;
						zW_DKZ09 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ09_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ09_A_Typ zW_DKZ09Item = new auszugResponse_v2.ZW_DKZ09_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ09Item.decode(reader, xbContext, false, false);
								zW_DKZ09.Add(zW_DKZ09Item);
								zW_DKZ09_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode zW_DKZ17[]
						int zW_DKZ17_ = 0;
						zW_DKZ17 = new System.Collections.Generic.List<auszugResponse_v2.ZW_DKZ17_A_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.ZW_DKZ17_A_Typ zW_DKZ17Item = new auszugResponse_v2.ZW_DKZ17_A_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								zW_DKZ17Item.decode(reader, xbContext, false, false);
								zW_DKZ17.Add(zW_DKZ17Item);
								zW_DKZ17_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// decode rECHTSTATSACHE[]
						int rECHTSTATSACHE_ = 0;
						rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v2.RECHTSTATSACHE_Typ>();
						if (result) {
							while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], fieldNsUri, fieldLocalName)) {
								auszugResponse_v2.RECHTSTATSACHE_Typ rECHTSTATSACHEItem = new auszugResponse_v2.RECHTSTATSACHE_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								rECHTSTATSACHEItem.decode(reader, xbContext, false, false);
								rECHTSTATSACHE.Add(rECHTSTATSACHEItem);
								rECHTSTATSACHE_++;
								result = XMLStreamHelper.moveToContentElement(reader);
								if (!result) break;
								fieldLocalName = reader.LocalName;
								fieldNsUri = reader.NamespaceURI;
							}
						}

						// With decodeAllContent set (as decode passes it), any element still
						// current here matched no group in order and is rejected.
						if (decodeAllContent && result) {   
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}
					return result;
				}
				catch(XmlException e) {
					// XmlException from the reader is rethrown as XBException, keeping the
					// original as the inner exception.
					throw new XBException(e.ToString(), e);
				}
			}
			/// <summary>
			/// Writes groups in particleInfo order so the output decodes back in the same order;
			/// null lists are skipped, and each item gets its own named wrapper element.
			/// </summary>
			protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
				if (zW_DKZ02 != null) {
					foreach (var _item in zW_DKZ02) {
						encoder.encodeStartElement("ZW_DKZ02", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						// Items receive null as declared type and false for ignoreContent, so each
						// item writes its full content.
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ03 != null) {
					foreach (var _item in zW_DKZ03) {
						encoder.encodeStartElement("ZW_DKZ03", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ04 != null) {
					foreach (var _item in zW_DKZ04) {
						encoder.encodeStartElement("ZW_DKZ04", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ05 != null) {
					foreach (var _item in zW_DKZ05) {
						encoder.encodeStartElement("ZW_DKZ05", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ06 != null) {
					foreach (var _item in zW_DKZ06) {
						encoder.encodeStartElement("ZW_DKZ06", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ09 != null) {
					foreach (var _item in zW_DKZ09) {
						encoder.encodeStartElement("ZW_DKZ09", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (zW_DKZ17 != null) {
					foreach (var _item in zW_DKZ17) {
						encoder.encodeStartElement("ZW_DKZ17", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
				if (rECHTSTATSACHE != null) {
					foreach (var _item in rECHTSTATSACHE) {
						encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
						_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
			}
			/// <summary>
			/// Order matters: namespaces first, then the empty-element check, then attributes, and
			/// children last.
			/// </summary>
			public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {  
				decodeNamespaces(reader);
				// decodeContent reads this flag later to decide whether to look for children at
				// all.
				elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

				// decode attributes
				bool attrIsPresent = reader.MoveToFirstAttribute();
				while (attrIsPresent) {
					String text = reader.Value;
					String ns = reader.NamespaceURI;
					String attrLocalName = reader.LocalName;
					String prefix = reader.Prefix;
					// xsi and xmlns attributes are skipped; all others go to decodeAttr with no
					// presence-flag array.
					if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
						ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
						decodeAttr(attrLocalName, ns, prefix, text, null, xbContext);
					attrIsPresent = reader.MoveToNextAttribute();
				}

				validateAttrs(null);
				// A nilled element must have no content; the method returns without calling
				// decodeContent, so the existing lists are left as they were.
				if (isNilled) {
					XMLStreamHelper.assertEmptyElement(reader);
					return;
				}
				decodeContent(reader, xbContext, true);
			}  
			/// <summary>
			/// Writes namespaces, the xsi:type attribute only when needed, then the ZNR attribute,
			/// then either xsi:nil or the child content.
			/// </summary>
			public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {  
				encodeNamespaces(encoder);
				// xsi:type is added only when a declared type is given and differs from XSD_TYPE;
				// a null declared type never produces it.
				if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))  
					encoder.encodeXsiType(XSD_TYPE);
				encodeAttrs(encoder, xbContext);
				// With ignoreContent the element is written as xsi:nil="true" and the lists are
				// not encoded, though the ZNR attribute has already been written.
				if (ignoreContent) {
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					return;
				}
				encodeContent(encoder, xbContext);
			}  
		}
    }
}
