/*
 * Presents a Zahlung of the Firmenbuch Rueckverkehr as a read-only text summary. ZahlungViewModel
 * wraps the Zahlung and adds ZahlungDatenViewModel as its general group. That group allows neither
 * editing nor deleting and renders its content as multi-line text. The text covers the
 * Verzeichniszahl, any Einziehung details and the list of cost lines.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ObjectUI.ViewModels;
    using System.Linq;
    using System.Text;

    public class ZahlungDatenViewModel : GroupViewModel
    {
        public ZahlungDatenViewModel()
            : base("Zahlung")
        {
        }

        protected override bool GetIsEditable()
        {
            return false;
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        private Zahlung Zahlung => Object as Zahlung;

        /// <summary>
        /// Returns an empty string when Object is not a Zahlung. Each section appears only when its
        /// data is present, and each written line ends with a line break.
        /// </summary>
        protected override string GetText()
        {
            var sb = new StringBuilder();
            var z = Zahlung;
            if (z != null)
            {
                if (z.VzZahl.HasValue)
                {
                    // Only VzZahl is checked, so VzJahr is printed as it stands next to the
                    // number.
                    sb.AppendFormat("Verzeichniszahl: {0}/{1}", z.VzZahl, z.VzJahr);
                    sb.AppendLine();
                }

                if (z.EinziehungBetrag.HasValue)
                {
                    sb.AppendFormat("Einziehung: {0} {1}", z.EinziehungWaehrung, z.EinziehungBetrag);
                    sb.AppendLine();

                    if (!string.IsNullOrEmpty(z.EinziehungEinschreitercode))
                    {
                        sb.AppendFormat("Einschreiter: {0}", z.EinziehungEinschreitercode);
                    }
                    // This line break is appended whether or not there is a code, so an Einziehung
                    // without Einschreitercode still leaves an empty line.
                    sb.AppendLine();

                    if (!string.IsNullOrEmpty(z.EinziehungIban))
                    {
                        sb.AppendFormat("Bankverbindung: {0} (BIC: {1})", z.EinziehungIban, z.EinziehungBic);
                        sb.AppendLine();
                    }
                }

                // The "Kosten:" header is written only when there is at least one entry. Example:
                // Waehrung EUR, Betrag 30 and Gebuehrentext Eintragung give "EUR 30 (Eintragung)";
                // without a Gebuehrentext the parenthesis is left out.
                if (z.Kosten != null && z.Kosten.Count() >= 1)
                {
                    sb.AppendLine("Kosten:");
                    foreach (var k in z.Kosten)
                    {
                        sb.AppendFormat("{0} {1}", k.Waehrung, k.Betrag);
                        if (!string.IsNullOrEmpty(k.Gebuehrentext))
                        {
                            sb.AppendFormat(" ({0})", k.Gebuehrentext);

                        }
                        sb.AppendLine();
                    }
                }
            }

            return sb.ToString();

        }

    }

    public class ZahlungViewModel : FbRueckverkehrViewModel<Zahlung>
    {
        public ZahlungViewModel(Zahlung schriftsatz)
            : base(schriftsatz)
        {
            // The data group is added under "Allgemein" without constructor arguments and gets the
            // Zahlung through its Object.
            this.AddChildren("Allgemein"
                , new ZahlungDatenViewModel()
            );
        }

    }

}
