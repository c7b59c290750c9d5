/*
 * Builds a WiEReG excerpt query from the request file named by INPUT and shows it, following the
 * same pattern as the CRIF handler but using the SharedMethods helpers. Each field is set only
 * when its key is present and, for the date and the two flags, only when the value parses;
 * otherwise the new object's value stays. Once the object's State turns FinishedOK, its files are
 * exported to the folder of the target path.
 */
using Garnodex.ERV.BraleMex.Model;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex
{
    class WiERegExcerptHandler : IBraleMexHandler
    {
        private BraleMexPersistence _BraleMexPersistence;
        public WiERegExcerptHandler(BraleMexPersistence braleMexPersistence)
        {
            this._BraleMexPersistence = braleMexPersistence ?? throw new ArgumentNullException(nameof(braleMexPersistence));
        }

        public async Task HandleAsync(Dictionary<string, string> parameters)
        {
            // Throws when INPUT is missing, blank, or names no existing file.
            var inputfile = SharedMethods.GetInputFile(parameters);

            var requestparameters = await SharedMethods.LoadInputFile(inputfile);

            var object_ = LxApp.Instance.ObjectAccess.NewObject<WiEReGAuszug>();
            string strParameter;
            if (requestparameters.TryGetValue(nameof(object_.AbfrageBenutzerId), out strParameter))
            {
                object_.AbfrageBenutzerId = strParameter;
            }
            // The date must have the form dd.MM.yyyy, e.g. '07.03.1985'; anything else leaves the
            // field unchanged.
            if (requestparameters.TryGetValue(nameof(object_.AbfrageGerburtsdatum), out strParameter))
            {
                DateTime date;
                if (DateTime.TryParseExact(strParameter, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out date))
                {
                    object_.AbfrageGerburtsdatum = date;
                }
            }
            if (requestparameters.TryGetValue(nameof(object_.AbfrageNachname), out strParameter))
            {
                object_.AbfrageNachname = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(object_.AbfrageVorname), out strParameter))
            {
                object_.AbfrageVorname = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(object_.Erweitert), out strParameter))
            {
                bool erw;
                // bool.TryParse accepts only 'true' or 'false', in any case, so '1' or 'ja' leave
                // Erweitert unchanged.
                if (bool.TryParse(strParameter, out erw))
                {
                    object_.Erweitert = erw;
                }
            }
            if (requestparameters.TryGetValue(nameof(object_.Historisch), out strParameter))
            {
                bool hist;
                if (bool.TryParse(strParameter, out hist))
                {
                    object_.Historisch = hist;
                }
            }
            if (requestparameters.TryGetValue(nameof(object_.Comment), out strParameter))
            {
                object_.Comment = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(object_.Stammzahl), out strParameter))
            {
                object_.Stammzahl = strParameter;
            }

            object_.UpdateObjectName();

            // Attached before Show. HandleAsync returns without waiting, so the export happens
            // later from this handler.
            object_.PropertyChanged += (sender, args) =>
            {
                // The export fires on the change to FinishedOK, and only when a target path was
                // given.
                if (args.PropertyName == nameof(object_.State) && object_.State == Excerpts.Entities.StateType.FinishedOK && parameters.ContainsKey(ERVBraleMexModule.TargetPath))
                {
                    var path = parameters[ERVBraleMexModule.TargetPath];
                    SharedMethods.ExportAllFiles(object_, path);
                }
            };

            // Returns right after the object is displayed.
            LxApp.Instance.Navigation.Show(object_);
        }
    }
}
