/*
 * Builds the read-only status text for a Schriftsatz from its current State and the history
 * timestamps of the states it has reached. The Foreign flag chooses which four states are listed,
 * and AddTimeStamp appends a line only when a timestamp is found. A State change also raises a
 * notification for Text, so the text is rebuilt.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Resources;
using System.Text;

using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.ViewModels {
    public class SchriftsatzStatusViewModel : GroupViewModel {
        public SchriftsatzStatusViewModel() : base("Statusinformationen", null, 999990) {
            ResourceNameText = "SchriftsatzStatusHelp";
            ResourceNameUri = "SchriftsatzStatusHelpUri";
            ResourceType = typeof(ErvRes);
        }

        /// <summary>
        /// The cast yields null for any other object type, so GetText expects a Schriftsatz to be
        /// bound.
        /// </summary>
        Schriftsatz Schriftsatz => Object as Schriftsatz;

        protected override void OnPropertyChanged(string propName) {
            base.OnPropertyChanged(propName);
            // Text is derived from State, so bindings on Text would otherwise keep showing the old
            // status.
            if (propName == "State") {
                NotifyPropertyChanged(this, "Text");
            }
        }

        protected override bool GetIsEditable() {
            return false;
        }

        protected override bool GetIsDeletable() {
            return false;
        }

        protected override string GetText() {
            StringBuilder sb = new StringBuilder();
            Schriftsatz item = Schriftsatz;
            sb.AppendFormat("Status: {0}", BaseLogic.GetEnumDescription(item.State));
            if (item.Foreign) {
                AddTimeStamp(item, sb, State.Created, "erzeugt");
                AddTimeStamp(item, sb, State.Collected, "übertragen");
                AddTimeStamp(item, sb, State.Printed, "ausgedruckt");
                AddTimeStamp(item, sb, State.Confirmed, "bestätigt");
            } else {
                AddTimeStamp(item, sb, State.Created, "erzeugt");
                AddTimeStamp(item, sb, State.Committed, "zuletzt gespeichert");
                AddTimeStamp(item, sb, State.Approved, "zum Senden freigegeben");
                AddTimeStamp(item, sb, State.Sent, "gesendet");
            }
            return sb.ToString();
        }

        DateTime? AddTimeStamp(Schriftsatz schriftsatz, StringBuilder sb, State state, string caption = null, DateTime? from = null, DateTime? to = null) {
            DateTime? timestamp = null;
            // Relies on the numeric order of State values: an item in Sent also gets the Approved
            // line, while an item in Created skips Sent without reading history.
            if (schriftsatz.State >= state) {
                timestamp = HistoryLogic.GetLastTimestamp(schriftsatz.History, state, from, to);
                if (timestamp.HasValue) {
                    // The caption replaces the enum description, and the leading newline keeps the
                    // status header on the first line.
                    sb.AppendFormat("\n{0} am {1}", caption ?? BaseLogic.GetEnumDescription(state), timestamp.Value);
                }
            }
            // Null when the state is not reached or has no timestamp; GetText ignores the result.
            return timestamp;
        }
    }
}
