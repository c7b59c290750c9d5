/*
 * Builds an XML description of an ERV transfer protocol as a string with a single "root" element.
 * Create writes timestamps, the list of ERV codes, action flags, a result line, message counts and
 * tables in a fixed order. AddMessages and AddMessageTable append optional tables, each tagged
 * with a TableName attribute, and CreateElement builds their cells. Many flags are empty elements
 * whose presence alone means true, such as HasActionSend, HasUnsent and HasErrors. Each message
 * table loads its objects through LxApp.Instance.ObjectAccess while it is built.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Models;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Garnodex.ERV.Services
{
    public static class ErvProtocolTemplateData
    {
        /// <summary>
        /// Column widths for message tables that include the folder column, indexed State, Sender,
        /// Recipient, Folder, Type, TimeStamp; the six values sum to 100.
        /// </summary>
        private static readonly string[] colWidthsWithFolder = { "14*", "14*", "14*", "24*", "20*", "14*" };
        /// <summary>
        /// Same index layout without a folder column: slot 3 is empty and never read, because the
        /// folder cell is skipped, and the other five still sum to 100 (16+14+14+34+22).
        /// </summary>
        private static readonly string[] colWidthsWithoutFolder = { "16*", "14*", "14*", "", "34*", "22*" };

        /// <summary>
        /// Returns the XML text of the root element, without an XML declaration; the XDocument only
        /// wraps the root.
        /// </summary>
        public static string Create(ErvProtocol protocol)
        {
            XDocument content = new XDocument();
            XElement root = new XElement("root");
            content.Add(root);
            // TimeStamp is always added: it holds the end time if set, otherwise the start time,
            // and stays empty when neither is set.
            XElement element = new XElement("TimeStamp");
            root.Add(element);
            if(protocol.EndTimeStamp.HasValue)
            {
                element.Value = protocol.EndTimeStamp.Value.ToString("F");
            }
            else if(protocol.StartTimeStamp.HasValue)
            {
                element.Value = protocol.StartTimeStamp.Value.ToString("F");
            }
            if(protocol.StartTimeStamp.HasValue)
            {
                element = new XElement("StartTimeStamp");
                root.Add(element);
                element.Value = protocol.StartTimeStamp.Value.ToString("T");
            }
            if(protocol.EndTimeStamp.HasValue)
            {
                element = new XElement("EndTimeStamp");
                root.Add(element);
                element.Value = protocol.EndTimeStamp.Value.ToString("T");
            }
            // A duration is written only when both start and end are set; for example, 10:00:00 to
            // 10:02:30 gives "0:02:30" in the "g" format.
            TimeSpan? diff = null;
            if(protocol.StartTimeStamp != null && protocol.EndTimeStamp != null)
            {
                diff = protocol.EndTimeStamp - protocol.StartTimeStamp;
            }
            if(diff != null)
            {
                element = new XElement("TimeSpan");
                root.Add(element);
                element.Value = diff.Value.ToString("g");
            }


            // Codes are joined with line breaks between them but not after the last one; ErvCodes
            // is left out when the code list is empty.
            StringBuilder sb = new StringBuilder();
            foreach(ErvProtocolCode code in protocol.ErvCodeList)
            {
                if(sb.Length > 0)
                {
                    sb.AppendLine();
                }
                sb.AppendFormat("{0} ({1}) über {2}", code.Name, code.ErvCode, code.ServiceName);
            }
            if(sb.Length > 0)
            {
                element = new XElement("ErvCodes");
                root.Add(element);
                element.Value = sb.ToString();
            }

            // Each disabled action adds its own HasDis* marker, and HasDisActions is added once if
            // at least one of the three is disabled. The code text of an enabled action is written
            // only when it is not null.
            bool hasAnyDisAction = false;
            if(protocol.HasActionReceive)
            {
                root.Add(new XElement("HasActionReceive"));
                if(protocol.ActionReceiveCodes != null)
                {
                    element = new XElement("ActionReceiveCodes");
                    root.Add(element);
                    element.Value = protocol.ActionReceiveCodes;
                }
            }
            else
            {
                hasAnyDisAction = true;
                root.Add(new XElement("HasDisActionReceive"));
            }

            if(protocol.HasActionCheck)
            {
                root.Add(new XElement("HasActionCheck"));
                if(protocol.ActionCheckCodes != null)
                {
                    element = new XElement("ActionCheckCodes");
                    root.Add(element);
                    element.Value = protocol.ActionCheckCodes;
                }
            }
            else
            {
                hasAnyDisAction = true;
                root.Add(new XElement("HasDisActionCheck"));
            }

            if(protocol.HasActionSend)
            {
                root.Add(new XElement("HasActionSend"));
                if(protocol.ActionSendCodes != null)
                {
                    element = new XElement("ActionSendCodes");
                    root.Add(element);
                    element.Value = protocol.ActionSendCodes;
                }
            }
            else
            {
                hasAnyDisAction = true;
                root.Add(new XElement("HasDisActionSend"));
            }

            if(hasAnyDisAction)
            {
                root.Add(new XElement("HasDisActions"));
            }


            // Result is always present; it uses the error text if any action of any entry has a
            // non-empty error list.
            element = new XElement("Result");
            root.Add(element);
            if(protocol.Entries.Any(e => e.Actions.Any(a => a.Errors != null && a.Errors.Count > 0)))
            {
                element.Value = "Es traten Fehler auf!";
            }
            else
            {
                element.Value = "Alle Vorgänge waren erfolgreich!";
            }

            // Errors, warnings and infos are each collected from every action of every entry, and
            // each kind becomes its own table.
            IEnumerable<DetailedMessage> errors = protocol.Entries.SelectMany(s => s.Actions).SelectMany(a => a.Errors);
            element = AddMessages(root, errors, "Errors");

            IEnumerable<DetailedMessage> warnings = protocol.Entries.SelectMany(s => s.Actions).SelectMany(a => a.Warnings);
            element = AddMessages(root, warnings, "Warnings");

            IEnumerable<DetailedMessage> infos = protocol.Entries.SelectMany(s => s.Actions).SelectMany(a => a.Informations);
            element = AddMessages(root, infos, "Infos");

            int sendingCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Outgoing);
            root.Add(new XElement("CountSending", sendingCount.ToString()));

            // An outgoing entry counts as sent only with NewState Sent; outgoing entries without a
            // NewState are counted as unsent, and that count is written only when it is above
            // zero.
            int sentCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Outgoing && e.NewState == State.Sent);
            root.Add(new XElement("CountSent", sentCount.ToString()));

            int unsentCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Outgoing && e.NewState == null);
            if(unsentCount > 0)
            {
                root.Add(new XElement("HasUnsent"));
                root.Add(new XElement("CountUnsent", unsentCount));
            }

            int checkingCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Confirmation);
            root.Add(new XElement("CountChecking", checkingCount.ToString()));

            int deliveredCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Confirmation && e.NewState == State.Delivered);
            int rejectedCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Confirmation && e.NewState == State.Rejected);

            // Checked is delivered plus rejected, and pending is the remainder of all
            // confirmations. For example, 10 confirmations with 6 delivered and 1 rejected give
            // Checked 7 and Pending 3.
            root.Add(new XElement("CountChecked", (deliveredCount + rejectedCount).ToString()));
            root.Add(new XElement("CountPositive", deliveredCount.ToString()));
            root.Add(new XElement("CountNegative", rejectedCount.ToString()));
            root.Add(new XElement("CountPending", (checkingCount - deliveredCount - rejectedCount).ToString()));


            // Only incoming entries that reached Collected are counted as received.
            int receivedCount = protocol.Entries.Count((e) => e.Kind == ErvProtocolEntryKind.Incoming && e.NewState == State.Collected);
            root.Add(new XElement("CountReceived", receivedCount.ToString()));

            root.Add(new XElement("FolderName", FolderLogic.NameInfo));

            // The sent table takes every outgoing entry with any new state and a message, and its
            // timestamp comes from the last Sent history entry.
            IEnumerable<LxId> messageIds = protocol.Entries.Where(e => e.Kind == ErvProtocolEntryKind.Outgoing && e.NewState != null && e.Message != null).Select(e => e.Message);
            AddMessageTable(root, messageIds, "Sent",
                h => h.State == State.Sent && h.Timestamp.HasValue);

            // Confirmations whose new state is Sent are left out; the timestamp is the last
            // Delivered or Rejected history entry.
            messageIds = protocol.Entries.Where(e =>
                e.Kind == ErvProtocolEntryKind.Confirmation && e.NewState != null && e.NewState != State.Sent && e.Message != null).Select(e => e.Message);
            AddMessageTable(root, messageIds, "Confirmed",
                h => (h.State == State.Delivered || h.State == State.Rejected) && h.Timestamp.HasValue);

            messageIds = protocol.Entries.Where(e =>
                e.Kind == ErvProtocolEntryKind.Incoming && e.NewState == State.Collected && e.Message != null).Select(e => e.Message);
            AddMessageTable(root, messageIds, "Received",
                h => h.State == State.Collected && h.Timestamp.HasValue);

            return root.ToString();
        }

        /// <summary>
        /// Adds nothing and returns null when there are no messages. Otherwise it adds Has{kind},
        /// {kind}Count and one row per message, and returns the count element. The sequence is
        /// enumerated up to three times, so a lazy query runs again each time.
        /// </summary>
        private static XElement AddMessages(XElement root, IEnumerable<DetailedMessage> messages, string kind)
        {
            if(messages.Any())
            {
                root.Add(new XElement(string.Format("Has{0}", kind)));
                XElement element = new XElement(string.Format("{0}Count", kind));
                root.Add(element);
                element.Value = messages.Count().ToString();
                XElement table = new XElement("Table");
                root.Add(table);
                XAttribute col;
                col = new XAttribute("TableName", kind);
                table.Add(col);

                foreach(DetailedMessage message in messages)
                {
                    XElement row = new XElement("TableRow");
                    table.Add(row);
                    row.Add(new XElement("Message", message.Message));
                }

                return element;
            }
            return null;
        }

        /// <summary>
        /// Adds nothing when there are no message IDs. Otherwise it loads every message first, so
        /// the folder decision covers the whole table and each row has the same columns.
        /// </summary>
        private static void AddMessageTable(XElement root, IEnumerable<LxId> messageIds, string kind, Func<History, bool> historyPredicate)
        {
            if(messageIds.Any())
            {
                root.Add(new XElement(string.Format("Has{0}Messages", kind)));
                XElement table = new XElement("Table");
                root.Add(table);
                XAttribute col;
                col = new XAttribute("TableName", kind);
                table.Add(col);

                List<Schriftsatz> messages = messageIds.Select(mid => LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(mid)).ToList();
                // A folder column is shown for all rows as soon as one message has an owner.
                bool hasOwner = messages.Any(s => s.Owner != null);

                string[] widths = hasOwner ? colWidthsWithFolder : colWidthsWithoutFolder;

                foreach(Schriftsatz message in messages)
                {
                    XElement row = new XElement("TableRow");
                    table.Add(row);
                    row.Add(CreateElement("State", DescriptionFetcher.FetchEnum(message.State), "Status", widths[0]));
                    row.Add(CreateElement("Sender", message.SenderCode, "Absender", widths[1]));
                    row.Add(CreateElement("Recipient", message.ReceiverCode, "Empfänger", widths[2]));
                    if(hasOwner)
                    {
                        // The folder cell stays empty when the owner is missing or the loaded
                        // object is not a Folder.
                        Folder folder = (message.Owner != null ? LxApp.Instance.ObjectAccess.GetObject(message.Owner) : null) as Folder;
                        row.Add(CreateElement("Folder", folder != null ? folder.ObjectName : "", "Akt", widths[3]));
                    }
                    TypeInfo type = LxApp.Instance.GetTypeInfo(message.GetType());
                    row.Add(CreateElement("Type", type.Name, "Typ", widths[4]));
                    // The timestamp comes from the last history entry that matches the caller's
                    // predicate; every predicate here requires a timestamp, so Value is read only
                    // when one exists, and the cell is empty when no entry matches.
                    History hist = message.History.LastOrDefault(historyPredicate);
                    row.Add(CreateElement("TimeStamp", hist != null ? hist.Timestamp.Value.ToString() : "", "Datum/Uhrzeit", widths[5]));
                }
            }
        }

        /// <summary>
        /// Label and Width attributes are written only when given, so a plain call yields an
        /// element with just its content.
        /// </summary>
        private static XElement CreateElement(string name, object content, string label = null, string width = null)
        {
            XElement element = new XElement(name, content);
            if(label != null)
            {
                element.SetAttributeValue("Label", label);
            }
            if(width != null)
            {
                element.SetAttributeValue("Width", width);
            }
            return element;
        }
    }
}
