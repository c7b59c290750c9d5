/*
 * Checks the WiEReG excerpt port's message types against the XML the service exchanges, with no
 * WCF channel involved. Body rebuilds the serializer for a bare message contract's single body
 * member, and Write runs a part through it and parses the text. The first test reads the element
 * names, order and values of a request. The second deserializes a hand-written reply, then stores
 * it with a plain XmlSerializer of the response type and reads it again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garnodex.Services.External.WiEReG.WiEReGManagment;
using Xunit;

namespace Garnodex.Tests.WiEReG
{
    public class AuszugPortTests
    {
        /// <summary>
        /// Namespace of the request and response roots and of their direct children; the excerpt
        /// inside Reply also uses the wr1 and pd namespaces.
        /// </summary>
        static readonly XNamespace Wr = "http://brz.gv.at/namespace/wiereg";

        // The serializer WCF builds for a bare message contract: the body part's element name and namespace as the
        // contract declares them, over the XmlSerializer mapping of the part's type. (Mono's own WCF drops the
        // part's namespace, so the channel is not used here.)
        static XmlSerializer Body(Type messageContract)
        {
            // Single throws when the contract has no field marked MessageBodyMemberAttribute, or
            // more than one, so a contract that gains a second body member fails both tests.
            FieldInfo part = messageContract.GetFields().Single(f => f.IsDefined(typeof(MessageBodyMemberAttribute)));
            var a = part.GetCustomAttribute<MessageBodyMemberAttribute>();
            // Without a Name on the attribute, the field name becomes the root element; the
            // namespace comes from the attribute as it stands.
            return new XmlSerializer(part.FieldType, new XmlRootAttribute(a.Name ?? part.Name) { Namespace = a.Namespace });
        }

        /// <summary>
        /// Serializes the part under the contract's root name and namespace, and returns it as an
        /// element so that assertions compare XNames (namespace plus local name) rather than text.
        /// </summary>
        static XElement Write(Type messageContract, object part)
        {
            var w = new StringWriter();
            Body(messageContract).Serialize(w, part);
            return XElement.Parse(w.ToString());
        }

        [Fact]
        public void GetAuszugRequest_CarriesTheAskerAndTheEntity_UnderTheContractsNames()
        {
            // as AuszugRequester builds it: the birth date identifies the asker when it is set, else the user id
            var request = new GetAuszugRequest
            {
                Abfrager = new WMSAuszugAbfragerType { Familienname = "Huber", Vorname = "Anna", Item = new DateTime(1980, 1, 2) },
                Stammzahl = "123456a", Erweitert = true, Historisch = false
            };
            // GetAuszugRequest1 is the contract whose body member holds the GetAuszugRequest built
            // above.
            XElement x = Write(typeof(GetAuszugRequest1), request);

            Assert.Equal(Wr + "GetAuszugRequest", x.Name);
            // Pins the order of the children; moving a member in the generated type changes this
            // sequence.
            Assert.Equal(new[] { "Abfrager", "Stammzahl", "Erweitert", "Historisch" }, x.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("Huber", (string)x.Element(Wr + "Abfrager").Element(Wr + "Familienname"));
            // A DateTime in Item is written as the Geburtsdatum element, as a date with no time
            // part.
            Assert.Equal("1980-01-02", (string)x.Element(Wr + "Abfrager").Element(Wr + "Geburtsdatum"));
            Assert.Equal("true", (string)x.Element(Wr + "Erweitert"));

            // Putting a string into the same Item switches the element to BenutzerId; the second
            // write also checks that Geburtsdatum is then gone rather than written beside it.
            request.Abfrager.Item = "U-77";
            x = Write(typeof(GetAuszugRequest1), request);
            Assert.Equal("U-77", (string)x.Element(Wr + "Abfrager").Element(Wr + "BenutzerId"));
            Assert.Null(x.Element(Wr + "Abfrager").Element(Wr + "Geburtsdatum"));
        }

        /// <summary>
        /// A reply with one of each person kind the test reads: members in the default namespace,
        /// excerpt parts in wr1, names and birth dates in pd. It also has a Vertreter element that
        /// is checked only in the stored text.
        /// </summary>
        const string Reply =
            @"<GetAuszugResponse xmlns='http://brz.gv.at/namespace/wiereg' xmlns:wr1='http://statistik.at/namespace/wiereg/1#'
                 xmlns:pd='http://statistik.at/namespace/wiereg/persondata/1#'>
                <ReturnCode>0</ReturnCode>
                <ErrorMessages><ErrorMessage>Hinweis</ErrorMessage></ErrorMessages>
                <Pdf>JVBERi0=</Pdf>
                <AusweisdatenListe><Ausweisdaten><Familienname>Huber</Familienname><Vorname>Karl</Vorname><AusweisArt>P</AusweisArt>
                  <AusweisNummer>P123</AusweisNummer><AusweisMimeType>application/pdf</AusweisMimeType><Ausweis>AQID</Ausweis></Ausweisdaten></AusweisdatenListe>
                <AktuellerErweiterterAuszug>
                  <wr1:AngabenZumRechtstraeger><wr1:VollerName>Huber GmbH</wr1:VollerName><wr1:RechtsformCode>1</wr1:RechtsformCode></wr1:AngabenZumRechtstraeger>
                  <wr1:WirtschaftlicheEigentuemer><wr1:DirekteEigentuemer><wr1:DirekterEigentuemer personennummer='1'>
                    <wr1:Interesse><wr1:ArtInteresse>1</wr1:ArtInteresse><wr1:Anteil>100</wr1:Anteil></wr1:Interesse></wr1:DirekterEigentuemer></wr1:DirekteEigentuemer>
                  </wr1:WirtschaftlicheEigentuemer>
                  <wr1:VertretungsbefugtePersonen><wr1:Vertreter personennummer='1'/></wr1:VertretungsbefugtePersonen>
                  <wr1:Personen>
                    <wr1:NatuerlichePerson personennummer='1'><pd:PersonenName><pd:Vorname>Karl</pd:Vorname><pd:Familienname>Huber</pd:Familienname></pd:PersonenName>
                      <wr1:ZMR>J</wr1:ZMR><pd:Geburtsdatum>1960-03-04</pd:Geburtsdatum></wr1:NatuerlichePerson>
                    <wr1:EinschraenkungPar10ANatuerlichePerson personennummer='2'><pd:PersonenName><pd:Vorname>Eva</pd:Vorname>
                      <pd:Familienname>Berg</pd:Familienname></pd:PersonenName><pd:Geburtsdatum>1970-05-06</pd:Geburtsdatum></wr1:EinschraenkungPar10ANatuerlichePerson>
                    <wr1:RechtstraegerInland personennummer='3'><wr1:VollerName>Verein X</wr1:VollerName><wr1:RechtsformCode>5</wr1:RechtsformCode>
                      <wr1:Identification Type='ZVR'>987654321</wr1:Identification></wr1:RechtstraegerInland>
                  </wr1:Personen>
                </AktuellerErweiterterAuszug>
              </GetAuszugResponse>";

        [Fact]
        public void GetAuszugResponse_WrittenByHand_ReadsBack_AndKeepsTheWireNamesWhenStored()
        {
            // Read with the contract's serializer, which uses the same root name and namespace as
            // the WCF body.
            var response = (GetAuszugResponse)Body(typeof(GetAuszugResponse1)).Deserialize(new StringReader(Reply));

            Assert.Equal(0, response.ReturnCode);
            Assert.Equal(new[] { "Hinweis" }, response.ErrorMessages);
            // "JVBERi0=" is eight base64 characters with one padding sign, so it gives 5 bytes;
            // "AQID" at the Ausweis gives the 3 checked next.
            Assert.Equal(5, response.Pdf.Length);
            AusweisdatenType ausweis = Assert.Single(response.AusweisdatenListe);
            Assert.Equal((ArtAusweisType.P, "P123", 3), (ausweis.AusweisArt, ausweis.AusweisNummer, ausweis.Ausweis.Length));

            AktuellerErweiterterAuszugType auszug = response.AktuellerErweiterterAuszug;
            Assert.Equal("Huber GmbH", auszug.AngabenZumRechtstraeger.VollerName);
            // The direct owners arrive in Items; exactly one is expected, of the direct-owner
            // type, with personennummer "1".
            Assert.Equal("1", Assert.IsType<DirekterEigentuemerInAuszugType>(Assert.Single(auszug.WirtschaftlicheEigentuemer.DirekteEigentuemer.Items)).personennummer);
            // Personen keeps document order across the three element kinds, so the numbers come
            // back as 1, 2, 3.
            Assert.Equal(new[] { "1", "2", "3" }, auszug.Personen.Select(p => p.personennummer));
            var person = Assert.IsType<NatuerlichePersonInAuszugType>(auszug.Personen[0]);
            // Familienname is read through Value, while Vorname is a plain string.
            Assert.Equal(("Karl", "Huber"), (person.PersonenName.Vorname, person.PersonenName.Familienname.Value));
            var restricted = Assert.IsType<EinschraenkungPar10ANatuerlichePersonInAuszugType>(auszug.Personen[1]);
            // The date counts only when its Specified flag is set, which reading the
            // pd:Geburtsdatum element does.
            Assert.True(restricted.GeburtsdatumSpecified);
            Assert.Equal(new DateTime(1970, 5, 6), restricted.Geburtsdatum);
            var verein = Assert.IsType<RechtstraegerInlandInAuszugType>(auszug.Personen[2]);
            Assert.Equal("987654321", verein.Identification.Value);
            // Read through the contract's serializer, the attribute text ZVR lands on the member
            // named Item1; the round trip below gives ZVR for the same value.
            Assert.Equal(ArtSchluesselRechtstraegerInlandType.Item1, verein.Identification.Type);   // the name Garnodex.Excerpts.WiEReG reads

            // stored as AuszugRequester stores it and read again as AuszugParser reads it: the key keeps its wire name
            var serializer = new XmlSerializer(typeof(GetAuszugResponse));
            var stored = new StringWriter();
            serializer.Serialize(stored, response);
            // Writing Item1 back produces the attribute text ZVR, the same text the reply carried.
            Assert.Contains("Type=\"ZVR\"", stored.ToString());
            Assert.Contains("Vertreter personennummer=\"1\"", stored.ToString());   // parts no caller reads stay whole
            // Read from the stored text, the same attribute now yields the member named ZVR.
            var again = (GetAuszugResponse)serializer.Deserialize(new StringReader(stored.ToString()));
            Assert.Equal(ArtSchluesselRechtstraegerInlandType.ZVR, ((RechtstraegerInlandInAuszugType)again.AktuellerErweiterterAuszug.Personen[2]).Identification.Type);
        }
    }
}
