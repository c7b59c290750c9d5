/*
 * Read-only summary group for returned court documents (FbRueckverkehr). GetText builds a
 * multi-line German text from the document's number, file reference, court, signatory, recipient,
 * dates, application, procedural step and input message IDs. Every block is written in a fixed
 * order, and nothing can be edited or deleted here.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Linq;
using System.Text;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbRueckverkehrAllgemeinViewModel : GroupViewModel
    {
        public FbRueckverkehrAllgemeinViewModel() : base("Allgemeine Daten")
        {
        }
        private FbRueckverkehr Rueckverkehr => Object as FbRueckverkehr;
        /// <summary>
        /// Returned documents are view-only, so no field of this group can be edited.
        /// </summary>
        protected override bool GetIsEditable()
        {
            return false;
        }
        protected override bool GetIsDeletable()
        {
            return false;
        }
        /// <summary>
        /// Returns an empty string when Object is not an FbRueckverkehr, and otherwise the full
        /// summary built below.
        /// </summary>
        protected override string GetText()
        {
            var sb = new StringBuilder();
            // ReSharper disable once SuspiciousTypeConversion.Global
            if (Object is FbRueckverkehr r)
            {
                // Each simple field is written only when it has a value, but the AppendLine after
                // it always runs. An empty field therefore still leaves a blank line, and the
                // following fields keep their line positions.
                if (!string.IsNullOrEmpty(r.FbNummer))
                {
                    sb.AppendFormat("Firmenbuchnummer: {0}", r.FbNummer);
                }
                sb.AppendLine();

                if (!string.IsNullOrEmpty(r.Aktenzeichen))
                {
                    sb.AppendFormat("Aktenzeichen: {0}", r.Aktenzeichen);
                }
                sb.AppendLine();

                // Ordnungsnummer is nullable, so the line is written only when a value is present.
                if (r.Ordnungsnummer != null)
                {
                    sb.AppendFormat("Ordnungsnummer: {0}", r.Ordnungsnummer.Value);
                }
                sb.AppendLine();

                if (!string.IsNullOrEmpty(r.DocId))
                {
                    sb.AppendFormat("Doc-Id: {0}", r.DocId);
                }
                sb.AppendLine();

                // The whole court block, heading included, is skipped when the court has no name.
                if (!string.IsNullOrEmpty(r.GerichtBezeichnung))
                {
                    sb.AppendLine("Gericht:");
                    sb.AppendLine("\t" + r.GerichtBezeichnung);
                    if (!string.IsNullOrEmpty(r.GerichtStrasseNummer))
                    {
                        sb.AppendLine("\t" + r.GerichtStrasseNummer); // klass.
                    }
                    // Postcode and town are written even when empty, which gives a line holding
                    // only a tab and a space.
                    sb.AppendFormat("\t{0} {1}", r.GerichtPlz, r.GerichtOrt);
                    sb.AppendLine();
                    if (!string.IsNullOrEmpty(r.GerichtStaat))
                    {
                        sb.AppendLine("\t" + r.GerichtStaat);
                    }
                    // The AppendLine after the DVR check always runs, so a court without a DVR
                    // still gets an empty tabbed line.
                    if (!string.IsNullOrEmpty(r.GerichtDvr))
                    {
                        sb.AppendFormat("\tDVR: {0}", r.GerichtDvr);
                    }
                    sb.AppendLine();
                    if (!string.IsNullOrEmpty(r.GerichtIban))
                    {
                        sb.AppendFormat("\tBankverbindung: {0} (BIC: {1})", r.GerichtIban, r.GerichtBic);
                    }
                    sb.AppendLine();
                }

                // FertigungRolle is appended without a check, so an empty role still leaves a tab
                // on that line.
                if (!string.IsNullOrEmpty(r.FertigungUnterfertigender))
                {
                    sb.AppendLine("Unterfertigender:");
                    sb.AppendLine("\t" + r.FertigungUnterfertigender);
                    sb.Append("\t" + r.FertigungRolle);
                    // The department is added after a comma, e.g. role "Richter" with department 5
                    // gives "Richter, Abteilung 5".
                    if (r.FertigungAbteilung != null)
                    {
                        sb.AppendFormat(", Abteilung {0}", r.FertigungAbteilung.Value);
                    }
                    sb.AppendLine();
                }

                if (!string.IsNullOrEmpty(r.EmpfaengerName))
                {
                    sb.AppendLine("Empfänger:");
                    sb.AppendLine("\t" + r.EmpfaengerName);
                    if (!string.IsNullOrEmpty(r.EmpfaengerStrasseNummer))
                    {
                        sb.AppendLine("\t" + r.EmpfaengerStrasseNummer); // klass.
                    }
                    sb.AppendFormat("\t{0} {1}", r.EmpfaengerPlz, r.EmpfaengerOrt);
                    sb.AppendLine();
                    // Unlike the other fields, the country is skipped when it is only whitespace,
                    // not just when it is empty. It shares one line with the DVR.
                    if (string.IsNullOrWhiteSpace(r.EmpfaengerStaat) == false)
                    {
                        sb.AppendFormat("\t{0}", r.EmpfaengerStaat);
                    }
                    if (!string.IsNullOrEmpty(r.EmpfaengerDvr))
                    {
                        sb.AppendFormat("\tDVR: {0}", r.EmpfaengerDvr);
                    }
                    sb.AppendLine();
                }

                if (r.Verfuegungsdatum != null)
                {
                    // The "d" format prints the short date pattern of the current culture.
                    sb.AppendFormat("Verfügungsdatum: {0:d}", r.Verfuegungsdatum.Value);
                }
                sb.AppendLine();

                if (r.Vollzugsdatum != null)
                {
                    sb.AppendFormat("Vollzugsdatum: {0:d}", r.Vollzugsdatum.Value);
                }
                sb.AppendLine();

                // The application block, with its arrival date and reference lines, appears only
                // when an application code exists.
                if (!string.IsNullOrEmpty(r.AntragCode))
                {
                    sb.AppendFormat("Antrag: {0} {1}", r.AntragCode, r.AntragBezeichnung);
                    sb.AppendLine();

                    if (r.AntragEingelangt != null)
                    {
                        sb.AppendFormat("eingelangt am: {0:d}", r.AntragEingelangt.Value);
                    }
                    sb.AppendLine();
                    if (!string.IsNullOrEmpty(r.AntragZeichen))
                    {
                        sb.AppendFormat("Zeichen: {0}", r.AntragZeichen);
                    }
                    sb.AppendLine();
                }

                // Bezug is written whether or not an application code was present.
                if (!string.IsNullOrEmpty(r.AntragBezug))
                {
                    sb.AppendFormat("Bezug: {0}", r.AntragBezug);
                }
                sb.AppendLine();

                if (!string.IsNullOrEmpty(r.Firmenwortlaut))
                {
                    sb.AppendFormat("Firmenwortlaut: {0}", r.Firmenwortlaut);
                }
                sb.AppendLine();

                if (!string.IsNullOrEmpty(r.VsCode))
                {
                    // The placeholders are swapped, so the code comes before the description: code
                    // "X1" with description "Eintragung" gives "Verfahrensschritt: X1 Eintragung".
                    sb.AppendFormat("Verfahrensschritt: {1} {0}", r.VsBezeichnung, r.VsCode);
                }
                sb.AppendLine();

                // A null or empty list writes neither the heading nor any lines. Each message ID
                // then gets its own tab-indented line.
                if (r.EingabeMessageIds != null && r.EingabeMessageIds.Count() >= 1)
                {
                    sb.AppendLine("Eingabe-Message-IDs:");
                    foreach (var id in r.EingabeMessageIds)
                    {
                        sb.AppendLine("\t" + id.MsgId);
                    }
                }

            }
            return sb.ToString();
        }
    }
}
