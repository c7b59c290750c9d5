/*
 * Wraps one license code for the settings list and exposes it to the view. Editing Serial or Code
 * writes straight into the wrapped code, raises the change notification and then calls the owning
 * page view model, which persists all codes. LicenseInfo builds a multi-line description from the
 * code's state and the application's license definitions.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Text;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.FieldTypes;
using System.Windows.Controls;
using Garnodex.Base.Users;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;

namespace Garnodex.Base.GUI.LicenseSettings
{
    public class LicenseEntry : ViewModelBase
    {
        public LicenseEntry(LicenseSettingsPageVm pageVm, ILicenseCodeInformation licenseCode)
        {
            _PageVm = pageVm;
            _LicenseCode = licenseCode;
        }

        protected LicenseSettingsPageVm PageVm
        {
            get
            {
                return _PageVm;
            }
        }

        public ILicenseCodeInformation LicenseCode
        {
            get { return _LicenseCode; }
        }

        public Guid Id
        {
            get { return LicenseCode.Id; }
        }

        /// <summary>
        /// The order is store, notify the view, then notify the page, so the page persists a value
        /// that is already updated.
        /// </summary>
        public string Serial
        {
            get { return LicenseCode.Serial; }
            set
            {
                LicenseCode.Serial = value;
                OnPropertyChanged(nameof(Serial));
                NotifyPageVm();
            }
        }

        public string Code
        {
            get { return LicenseCode.Code; }
            set
            {
                LicenseCode.Code = value;
                OnPropertyChanged(nameof(Code));
                NotifyPageVm();
            }
        }

        private void NotifyPageVm()
        {
            PageVm.LicenseChanged(this);
        }

        public bool IsValid
        {
            get
            {
                return LicenseCode.IsCodeValid;
            }
        }

        /// <summary>
        /// An invalid code gives only the invalid message. Otherwise each line below is added only
        /// if its condition holds, so a valid code with no flags, limits or modules gives an empty
        /// string.
        /// </summary>
        public string LicenseInfo
        {
            get {
                if (!LicenseCode.IsCodeValid)
                {
                    return Garnodex.Base.Resources.BaseRes.LicenseInvalid;
                }
                var sb = new StringBuilder();
                if (LicenseCode.IsDisabled)
                {
                    sb.AppendLine(Garnodex.Base.Resources.BaseRes.LicenseDeactivated);
                }
                if (LicenseCode.IsMaxDbReached)
                {
                    sb.AppendLine(Garnodex.Base.Resources.BaseRes.LicenseMaximumDatabasesRegistered);
                }
                if (LicenseCode.ExpiryDate.HasValue)
                {
                    // Picks the expired or expires text by IsExpired and fills in the expiry date.
                    sb.AppendLine(String.Format(LicenseCode.IsExpired 
                        ? Garnodex.Base.Resources.BaseRes.LicenseExpired : Garnodex.Base.Resources.BaseRes.LicenseExpires, LicenseCode.ExpiryDate.Value));
                }
                if (LicenseCode.MaxUsers.HasValue)
                {
                    sb.AppendLine(String.Format(Garnodex.Base.Resources.BaseRes.LicenseMaxUsers, LicenseCode.MaxUsers.Value));
                }
                // Definitions are fetched only when the code lists modules.
                if (LicenseCode.Modules.Count() > 0)
                {
                    var licenseDefinitions = LxApp.Instance.Licensing.GetLicenseDefinitions();
                    sb.AppendLine(Garnodex.Base.Resources.BaseRes.LicenseModules);
                    foreach (var module in LicenseCode.Modules)
                    {
                        // A definition matches on both the code's program id and the module id.
                        // For example, program 2 with modules 1 and 7, where only 1 is defined,
                        // gives that module's name and one unknown-module line for 7.
                        var def = licenseDefinitions.Where(l =>l.ProgramId == LicenseCode.Program && l.ModuleId == module.ModuleId).FirstOrDefault();
                        if (def != null)
                        {
                            sb.AppendLine(string.Format("  {0}", def.Name));
                        }
                        else
                        {
                            // The unknown text is formatted with the module object and the program
                            // id, and indented like the known names.
                            sb.AppendLine(string.Format("  {0}", string.Format(Garnodex.Base.Resources.BaseRes.LicenseModuleUnknown, module, LicenseCode.Program)));
                        }
                    }
                }
                return sb.ToString();
            }
        }

        private LicenseSettingsPageVm _PageVm;
        private ILicenseCodeInformation _LicenseCode;
    }
}
