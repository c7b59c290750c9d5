using Garnodex.Embeddable.Shared;
using Garnodex.Excerpts.EditPages;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.JxPlugin
{
    /// <summary>
    /// NonShared gives each request its own instance, so no state is shared between exports.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export(typeof(IJxPluginExportRequested))]
    public class JxpExportRequested : IJxPluginExportRequested
    {

        /// <returns>true if export was successful, false otherwise</returns>
        public bool ExportRequested()
        {
            bool retval =false; ;

            //  Find Active Window
            var w = LxApp.Instance.Navigation.ActiveWindow;
            if (w?.CurrentTab != null)
            {
                //  Determine CurrentPage
                var p = w.CurrentTab.CurrentPage;

                // Determine current page's DataContext which must be an ExcerptEditPageVm
                if ((p?.InitializationObject as ExcerptEditPage)?.DataContext is ExcerptEditPageVm vm)
                {
                    retval = vm.ExportToJurXpert(false);
                }
              
            }

            return retval;

        }





    }
}
