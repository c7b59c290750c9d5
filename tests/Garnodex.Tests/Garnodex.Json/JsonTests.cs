/*
 * Checks the JSON layer on a test entity shaped like the program's own. The default serializer is
 * checked as it writes ids, enums, nullables, types and sub-objects, with and without option
 * objects. LxId and Type are checked as they are read back. JObjectToLxObject is checked as it
 * copies a JSON object onto an existing entity, including edits to a list keyed by index. Akte
 * builds its sub-object holder and its list in the constructor, with itself as owner, so the copy
 * writes into objects that already exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Json;
using Garnodex.Json.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garnodex.Tests.Json
{
    public enum AktStatus { Offen, Erledigt }

    [DataContract]
    public class Anschrift : LxSubObject
    {
        [DataMember] public string Strasse { get; set; }
    }

    /// <summary>An entity shaped like the program's own (data members, a single sub-object, a list).</summary>
    [DataContract]
    public class Akte : LxObject
    {
        public Akte()
        {
            // Both holders are owned by this entity; their properties have private setters, so the
            // JSON copy has to fill them in place.
            Anschrift = new LxSingleSubObject<Anschrift>(this);
            Beteiligte = new LxCollection<Anschrift>(this);
        }
        [DataMember] public string Zeichen { get; set; }
        [DataMember] public AktStatus Status { get; set; }
        [DataMember] public AktStatus? Vorstatus { get; set; }
        [DataMember] public LxId Partner { get; set; }
        [DataMember] public Type Art { get; set; }
        [DataMember] public LxSingleSubObject<Anschrift> Anschrift { get; private set; }
        [DataMember] public LxCollection<Anschrift> Beteiligte { get; private set; }
        /// <summary>
        /// The copy test expects ObjectName to follow Zeichen: "Akte 5 C 1/24".
        /// </summary>
        protected override string BuildObjectName() => "Akte " + Zeichen;
    }

    public class JsonTests
    {
        /// <summary>
        /// printOptions true makes values come out as option objects with Value, EnumValues and
        /// Flag, as the second half of the first test reads them.
        /// </summary>
        static JObject Write(object o, bool printOptions = false)
        {
            var sw = new StringWriter();
            GarnodexSerializer.CreateDefaultSerializer(printOptions).Serialize(sw, o);
            return JObject.Parse(sw.ToString());
        }

        [Fact]
        public void TheDefaultSerializerWritesIdsSubObjectsEnumsAndTypes()
        {
            var partner = LxId.NewInstance();
            var akte = new Akte { Zeichen = "4 Cg 12/24", Status = AktStatus.Erledigt, Partner = partner, Art = typeof(Akte) };
            akte.Anschrift.SubObject.Strasse = "Ring 1";

            var json = Write(akte);
            // An LxId is written as its Guid string.
            Assert.Equal(partner.Guid.ToString(), (string)json["Partner"]);
            Assert.Equal("Erledigt", (string)json["Status"]);
            // Vorstatus was never set, and it is still written as an explicit null.
            Assert.Equal(JTokenType.Null, json["Vorstatus"].Type);            // nulls are written
            Assert.Equal("Ring 1", (string)json["Anschrift"]["Strasse"]);     // the holder is written as its sub-object
            Assert.Null(json["Anschrift"]["Position"]);                        // skipped sub-object members
            Assert.Null(json["Anschrift"]["ObjectId"]);
            // A Type is written as a name that Type.GetType can resolve again.
            Assert.Equal(typeof(Akte), Type.GetType((string)json["Art"]));
            Assert.Equal(akte.Id.Guid.ToString(), (string)json["Id"]);

            // With options, the enum becomes an object holding its value, all its names in
            // declaration order, and Flag false for this plain enum.
            var options = Write(akte, printOptions: true)["Status"];
            Assert.Equal("Erledigt", (string)options["Value"]);
            Assert.Equal(new[] { "Offen", "Erledigt" }, options["EnumValues"].Select(v => (string)v));
            Assert.False((bool)options["Flag"]);
        }

        [Fact]
        public void IdsAndTypesAreReadBack()
        {
            var id = LxId.NewInstance();
            var s = GarnodexSerializer.CreateDefaultSerializer(false);
            // Reading the Guid string returns the shared instance, so reference equality holds.
            Assert.Same(id, s.Deserialize<LxId>(new JsonTextReader(new StringReader("\"" + id.Guid + "\""))));
            // A blank string reads as null.
            Assert.Null(s.Deserialize<LxId>(new JsonTextReader(new StringReader("\" \""))));
            // The type name is given as "full name, assembly name" and JSON-quoted by
            // SerializeObject.
            var typeName = JsonConvert.SerializeObject(typeof(Akte).FullName + ", " + typeof(Akte).Assembly.GetName().Name);
            var type = s.Deserialize<Type>(new JsonTextReader(new StringReader(typeName)));
            Assert.Equal(typeof(Akte), type);
        }

        [Fact]
        public void AJsonObjectIsCopiedOntoAnEntity()
        {
            var partner = LxId.NewInstance();
            var akte = new Akte { Zeichen = "alt", Vorstatus = AktStatus.Offen };
            akte.Beteiligte.Add(new Anschrift { Strasse = "A" });
            akte.Beteiligte.Add(new Anschrift { Strasse = "B" });

            // "#" gives the list index of each entry; index 1 is updated to B2.
            var update = JObject.Parse(@"{
                ""Zeichen"": ""5 C 1/24"", ""Status"": ""Erledigt"", ""Vorstatus"": null,
                ""Partner"": """ + partner.Guid + @""",
                ""Anschrift"": { ""Strasse"": ""Gasse 2"" },
                ""Beteiligte"": [ { ""#"": -0 }, { ""#"": 1, ""Strasse"": ""B2"" }, { ""#"": 2, ""Strasse"": ""C"" } ] }");
            new JObjectToLxObject().CopyValuesToLxObject(akte, update);

            Assert.Equal("5 C 1/24", akte.Zeichen);
            Assert.Equal(AktStatus.Erledigt, akte.Status);
            // An explicit JSON null clears the nullable property.
            Assert.Null(akte.Vorstatus);
            // The Partner string resolves to the shared LxId instance.
            Assert.Same(partner, akte.Partner);
            Assert.Equal("Gasse 2", akte.Anschrift.SubObject.Strasse);
            Assert.Equal("Akte 5 C 1/24", akte.ObjectName);
            Assert.Equal(new[] { "A", "B2", "C" }, akte.Beteiligte.Select(b => b.Strasse));   // -0 is index 0 kept, 2 grows the list

            // The indexes count in the list as it was before this update: once index 0 is gone, C
            // could no longer be found at index 2.
            var removal = JObject.Parse(@"{ ""Beteiligte"": [ { ""#"": -1 }, { ""#"": -3 } ] }");
            new JObjectToLxObject().CopyValuesToLxObject(akte, removal);
            Assert.Equal(new[] { "B2" }, akte.Beteiligte.Select(b => b.Strasse));   // -1 removes index 0, -3 index 2

            // A member the entity does not have makes the copy throw NotImplementedException.
            Assert.Throws<NotImplementedException>(() => new JObjectToLxObject().CopyValuesToLxObject(akte, JObject.Parse(@"{ ""Unbekannt"": 1 }")));
        }
    }
}
