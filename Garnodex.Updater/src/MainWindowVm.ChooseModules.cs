/*
 * Keeps the module-selection page and its view model for the window. The CurrentPage setter builds
 * both anew and calls Load on every switch to ChooseModules. LoadRepositories switches there in
 * the InteractiveAdmin and SetupInteractive modes instead of computing the copy list directly.
 */
using System.Windows;
using Garnodex.Base.UpdaterSettings;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.VersionInfos;
using Garnodex.Helpers;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Members

        private ChooseModulesPage _ChooseModulesPageInstance;
        private ChooseModulesPageVm _ChooseModulesPageVmInstance;
        #endregion

        #region Properties

        protected ChooseModulesPage ChooseModulesPageInstance
        {
            get
            {
                return _ChooseModulesPageInstance;
            }
            set
            {
                _ChooseModulesPageInstance = value;
            }
        }

        /// <summary>
        /// Stays null until CurrentPage is first set to ChooseModules, and each later switch
        /// replaces it with a new instance.
        /// </summary>
        public ChooseModulesPageVm ChooseModulesPageVmInstance
        {
            get
            {
                return _ChooseModulesPageVmInstance;
            }
            set
            {
                _ChooseModulesPageVmInstance = value;
            }
        }

        #endregion
    }
}
