// Part of the stand-in for the justice transfer office (see Program.cs): the lawyers' directory (mws/services/RadPort)
// and the fee service (mws/services/CommonPort), SOAP 1.1 over WCF's MTOM encoder, with the operations ERVClient's
// RADService and CommonService call: getRechtsanwaltsDatenSuche (radsearch), getRechtsanwaltsDaten (rad) and
// accountEntgelt (entgelt). The caller logs in with a user and the MD5 hash of its password (--user at the start); a
// refusal is a SOAP fault (SoapPort.cs), a fee that is not booked is told in its EntgeltInfo. The directory lists the
// office's participants: the code, and from the certificate's subject the name (CN), second name (O), street, postal
// code and place (L). Requests and replies use the data types of Garnodex.Services.External.RENROTRO.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml.Linq;
    using Garnodex.Services.External.RENROTRO.V2;
    using Newtonsoft.Json;

    class UvstPort : SoapPort
    {
        // the stand-in's own codes
        private const string LoginRefused = "UVST-1001";
        private const string NotFound = "UVST-2001";
        private const string FeeRefused = "UVST-3001";

        public UvstPort(TransferOffice office) : base(office)
        {
        }

        protected override bool Mtom => true;

        protected override XElement Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            string name = operation.Name.LocalName;
            if (name != "RechtsanwaltsDatenSucheRequest" && name != "RechtsanwaltsDatenRequest" && name != "AccountEntgeltRequest")
                return null;
            UvstAnfrageDaten request = Read<UvstAnfrageDaten>(operation);
            if (!Office.IsUser(request.Login?.Username, request.Login?.Password))
                throw new ErvFault(LoginRefused, "Benutzername oder Kennwort sind falsch.");

            ErgebnisArt result;
            switch (name)
            {
                case "RechtsanwaltsDatenSucheRequest":
                    result = Search((RechtsanwaltsDatenSuche)request.AnfrageArt.Item);
                    break;
                case "RechtsanwaltsDatenRequest":
                    result = ByCodeOrDate((RechtsanwaltsDaten)request.AnfrageArt.Item);
                    break;
                default:
                    result = Fees((Entgelte)request.AnfrageArt.Item);
                    break;
            }
            return Reply(new UvstAntwortDaten { ErgebnisArt = result }, name.Replace("Request", "Response"), operation);
        }

        /// <summary>A participant as the directory lists it.</summary>
        private class Lawyer
        {
            public string Anschriftcode;
            public string Name1;
            public string Name2;
            public string Strasse;
            public string Plz;
            public string Ort;
        }

        private IEnumerable<Lawyer> Lawyers()
        {
            foreach (KeyValuePair<string, X509Certificate2> participant in Office.Participants)
            {
                Dictionary<string, string> subject = participant.Value.SubjectName.Decode(X500DistinguishedNameFlags.UseNewLines)
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(p => p.Contains("="))
                    .GroupBy(p => p.Substring(0, p.IndexOf('=')).Trim().ToUpperInvariant())
                    .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf('=') + 1).Trim());
                string Part(params string[] keys) => keys.Select(k => subject.TryGetValue(k, out string v) ? v : null).FirstOrDefault(v => v != null);
                yield return new Lawyer
                {
                    Anschriftcode = participant.Key,
                    Name1 = Part("CN"),
                    Name2 = Part("O"),
                    Strasse = Part("STREET", "OID.2.5.4.9"),
                    Plz = Part("POSTALCODE", "OID.2.5.4.17"),
                    Ort = Part("L"),
                };
            }
        }

        /// <summary>The results as the directory hands them out: the list as XML, and as JSON when asked for.</summary>
        private static ErgebnisArt Result(List<Lawyer> lawyers, bool json)
        {
            XDocument xml = new XDocument(new XElement("RechtsanwaltsDaten", lawyers.Select(l => new XElement("Rechtsanwalt",
                new XElement("Anschriftcode", l.Anschriftcode), new XElement("Name1", l.Name1), new XElement("Name2", l.Name2),
                new XElement("Strasse", l.Strasse), new XElement("Plz", l.Plz), new XElement("Ort", l.Ort)))));
            return new ErgebnisArt
            {
                ItemElementName = ItemChoiceType.Rad,
                Item = new ErgebnisTyp
                {
                    XmlStream = new[] { ToBytes(xml) },
                    FileStream = json ? Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lawyers)) : null,
                },
            };
        }

        /// <summary>The participants that match every criterion given (ignoring case; the code from its start, the others anywhere).</summary>
        private ErgebnisArt Search(RechtsanwaltsDatenSuche search)
        {
            bool Matches(string value, string criterion, bool start = false) =>
                string.IsNullOrWhiteSpace(criterion) || (value != null && (start
                    ? value.StartsWith(criterion.Trim(), StringComparison.OrdinalIgnoreCase)
                    : value.IndexOf(criterion.Trim(), StringComparison.OrdinalIgnoreCase) >= 0));
            List<Lawyer> found = Lawyers().Where(l => Matches(l.Anschriftcode, search.anschriftcode, true) && Matches(l.Name1, search.name1)
                && Matches(l.Name2, search.name2) && Matches(l.Strasse, search.strasse) && Matches(l.Plz, search.plz, true) && Matches(l.Ort, search.ort)).ToList();
            return Result(found, true);
        }

        /// <summary>One participant by code, or those changed since a date (all registered at the office's start).</summary>
        private ErgebnisArt ByCodeOrDate(RechtsanwaltsDaten request)
        {
            List<Lawyer> found = request.Item is DateTime since
                ? Lawyers().Where(l => Office.Started.Date >= since.Date).ToList()
                : Lawyers().Where(l => string.Equals(l.Anschriftcode, (string)request.Item, StringComparison.OrdinalIgnoreCase)).ToList();
            if (!(request.Item is DateTime) && found.Count == 0)
                throw new ErvFault(NotFound, $"Der Anschriftcode {request.Item} ist nicht bekannt.");
            return Result(found, false);
        }

        /// <summary>Books each fee once: a positive amount with an id not booked before is charged, else refused with the reason.</summary>
        private ErgebnisArt Fees(Entgelte fees)
        {
            EntgelteInfoEntgeltInfo Book(EntgelteEntgelt fee)
            {
                string refusal = fee.Betrag <= 0 ? $"Der Betrag {fee.Betrag} ist nicht verrechenbar."
                    : string.IsNullOrEmpty(fee.EntgeltId) || !Office.BookFee(fee.EntgeltId) ? $"Das Entgelt {fee.EntgeltId} ist bereits verrechnet." : null;
                Console.WriteLine($"  fee {fee.EntgeltId} {fee.Betrag} {fee.EntgeltAbfrageArt}: {refusal ?? "booked"}");
                return new EntgelteInfoEntgeltInfo
                {
                    EntgeltId = fee.EntgeltId,
                    Verrechnet = refusal == null,
                    UvstFault = refusal == null ? null : new UvstFault { faultCode = FeeRefused, faultMessage = refusal },
                };
            }
            return new ErgebnisArt
            {
                ItemElementName = ItemChoiceType.EntgelteInfo,
                Item = new EntgelteInfo { EntgeltInfo = (fees.Entgelt ?? new EntgelteEntgelt[0]).Select(Book).ToArray() },
            };
        }
    }
}
