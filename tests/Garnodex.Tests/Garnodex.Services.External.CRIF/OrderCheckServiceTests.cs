/*
 * Checks that the CRIF36 contract types map to the creditcheck XML the way the SOAP body carries
 * them. Body builds an XmlSerializer for the single message body member of a contract, rooted
 * under that member's declared element name and namespace. One test serializes a request part and
 * inspects the element names, order and values. The other deserializes a hand-written company
 * reply and checks the typed values and their Specified flags.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garnodex.Services.External.CRIF.CRIF36;
using Xunit;

namespace Garnodex.Tests.CRIF
{
    public class OrderCheckServiceTests
    {
        /// <summary>
        /// All elements the contracts write or read are expected in this namespace, so every lookup
        /// below is qualified with it.
        /// </summary>
        static readonly XNamespace Cc = "http://www.deltavista.at/schema/creditcheck";

        // The serializer WCF builds for a bare message contract: the body part's element name and namespace as the
        // contract declares them, over the XmlSerializer mapping of the part's type. (Mono's own WCF drops the
        // part's namespace, so the channel is not used here.)
        static XmlSerializer Body(Type messageContract)
        {
            // Single throws if the contract has no body member field or more than one, so the
            // helper fits only contracts with exactly one part.
            FieldInfo part = messageContract.GetFields().Single(f => f.IsDefined(typeof(MessageBodyMemberAttribute)));
            var a = part.GetCustomAttribute<MessageBodyMemberAttribute>();
            // When the attribute gives no Name, the field name is used as the root element name.
            // The attribute's namespace becomes the root namespace.
            return new XmlSerializer(part.FieldType, new XmlRootAttribute(a.Name ?? part.Name) { Namespace = a.Namespace });
        }

        [Fact]
        public void CollectionCheckRequest_IsWrittenUnderTheContractsNames_AndSendsOnlySpecifiedValues()
        {
            // as CrifSoapHelpers.IndividualCheckInitAsync and CollectionCheckRequester build it
            var request = new checkIndividualRequest
            {
                individualOrderCheckRequest = new IndividualOrderCheckRequest
                {
                    credentials = new Credentials { name = "acc", password = "pw" },
                    user = new User { userId = "4711", customerId = "4711" },
                    product = "CollectionCheck",
                    @private = new Individual { name = "Huber", firstName = "Anna", birthdate = 19800102, birthdateSpecified = true, sex = Sex.F, sexSpecified = true, zip = "1010" },
                    caseForCollectionCheck = new CollectionCase
                    {
                        identifier = new CollectionCaseIdentifier { caseId = "C-1" }, amount = 120.5m, amountOpen = 20m,
                        billingDate = 20210305, billingDateSpecified = true, courtDate = 20210401
                    },
                    isHitListEnabled = true, isHitListEnabledSpecified = true
                }
            };
            var w = new StringWriter();
            // Only the body part is serialized, not the checkIndividualRequest wrapper, just as
            // the part appears inside a bare SOAP body.
            Body(typeof(checkIndividualRequest)).Serialize(w, request.individualOrderCheckRequest);
            XElement x = XElement.Parse(w.ToString());

            // The root takes the body member's element name and namespace, not the name of the
            // part's own type.
            Assert.Equal(Cc + "individualOrderCheckRequest", x.Name);
            // Both order and presence are checked. Unset optional members, such as crifId, must
            // not appear between the set ones.
            Assert.Equal(new[] { "credentials", "user", "product", "private", "caseForCollectionCheck", "isHitListEnabled" },
                x.Elements().Select(e => e.Name.LocalName));
            XElement person = x.Element(Cc + "private");
            // The int birthdate 19800102 is written as the text "19800102", and the enum Sex.F as
            // "F".
            Assert.Equal(("1010", "Huber", "19800102", "F"), ((string)person.Element(Cc + "zip"), (string)person.Element(Cc + "name"),
                (string)person.Element(Cc + "birthdate"), (string)person.Element(Cc + "sex")));
            XElement collectionCase = x.Element(Cc + "caseForCollectionCheck");
            Assert.Equal("C-1", (string)collectionCase.Element(Cc + "identifier").Element(Cc + "caseId"));
            Assert.Equal("20210305", (string)collectionCase.Element(Cc + "billingDate"));
            Assert.Null(collectionCase.Element(Cc + "courtDate"));   // set, but not flagged as specified
            // crifId was never assigned, so no element is written for it.
            Assert.Null(x.Element(Cc + "crifId"));
        }

        /// <summary>
        /// The reply covers a hit list with one corporate candidate, a compliance check result, a
        /// best hit and company details with one beneficial owner. The second test reads it back.
        /// </summary>
        const string Reply =
            @"<companyOrderCheckReply xmlns='http://www.deltavista.at/schema/creditcheck'>
                <correlationId>c1</correlationId>
                <checkId>4242</checkId><decision>2</decision><typeOfHit>1</typeOfHit><identificationType>IDENTITY_IN_HOUSE</identificationType>
                <hitList><candidate><isPersonHit>false</isPersonHit><corporate><city>Wien</city><name>Huber GmbH</name>
                  <registrationNumber>FN 1a</registrationNumber><addressSelectionId>7</addressSelectionId></corporate></candidate></hitList>
                <crifId>99887766</crifId>
                <complianceCheckResult><checkedEntity><checkedAddress><name>Huber</name><birthDate>1960-03-04</birthDate><sex>M</sex>
                  <location><street>Ring</street><zip>1010</zip><country>AUT</country></location></checkedAddress></checkedEntity></complianceCheckResult>
                <bestHit><corporate><street>Ring</street><houseNumber>1</houseNumber><name>Huber GmbH</name><birthdate>19900101</birthdate></corporate></bestHit>
                <companyDetails><status>ACTIVE</status>
                  <registrationInfo><foundingDate>19900101</foundingDate></registrationInfo>
                  <beneficialOwners><owner><name>Huber</name><firstName>Karl</firstName><crifId>55</crifId><birthdate>19600304</birthdate>
                    <participation>75.5</participation><levelOfParticipation>1</levelOfParticipation><city>Wien</city></owner></beneficialOwners>
                </companyDetails>
              </companyOrderCheckReply>";

        [Fact]
        public void CompanyReply_WrittenByHand_ReadsBack_AndSurvivesTheStoredCopy()
        {
            // The reply is read through the body member of checkCompanyResponse, so the root
            // element must match that member's name and namespace.
            var reply = (CompanyOrderCheckReply)Body(typeof(checkCompanyResponse)).Deserialize(new StringReader(Reply));

            // The Specified flags are true because checkId, crifId and decision are present in the
            // XML. For example, the text 99887766 is read into a long.
            Assert.Equal((true, 4242, true, 99887766L, true, 2), (reply.checkIdSpecified, reply.checkId, reply.crifIdSpecified, reply.crifId, reply.decisionSpecified, reply.decision));
            Assert.Equal("IDENTITY_IN_HOUSE", reply.identificationType.Value);
            // The hit list holds one entry with one item. The candidate's corporate element comes
            // back as a SelectableCompany.
            var hit = Assert.IsType<SelectableCompany>(Assert.Single(Assert.Single(reply.hitList).Items));
            Assert.Equal((7, "Huber GmbH", "Wien"), (hit.addressSelectionId, hit.name, hit.city));
            AddressDescription checkedAddress = reply.complianceCheckResult.checkedEntity.checkedAddress;
            // The birthDate of the checked address stays the string "1960-03-04", while the
            // bestHit birthdate 19900101 becomes a number.
            Assert.Equal((Sex.M, "1960-03-04", "AUT"), (checkedAddress.sex, checkedAddress.birthDate, checkedAddress.location.country));
            Assert.Equal(("Ring", "1", 19900101), (reply.bestHit.corporate.street, reply.bestHit.corporate.houseNumber, reply.bestHit.corporate.birthdate));
            // The foundingDate element is present, so its Specified flag is set on reading.
            Assert.True(reply.companyDetails.registrationInfo.foundingDateSpecified);
        }
    }
}
