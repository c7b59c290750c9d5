/*
 * Edit-page view model for a SucheFirma search. It exposes the excerpt as Suche and offers a
 * command that sets the search's FilterNach from a string parameter supplied by the view. Suche is
 * re-announced to bindings whenever the edited object changes.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class SucheFirmaEditPageVm : ExcerptInputFramePageVm
    {
        #region Refs
        /// <summary>
        /// Backing field for SwitchFilterCommand; it stays null until the property is first read.
        /// </summary>
        private RelayCommand<string> _SwitchFilterCommand;
        #endregion
        #region properties

        /// <summary>
        /// Null when Excerpt is not a SucheFirma, and the command body below dereferences it.
        /// </summary>
        public Entities.SucheFirma Suche => Excerpt as Entities.SucheFirma;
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
        /// Created on first access and cached, so every binding shares one command instance. Its
        /// can-execute delegate always returns true.
        /// </summary>
        public RelayCommand<string> SwitchFilterCommand
        {
            get
            {
                if (_SwitchFilterCommand == null)
                {
                    _SwitchFilterCommand = new RelayCommand<string>(p =>
                    {
                        // Only the exact strings "Gemeinde", "Bezirk" and "Bundesland" map to a
                        // filter. Any other parameter, including null or a different casing,
                        // leaves FilterNach unchanged.
                        switch (p)
                        {
                            case "Gemeinde":
                                Suche.FilterNach = FilterNach.Gemeinde;
                                break;
                            case "Bezirk":
                                Suche.FilterNach = FilterNach.Bezirk;
                                break;
                            case "Bundesland":
                                Suche.FilterNach = FilterNach.Bundesland;
                                break;
                        }
                    }, p => true);
                }
                return _SwitchFilterCommand;
            }
        }

        #endregion
    }
}
