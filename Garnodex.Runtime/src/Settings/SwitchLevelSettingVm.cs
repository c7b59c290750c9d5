/*
 * Bindable pair of a trace switch name and its level; each setter raises a property change so
 * bound editors refresh. DebuggingSettingsPageVm keeps a list of these whose first entry holds the
 * default level.
 */
using Garnodex.Base;
using Garnodex.Helpers.Tracing;

namespace Garnodex.Settings
{
    public class SwitchLevelSettingVm : ViewModelBase
    {
        #region Fields

        private string _Name;
        private GarnodexTraceSourceLevel _Level;

        #endregion Fields

        #region Properties

        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        public GarnodexTraceSourceLevel Level
        {
            get { return _Level; }
            set
            {
                _Level = value;
                OnPropertyChanged("Level");
            }
        }

        #endregion Properties
    }
}
