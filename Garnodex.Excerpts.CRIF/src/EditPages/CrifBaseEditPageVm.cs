/*
 * Shared base for the CRIF input-page view models, hooking into the query cycle before a query
 * starts and after its result arrives. Before an interactive query it clears the chosen hit. After
 * a failed query it looks at the error codes: it either asks the AGB manager to accept the current
 * AGB for the RENROTRO user name from the settings, or lets the user pick a hit and reruns the
 * query.
 */
using System.Linq;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Logic;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifBaseEditPageVm : ExcerptInputFramePageVm
    {
        /// <summary>
        /// Re-raises Search (each page's view model offers it) so the input fields follow a newly set
        /// excerpt, as after a chosen hit below.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            OnPropertyChanged("Search");
        }

        /// <summary>
        /// Only interactive starts drop ChosenId, so a search the user begins anew does not reuse
        /// an earlier pick; this method always returns true.
        /// </summary>
        protected override bool OnBeforeStartQuery(bool interactive)
        {
            var crif = LxObject as Crif;

            if (interactive && crif != null)
            {
                crif.ChosenId = null;
            }

            return true;
        }

        protected override async void DoProcessRequesterResults(ExcerptRequesterResult result)
        {
            if (result.HasErrors)
            {
                // LX_CRIF_1002 is checked first, so a result carrying both codes only takes the
                // AGB branch; results with neither code get no handling here.
                if (result.Excerpt.Errors.Any(a => a.Code == "LX_CRIF_1002"))
                {
                    await DelayIfPlugin(() =>
                    {
                            var agbManager = LxApp.Instance.Composition.GetExportedValue<IAgbManager>();
                            var renrotroUsername = LxApp.Instance.Settings.GetValue<string>(RENROTROModule.RenrotroUserNameSettingId);
                            agbManager.AcceptCurrentAgbIfNecessary("crif", renrotroUsername, CrifRes.MissingAGBAcceptMessage);
                    });
                }
                else if (result.Excerpt.Errors.Any(a => a.Code == "LX-5234"))
                {
                    await DelayIfPlugin(() =>
                    {
                        if (CrifLogic.SelectCrifHit(result.Excerpt as Crif))
                        {
                            // Restore current ViewModel...
                            if (LxObject != result.Excerpt)
                            {
                                LxObject = result.Excerpt;
                            }
                            // The rerun passes false, so OnBeforeStartQuery keeps ChosenId as it
                            // stands after the selection.
                            this.StartQuery(false);
                        }
                    });
                }            
            }
        }
    }
}
