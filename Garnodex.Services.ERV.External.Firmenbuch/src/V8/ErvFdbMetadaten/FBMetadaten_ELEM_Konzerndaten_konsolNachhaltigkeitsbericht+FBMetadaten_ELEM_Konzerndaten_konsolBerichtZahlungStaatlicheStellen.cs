/*
 * Maps one XML complex type to a C# object and back, once for each of two element types whose
 * content is the same three-element sequence: a required one-character flag, an optional
 * one-character Befreiung, and an optional Begruendung text of 1 to 410 characters. decode reads
 * the start tag's namespaces and attributes, then hands the reader to decodeContent, which walks
 * the children in that fixed order and fills the fields. encode writes namespaces, an optional
 * xsi:type and either xsi:nil or the children through encodeContent. The two optional values carry
 * their own presence flags, which decoding sets and encoding reads to decide what to write.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
/// <summary>
/// Holds the decoded children of the first type; an instance can be filled by decode or through the
/// setters, then written by encode.
/// </summary>
public class FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht:com.objsys.xbinder.runtime.XBComplexType{
/// <summary>
/// Qualified schema type name, compared in encode against the declared element type to decide
/// whether an xsi:type attribute is needed.
/// </summary>
public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE=new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht");
/// <summary>
/// Expected child names in sequence order, indexed 0 to 2 by decodeContent; reordering the array
/// changes which name each step accepts.
/// </summary>
protected static Object[] particleInfo=new Object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","konsolNachhaltigkeitsberichtAnwendbar"),new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Befreiung"),new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Begruendung")};
/// <summary>
/// Set by decode before any attribute is read; when true, decodeContent does not move the reader
/// and treats the element as having no children.
/// </summary>
protected bool elementEmpty;
/// <summary>
/// Required value, so it has no presence flag and its getter never throws; it stays null until
/// decoded or set.
/// </summary>
protected string konsolNachhaltigkeitsberichtAnwendbar;
private static com.objsys.xbinder.runtime.XBPatternValidator konsolNachhaltigkeitsberichtAnwendbar_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
protected string befreiung;
private static com.objsys.xbinder.runtime.XBPatternValidator befreiung_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
/// <summary>
/// Presence flag for befreiung; getters and encodeContent consult it instead of testing the string
/// for null.
/// </summary>
protected bool _set_befreiung;
protected string begruendung;
private static com.objsys.xbinder.runtime.XBPatternValidator begruendung_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
protected bool _set_begruendung;
/// <summary>
/// Registers each pattern once per type, so all instances share the three validators.
/// </summary>
static FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht(){
konsolNachhaltigkeitsberichtAnwendbar_patval.addPattern("[JN]");
befreiung_patval.addPattern("[JN]");
// The pattern is one character class repeated zero or more times, so an empty string passes it;
// the length check in decodeContent and encodeContent is what refuses empty text.
begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");}
public string getKonsolNachhaltigkeitsberichtAnwendbar(){return konsolNachhaltigkeitsberichtAnwendbar;}
public void setKonsolNachhaltigkeitsberichtAnwendbar(string value){konsolNachhaltigkeitsberichtAnwendbar=value;}
/// <summary>
/// Property form of the same field, with no checks on get or set.
/// </summary>
public string KonsolNachhaltigkeitsberichtAnwendbar{get{return konsolNachhaltigkeitsberichtAnwendbar;}set{konsolNachhaltigkeitsberichtAnwendbar=value;}}
public string getBefreiung(){
// Reading an unset optional value throws XBException rather than returning null, so callers should
// test isSetBefreiung first.
if(!_set_befreiung){throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");}
return befreiung;}
public bool isSetBefreiung(){return _set_befreiung;}
public void setBefreiung(string value){befreiung=value;_set_befreiung=true;}
/// <summary>
/// Clears only the flag; the old string stays in the field but is neither returned by the getter
/// nor written by encodeContent.
/// </summary>
public void setBefreiung(){_set_befreiung=false;}
public string Befreiung{get{if(!_set_befreiung){throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");}
return befreiung;}set{befreiung=value;_set_befreiung=true;}}
public string getBegruendung(){
if(!_set_begruendung){throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");}
return begruendung;}
public bool isSetBegruendung(){return _set_begruendung;}
public void setBegruendung(string value){begruendung=value;_set_begruendung=true;}
public void setBegruendung(){_set_begruendung=false;}
public string Begruendung{get{if(!_set_begruendung){throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");}
return begruendung;}set{begruendung=value;_set_begruendung=true;}}
/// <summary>
/// No attributes are declared for this type, so there is nothing to check; decode passes null
/// because no presence array is kept.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags){
}
/// <summary>
/// Returns false for every attribute, which means each attribute decode forwards here is ignored
/// without error.
/// </summary>
protected virtual bool decodeAttr(string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,com.objsys.xbinder.runtime.XBContext xbContext){
return false;}
protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext){
}
/// <summary>
/// Returns true when the reader is left on a further element that was not consumed, which lets a
/// caller passing decodeAllContent false carry on reading.
/// </summary>
protected virtual bool decodeContent(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool decodeAllContent){
// Any XmlException from the reader is rewrapped as XBException, so callers handle one exception
// type for both malformed XML and schema violations.
try{
bool movedToContent;
// An empty element has no children to move to, and attempting the move could leave the reader past
// the element's end.
if(elementEmpty){movedToContent=false;
}else{movedToContent=(com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader));
}
// With no child element at all the required first element is missing, which ends in
// XBOccurrencesException(0).
if(movedToContent){
String localName=null;
String namespaceUri=null;
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
// The first child must be the required flag element; any other name fails at once as an unexpected
// element.
if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])),namespaceUri,localName))){
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
konsolNachhaltigkeitsberichtAnwendbar_patval.validate(localContent);
konsolNachhaltigkeitsberichtAnwendbar=localContent;
// On decode the pattern runs before the length check; for text "JN" the length check throws
// XBLengthVioException(2) even if the pattern accepted it.
if(konsolNachhaltigkeitsberichtAnwendbar.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(konsolNachhaltigkeitsberichtAnwendbar.Length);
// Moves to the next element, if any, and caches its name for the optional-element tests below.
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
if(movedToContent){
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
}
}else{if(movedToContent){
throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri,localName);
}
throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"konsolNachhaltigkeitsberichtAnwendbar");
}
// Befreiung is optional: when the current element has another name, this step is skipped and that
// element is tested against Begruendung.
if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])),namespaceUri,localName))){
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
befreiung_patval.validate(localContent);
befreiung=localContent;
if(befreiung.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(befreiung.Length);
_set_befreiung=true;
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
if(movedToContent){
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
}
}if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])),namespaceUri,localName))){
// Children are matched in schema order only; with Begruendung before Befreiung, Begruendung is
// decoded, Befreiung is left current, and the check below rejects it.
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
begruendung_patval.validate(localContent);
begruendung=localContent;
// Begruendung must be 1 to 410 characters; an empty element gives length 0 and throws here.
if((begruendung.Length<1)||(begruendung.Length>410)) throw new com.objsys.xbinder.runtime.XBLengthVioException(begruendung.Length);
_set_begruendung=true;
// The cached name is not refreshed after the last expected child, so the final check reads the
// name straight from the reader.
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
}
// Any element left after the three expected ones is an error when the whole content must be
// consumed.
if(((decodeAllContent))&&(movedToContent)) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
}else{throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);}
return movedToContent;}
catch(XmlException ex){throw new com.objsys.xbinder.runtime.XBException(ex.ToString(),ex);}
}
/// <summary>
/// Writes the children in the same order decodeContent expects, checking length then pattern before
/// each value is written.
/// </summary>
protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext){
encoder.encodeStartElement("konsolNachhaltigkeitsberichtAnwendbar",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
// The required value must be set before encoding, since its Length is read without a null test.
if(konsolNachhaltigkeitsberichtAnwendbar.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(konsolNachhaltigkeitsberichtAnwendbar.Length);
string localString=konsolNachhaltigkeitsberichtAnwendbar;
konsolNachhaltigkeitsberichtAnwendbar_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
// Optional children are written only when their flag is set, whatever the field holds.
if(_set_befreiung){
encoder.encodeStartElement("Befreiung",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
if(befreiung.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(befreiung.Length);
localString=befreiung;
befreiung_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
}if(_set_begruendung){
encoder.encodeStartElement("Begruendung",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
// Same 1 to 410 bound as on decode, so an object that encodes without error also passes these
// length checks when decoded.
if((begruendung.Length<1)||(begruendung.Length>410)) throw new com.objsys.xbinder.runtime.XBLengthVioException(begruendung.Length);
localString=begruendung;
begruendung_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
}}
/// <summary>
/// hasDefault is not read here.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool isNilled,bool hasDefault){
base.decodeNamespaces(reader);
// Taken before moving to the attributes, because once the reader sits on an attribute it no longer
// reports the element as empty.
elementEmpty=com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
// get the start elements attributes
for(bool moreAttrs=reader.MoveToFirstAttribute();moreAttrs;moreAttrs=reader.MoveToNextAttribute()){
string localAttrVal=reader.Value;
string localAttrNS=reader.NamespaceURI;
string localAttrName=reader.LocalName;
string localAttrPrefix=reader.Prefix;
// xsi attributes such as type and nil and namespace declarations are skipped; they are handled by
// the isNilled argument and decodeNamespaces instead.
if(localAttrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0&&localAttrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
decodeAttr(localAttrName,localAttrNS,localAttrPrefix,localAttrVal,null,xbContext);
}
validateAttrs(null);
// A nilled element must have no content, and no field is changed, so values from an earlier decode
// or setter stay in place.
if(isNilled){
com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
}
else{
// Passing true makes any trailing unexpected child an error.
decodeContent(reader,xbContext,true);
}
}
/// <summary>
/// ignoreContent writes the element as nil instead of writing children.
/// </summary>
public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
base.encodeNamespaces(encoder);
// xsi:type is written only when a declared type is given and differs from this one; null or an
// equal type writes nothing.
if(elemDeclType!=null && (!XSD_TYPE.equals(elemDeclType))){ 
encoder.encodeXsiType(XSD_TYPE);
}
// Attributes, including xsi:nil, are emitted before encodeContent so they come before any child
// element.
encodeAttrs(encoder,xbContext);
if(ignoreContent){
encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
}
else{
encodeContent(encoder,xbContext);
}
}
}
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
/// <summary>
/// Same shape as the type above with a different required flag element; the two optional children,
/// bounds and patterns are identical.
/// </summary>
public class FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen:com.objsys.xbinder.runtime.XBComplexType{
public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE=new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen");
/// <summary>
/// Index 0 names this type's required flag element, while indexes 1 and 2 use the same names as the
/// other type.
/// </summary>
protected static Object[] particleInfo=new Object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","konsolBerichtZahlungStaatlicheStellenAnwendbar"),new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Befreiung"),new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Begruendung")};
protected bool elementEmpty;
protected string konsolBerichtZahlungStaatlicheStellenAnwendbar;
private static com.objsys.xbinder.runtime.XBPatternValidator konsolBerichtZahlungStaatlicheStellenAnwendbar_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
protected string befreiung;
private static com.objsys.xbinder.runtime.XBPatternValidator befreiung_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
protected bool _set_befreiung;
protected string begruendung;
private static com.objsys.xbinder.runtime.XBPatternValidator begruendung_patval=new com.objsys.xbinder.runtime.XBPatternValidator();
/// <summary>
/// Same presence-flag rule as the other type: getters throw when the flag is false.
/// </summary>
protected bool _set_begruendung;
/// <summary>
/// Same three patterns as the other type, registered once for this type's own validators.
/// </summary>
static FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen(){
konsolBerichtZahlungStaatlicheStellenAnwendbar_patval.addPattern("[JN]");
befreiung_patval.addPattern("[JN]");
begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");}
public string getKonsolBerichtZahlungStaatlicheStellenAnwendbar(){return konsolBerichtZahlungStaatlicheStellenAnwendbar;}
public void setKonsolBerichtZahlungStaatlicheStellenAnwendbar(string value){konsolBerichtZahlungStaatlicheStellenAnwendbar=value;}
public string KonsolBerichtZahlungStaatlicheStellenAnwendbar{get{return konsolBerichtZahlungStaatlicheStellenAnwendbar;}set{konsolBerichtZahlungStaatlicheStellenAnwendbar=value;}}
public string getBefreiung(){
if(!_set_befreiung){throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");}
return befreiung;}
public bool isSetBefreiung(){return _set_befreiung;}
public void setBefreiung(string value){befreiung=value;_set_befreiung=true;}
/// <summary>
/// Clears presence without erasing the stored string.
/// </summary>
public void setBefreiung(){_set_befreiung=false;}
public string Befreiung{get{if(!_set_befreiung){throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");}
return befreiung;}set{befreiung=value;_set_befreiung=true;}}
public string getBegruendung(){
if(!_set_begruendung){throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");}
return begruendung;}
public bool isSetBegruendung(){return _set_begruendung;}
public void setBegruendung(string value){begruendung=value;_set_begruendung=true;}
public void setBegruendung(){_set_begruendung=false;}
public string Begruendung{get{if(!_set_begruendung){throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");}
return begruendung;}set{begruendung=value;_set_begruendung=true;}}
/// <summary>
/// Empty and null-tolerant because no attributes exist for this type.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags){
}
protected virtual bool decodeAttr(string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,com.objsys.xbinder.runtime.XBContext xbContext){
return false;}
protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext){
}
/// <summary>
/// Same sequence walk as the other type's decodeContent: required flag first, then optional
/// Befreiung, then optional Begruendung.
/// </summary>
protected virtual bool decodeContent(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool decodeAllContent){
try{
bool movedToContent;
if(elementEmpty){movedToContent=false;
}else{movedToContent=(com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader));
}
if(movedToContent){
String localName=null;
String namespaceUri=null;
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
// A different first child name here throws XBUnexpectedElementException with that name.
if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])),namespaceUri,localName))){
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
konsolBerichtZahlungStaatlicheStellenAnwendbar_patval.validate(localContent);
konsolBerichtZahlungStaatlicheStellenAnwendbar=localContent;
// Flag value is limited to one character; a longer value throws XBLengthVioException carrying the
// actual length.
if(konsolBerichtZahlungStaatlicheStellenAnwendbar.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(konsolBerichtZahlungStaatlicheStellenAnwendbar.Length);
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
if(movedToContent){
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
}
}else{if(movedToContent){
throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri,localName);
}
throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"konsolBerichtZahlungStaatlicheStellenAnwendbar");
}
// Befreiung is accepted only right after the required flag element.
if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])),namespaceUri,localName))){
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
befreiung_patval.validate(localContent);
befreiung=localContent;
if(befreiung.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(befreiung.Length);
_set_befreiung=true;
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
if(movedToContent){
localName=reader.LocalName;
namespaceUri=reader.NamespaceURI;
}
}if((movedToContent)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])),namespaceUri,localName))){
xbContext.decodeSchemaLocationAttrs(reader);
string localContent=reader.ReadString();
begruendung_patval.validate(localContent);
begruendung=localContent;
// Text of 411 characters throws XBLengthVioException(411); 410 is accepted.
if((begruendung.Length<1)||(begruendung.Length>410)) throw new com.objsys.xbinder.runtime.XBLengthVioException(begruendung.Length);
_set_begruendung=true;
movedToContent=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
}
// Rejects any element still current after the optional children.
if(((decodeAllContent))&&(movedToContent)) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
}else{throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);}
return movedToContent;}
catch(XmlException ex){throw new com.objsys.xbinder.runtime.XBException(ex.ToString(),ex);}
}
/// <summary>
/// The required flag element is always written, so it must hold a value before encode is called
/// without ignoreContent.
/// </summary>
protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext){
encoder.encodeStartElement("konsolBerichtZahlungStaatlicheStellenAnwendbar",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
if(konsolBerichtZahlungStaatlicheStellenAnwendbar.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(konsolBerichtZahlungStaatlicheStellenAnwendbar.Length);
string localString=konsolBerichtZahlungStaatlicheStellenAnwendbar;
konsolBerichtZahlungStaatlicheStellenAnwendbar_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
// Optional elements follow only when their presence flags are true.
if(_set_befreiung){
encoder.encodeStartElement("Befreiung",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
if(befreiung.Length>1) throw new com.objsys.xbinder.runtime.XBLengthVioException(befreiung.Length);
localString=befreiung;
befreiung_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
}if(_set_begruendung){
encoder.encodeStartElement("Begruendung",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);
if((begruendung.Length<1)||(begruendung.Length>410)) throw new com.objsys.xbinder.runtime.XBLengthVioException(begruendung.Length);
localString=begruendung;
begruendung_patval.validate(localString);
encoder.encodeChars(localString);
encoder.encodeEndElement();
}}
/// <summary>
/// Same decoding order as the other type: namespaces, emptiness check, attributes, then nil
/// handling or content.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool isNilled,bool hasDefault){
base.decodeNamespaces(reader);
// Must precede the attribute loop for the same reason as in the other type.
elementEmpty=com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
// get the start elements attributes
for(bool moreAttrs=reader.MoveToFirstAttribute();moreAttrs;moreAttrs=reader.MoveToNextAttribute()){
string localAttrVal=reader.Value;
string localAttrNS=reader.NamespaceURI;
string localAttrName=reader.LocalName;
string localAttrPrefix=reader.Prefix;
if(localAttrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0&&localAttrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
decodeAttr(localAttrName,localAttrNS,localAttrPrefix,localAttrVal,null,xbContext);
}
validateAttrs(null);
// A nilled element with children fails in assertEmptyElement.
if(isNilled){
com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
}
else{
decodeContent(reader,xbContext,true);
}
}
/// <summary>
/// Same rules as the other type's encode, using this type's XSD_TYPE for the xsi:type comparison.
/// </summary>
public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
base.encodeNamespaces(encoder);
if(elemDeclType!=null && (!XSD_TYPE.equals(elemDeclType))){ 
encoder.encodeXsiType(XSD_TYPE);
}
encodeAttrs(encoder,xbContext);
// Writing xsi:nil skips encodeContent, so the required value may be null in this case.
if(ignoreContent){
encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
}
else{
encodeContent(encoder,xbContext);
}
}
}
}
