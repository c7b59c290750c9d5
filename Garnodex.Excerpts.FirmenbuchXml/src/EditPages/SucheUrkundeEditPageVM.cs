/*
 * Edit-page view model for a SucheUrkunde search. It exposes the excerpt as Suche, re-announces it
 * to bindings when the edited object changes, and offers a parameterless command that toggles
 * whether the search goes by number or by file reference.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class SucheUrkundeEditPageVm : ExcerptInputFramePageVm
    {
        #region Refs
        /// <summary>
        /// Backing field for SwitchFilterCommand, created lazily by the property getter.
        /// </summary>
        private RelayCommand _SwitchFilterCommand;
        #endregion
        #region properties

        public Entities.SucheUrkunde Suche => Excerpt as Entities.SucheUrkunde;
        #endregion

        #region Methoden
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            OnPropertyChanged(nameof(Suche));
        }
        #endregion

        #region COMMANDS

        /// <summary>
        /// Cached after the first read; its can-execute delegate always returns true.
        /// </summary>
        public RelayCommand SwitchFilterCommand
        {
            get
            {
                if (_SwitchFilterCommand == null)
                {
                    _SwitchFilterCommand = new RelayCommand(() =>
                     {
                         // Flips Nummer to Aktenzeichen and back on each execution. Any other
                         // SucheUeber value is left as it is.
                         switch (Suche.SucheUeber)
                         {
                             case SucheUeber.Nummer:
                                 Suche.SucheUeber = SucheUeber.Aktenzeichen;
                                 break;
                             case SucheUeber.Aktenzeichen:
                                 Suche.SucheUeber = SucheUeber.Nummer;
                                 break;
                         }
                     }, () => true);
                }
                return _SwitchFilterCommand;
            }
        }
        #endregion
    }
}
