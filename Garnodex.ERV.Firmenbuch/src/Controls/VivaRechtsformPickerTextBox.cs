/*
 * A text box that lets the user pick a legal form (Rechtsform) from the value table loaded through
 * VivaFbAntragLogic. The table is fetched once, converted to Rechtsform objects and cached,
 * leaving out any states listed in ExcludeStates. For typed filter text, GetFilteredObjects
 * searches the cached list by abbreviation, then by name, then by state. It tags each hit with a
 * group heading for display. Keys are the Form abbreviation, so a stored key maps back to a cached
 * object through GetObjectByKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.ViewModels;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.Helpers;

namespace Garnodex.ERV.Firmenbuch.Controls {

    public class VivaRechtsformPickerTextBox : ObjectPickerTextBox {

        private List<Rechtsform> _Rechtsforms;

        /// <summary>
        /// Loads the list on first use by blocking on the async table fetch, then serves the same
        /// instances on later calls. ExcludeStates is applied only at that first load, so changing
        /// it afterwards has no effect on the cached list.
        /// </summary>
        private List<Rechtsform> GetRechtsforms() {
            if (_Rechtsforms == null) {
                WerteTabelle table = MultithreadingHelper.Synchronize(VivaFbAntragLogic.GetWerteTabelleAsync);

                if (ExcludeStates != null && ExcludeStates.Any()) {
                    _Rechtsforms = table.Rechtsformen.Where(c => !ExcludeStates.Contains(c.Staat)).Select(c => new Rechtsform(c.Kurz, c.Lang, c.Staat)).ToList();
                } else {
                    _Rechtsforms = table.Rechtsformen.Select(c => new Rechtsform(c.Kurz, c.Lang, c.Staat)).ToList();
                }
            }

            return _Rechtsforms;
        }

        public List<string> ExcludeStates { get; set; }

        /// <summary>
        /// Two non-Rechtsform values, or two null keys, compare equal because null == null.
        /// </summary>
        protected override bool CompareObjects(object a, object b) => (a as Rechtsform)?.Key == (b as Rechtsform)?.Key;

        /// <summary>
        /// Returns true only when at least two Rechtsform items have different non-null keys; other
        /// items and null keys are skipped. For example, keys "GmbH", "GmbH", "AG" give false,
        /// false, then true at the third item, which ends the loop.
        /// </summary>
        protected override bool ContainsDifferentItems(IEnumerable<object> collection) {
            bool result = false;
            if (collection != null && collection.Count() > 1) {
                string oldKey = null;

                foreach (object obj in collection) {
                    if (obj is Rechtsform r && r.Key != null) {
                        if (oldKey == null) {
                            oldKey = r.Key;
                        } else {
                            result = !oldKey.Equals(r.Key);
                        }
                    }

                    if (result)
                        break;
                }
            }

            return result;
        }

        protected override int getMinFilterTextLength() => 2;

        /// <summary>
        /// Returns null for blank input. Each item gets one group, and the first matching pass
        /// decides it: a form whose abbreviation and name both contain the text stays under the
        /// abbreviation heading. GroupedBy is written onto the cached objects, so it is overwritten
        /// by the next search.
        /// </summary>
        protected override IEnumerable<object> GetFilteredObjects(string filterText) {
            filterText = filterText?.Trim();

            if (string.IsNullOrWhiteSpace(filterText)) {
                return null;
            }

            List<Rechtsform> forms = GetRechtsforms().Where(a => a.Form.IndexOf(filterText, StringComparison.InvariantCultureIgnoreCase) >= 0).ToList();
            string formsText = $"Rechtsformen, mit der Abkürzung \"{filterText}\"";
            foreach (Rechtsform form in forms) {
                form.GroupedBy = formsText;
            }

            string textText = $"Rechtsformen mit \"{filterText}\" im Namen";
            foreach (Rechtsform viva in GetRechtsforms().Where(a => a.Text.IndexOf(filterText, StringComparison.InvariantCultureIgnoreCase) >= 0)) {
                if (!forms.Contains(viva)) {
                    viva.GroupedBy = textText;
                    forms.Add(viva);
                }
            }

            string staatText = $"Rechtsformen vom Staat \"{filterText}\"";
            foreach (Rechtsform viva in GetRechtsforms().Where(a => a.Staat.IndexOf(filterText, StringComparison.InvariantCultureIgnoreCase) >= 0)) {
                if (!forms.Contains(viva)) {
                    viva.GroupedBy = staatText;
                    forms.Add(viva);
                }
            }

            return forms;
        }

        protected override string GetGroupProperty() => nameof(Rechtsform.GroupedBy);

        protected override object GetKeyFromObject(object obj) => ((Rechtsform)obj)?.Form;

        protected override string GetNiceNameFromObject(object obj) => obj?.ToString();

        /// <summary>
        /// Uses a case-sensitive exact match on Form, unlike the case-insensitive substring search
        /// used for filtering.
        /// </summary>
        protected override object GetObjectByKey(object key) {
            if (key is string keyString) {
                return GetRechtsforms().FirstOrDefault(a => a.Form == keyString);
            }

            return null;
        }

        protected override string GetObjectId(object obj) => ((Rechtsform)obj)?.Form;
    }
}
