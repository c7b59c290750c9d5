/*
 * Reads a status XML document from a stream and builds a ZensatroServices object holding an update
 * time and two MainState sections, each with an overall State, a list of service states and a list
 * of messages. Parse loads the document, reads the root's stateupdated attribute and hands each
 * recognised root child to ParseMainState, which passes its own children on to ParseState,
 * ParseMessages and ParseServiceState. Each message gets an uppercase hexadecimal MD5 hash over
 * its content, subject and error code, so messages with equal texts get equal hashes. Sections
 * absent from the XML stay as the empty MainState objects the constructors create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

#nullable enable
namespace Garnodex.Services.External.RENROTRO
{
    public class ServicesState
    {
        public string Name { get; set; }          // z.B. "Firmenbuch"
        public string State { get; set; }
    }

    public class Message
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public string ErrorCode { get; set; }
        /// <summary>
        /// Filled by ParseMessages; it stays null for a message element that has no child nodes.
        /// </summary>
        public string Hash { get; set; } = null!;
    }

    public class MainState
    {
        public MainState()
        {
            Messages = new List<Message>();
            Services = new List<ServicesState>();
        }
        public State State { get; set; }
        public List<ServicesState> Services { get; set; }
        public List<Message> Messages { get; set; }
    }

    public class ZensatroServices
    {
        public ZensatroServices()
        {
            InfoDienste = new MainState();
            WebErvService = new MainState();
        }
        public DateTime Stateupdated { get; set; }
        public MainState InfoDienste { get; set; }
        public MainState WebErvService { get; set; }
    }

    public static class ZensatroStateParser
    {
        public static ZensatroServices Parse(Stream stream)
        {
            // These constructor defaults survive whenever the document lacks an infodienste or
            // webervservice section.
            var result = new ZensatroServices();  

            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                var xml = new XmlDocument();
                // With no resolver, Load does not fetch external resources such as DTDs referenced
                // by the document.
                xml.XmlResolver = null;
                xml.Load(stream);

                var root = xml.DocumentElement!;
                // A root without a stateupdated attribute throws here, and DateTime.Parse reads
                // the text with the current culture's rules.
                result.Stateupdated = DateTime.Parse(root.Attributes["stateupdated"]!.Value);

                foreach (XmlNode child in root.ChildNodes)
                {
                    // Root-level names are matched case-insensitively, unlike the nested names
                    // below; a repeated section replaces the earlier one and unknown names are
                    // ignored.
                    switch (child.Name.ToLowerInvariant())
                    {
                        case "infodienste":
                            result.InfoDienste = ParseMainState(child);
                            break;
                        case "webervservice":
                            result.WebErvService = ParseMainState(child);
                            break;
                    }
                }
            }

            return result;
        }
        private static MainState ParseMainState(XmlNode node)    
        {
            var result = new MainState();

            foreach (XmlNode part in node.ChildNodes)
            {
                // Names here are case-sensitive; a repeated state element overwrites the previous
                // value, while repeated messages, hv or services elements all append to the same
                // lists.
                switch (part.Name)
                {
                    case "state":
                        result.State = ParseState(part.InnerText);
                        break;
                    case "messages":
                        result.Messages.AddRange(ParseMessages(part));
                        break;
                    case "hv":
                    case "services":
                        result.Services.AddRange(ParseServiceState(part));
                        break;
                }
            }
            return result;
        }
        private static IEnumerable<ServicesState> ParseServiceState(XmlNode serviceStateNode)
        {
            foreach (XmlNode serviceNode in serviceStateNode.ChildNodes)
            {
                // eakt children produce no ServicesState entry at all.
                if (serviceNode.Name == "eakt")
                    continue;

                var service = new ServicesState();

                switch (serviceNode.Name)
                {
                    case "firmenbuch":
                        service.Name = "Firmenbuch"; break;
                    case "grundbuch":
                        service.Name = "Grundbuch"; break;
                    case "grundbuchWebservice":
                        service.Name = "Grundbuch-Webservice"; break;
                    case "eakt":
                        service.Name = "Elektronische Akteneinsicht"; break;
                    case "gisa":
                        service.Name = "GISA"; break;
                    case "ksv":
                        service.Name = "Kreditschutzverband 1870"; break;
                    case "kv":
                        service.Name = "Kollektivvertragsdatenbank"; break;
                    case "zmr":
                        service.Name = "Zentrales Melderegister"; break;
                    case "ebr":
                        service.Name = "European Business Register"; break;
                    // Unknown element names are kept verbatim as the display name, so
                    // <foo>ok</foo> gives Name "foo".
                    default:
                        service.Name = serviceNode.Name; break;
                }
                // State keeps the trimmed raw text; it is not mapped through ParseState.
                service.State = serviceNode.InnerText?.Trim();
                yield return service;
            }
        }
        /// <summary>
        /// Matching ignores case, so "Warning" becomes "warning" and maps to WARN; null input or
        /// unlisted text such as "down" yields UNKNOWN.
        /// </summary>
        private static State ParseState(string input) => input?.ToLowerInvariant() switch
        {
            "ok" => State.OK,
            "warn" or "warning" => State.WARN,
            "crit" or "err" or "error" or "critical" => State.ERROR,
            _ => State.UNKNOWN
        };

        private static IEnumerable<Message> ParseMessages(XmlNode messageNode)
        {
            var sb = new StringBuilder();

            // The local function shares md5 and sb across all messages; md5 is disposed when the
            // iterator finishes or is disposed.
            using var md5 = MD5.Create();

            string ComputeHash(string content, string subject, string errorcode)
            {
                // String concatenation treats null as empty, so Content "A", Subject "B" and
                // ErrorCode null hash the bytes of "AB".
                var bytes = Encoding.UTF8.GetBytes(content + subject + errorcode);
                var hash = md5.ComputeHash(bytes);

                // Each of the 16 MD5 bytes becomes two uppercase hex digits, giving a 32-character
                // string.
                sb.Clear();
                foreach (var b in hash)
                    sb.Append(b.ToString("X2"));

                return sb.ToString();
            }

            foreach (XmlNode message in messageNode.ChildNodes)
            {
                // Both start and end attributes are required; a missing one throws when this
                // message is enumerated.
                var msg = new Message
                {
                    Start = DateTime.Parse(message.Attributes["start"].Value),
                    End = DateTime.Parse(message.Attributes["end"].Value),
                };

                foreach (XmlNode node in message.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "content":
                            msg.Content = StripCData(node.InnerText); break;
                        case "subject":
                            msg.Subject = StripCData(node.InnerText); break;
                        case "errorcode":
                            msg.ErrorCode = StripCData(node.InnerText); break;
                    }
                    // Recomputed after every child, so the final Hash reflects all three fields
                    // once the loop ends.
                    msg.Hash = ComputeHash(msg.Content, msg.Subject, msg.ErrorCode);
                }

                // Results are produced lazily; the caller's AddRange drives the enumeration.
                yield return msg;
            }
        }

        /// <summary>
        /// Blank input returns null. For "&lt;![CDATA[Wartung]]&gt;", Substring(9) drops the
        /// nine-character opener giving "Wartung]]&gt;", then the last three characters are cut,
        /// giving "Wartung".
        /// </summary>
        private static string StripCData(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return null;

            if (input.StartsWith("<![CDATA["))
            {
                var stripped = input.Substring(9);
                if (stripped.EndsWith("]]>"))
                    return stripped.Substring(0, stripped.Length - 3);
                return stripped;
            }

            return input;
        }
    }
}
