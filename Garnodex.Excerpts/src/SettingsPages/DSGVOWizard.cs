/*
 * Drives a two-step settings wizard for the same DSGVO record: a page showing the customer-info
 * settings group, then a confirmation page. Start must run first, because it creates both page
 * objects that GotoNext and GotoPrevious return. GotoNext reads the stored settings and validates
 * them with DSGVOSettingsPageVm.ValidateUserData. On success it saves the normalized email and
 * moves to the last page, and Finish then uploads the record and sets the verified flag.
 * _ReadyToFinish is the one piece of state that decides the current page and which buttons are
 * enabled.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Excerpts.SettingsPages
{
    public class DSGVOWizard : Base.ViewModelBase, ISettingsWizardController
    {
        #region Fields

        /// <summary>
        /// Static, so the definition is built once and shared by all wizard instances.
        /// </summary>
        static Garnodex.Infrastructure.SettingsWizardDefinition _Definition;
        bool _ReadyToFinish = false;
        SettingsWizardPageInfoGroup _SetupPage;
        SettingsWizardPageInfo _LastPage;
        #endregion

        #region Properties
        public static SettingsWizardDefinition GetDefinition() =>
            _Definition ?? (_Definition = new SettingsWizardDefinition(Constants.DSGVOWizardId, ExcerptsRes.DSGVOWizardName, typeof(DSGVOWizard)));

        public SettingsWizardDefinition Definition => GetDefinition();

        /// <summary>
        /// Back and Finish are offered only on the last page, and Next only on the setup page.
        /// </summary>
        public bool IsPreviousPossible => _ReadyToFinish;

        public bool IsNextPossible => !_ReadyToFinish;

        public bool IsFinishPossible => _ReadyToFinish;

        public Garnodex.Infrastructure.Interfaces.SettingsScopes Scope { get; set; }

        public Guid? UserId { get; set; }

        public object InitData { get; set; }
        #endregion

        #region Functions
        /// <summary>
        /// Nothing is undone here. Values edited on the setup page stay stored, and the verified
        /// flag is left as it is.
        /// </summary>
        public void Cancel()
        {
        }

        /// <summary>
        /// Reads the record from settings, not from page controls, so it uploads what GotoNext
        /// validated, including the normalized email GotoNext saved.
        /// </summary>
        public void Finish()
        {
            var name = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerNameId);
            var street = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerStreetId);
            var housenumber = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerHouseNumberId);
            var zip = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerZipId);
            var city = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerCityId);
            var email = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerEmailId);
            var regnumber = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerRegNumberId);
            var industry = LxApp.Instance.Settings.GetValue<DSGVOIndustry>(Constants.DSGVOCustomerIndustryId);
            DSGVOSettingsPageVm.UploadUserData(name, street, housenumber, zip, city, regnumber, email, industry);
            LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, true);
        }

        public SettingsWizardPageInfo GotoNext()
        {
            var name = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerNameId);
            var street = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerStreetId);
            var housenumber = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerHouseNumberId);
            var zip = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerZipId);
            var city = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerCityId);
            var email = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerEmailId);
            var regnumber = LxApp.Instance.Settings.GetValue<String>(Constants.DSGVOCustomerRegNumberId);
            var industry = LxApp.Instance.Settings.GetValue<DSGVOIndustry>(Constants.DSGVOCustomerIndustryId);
            // On failure the validator has already shown its message box, and the wizard stays on
            // the setup page.
            if (DSGVOSettingsPageVm.ValidateUserData(name, street, housenumber, zip, city, regnumber, email, industry, out var emailnormalized))
            {
                LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerEmailId, emailnormalized);
                _ReadyToFinish = true;
                return _LastPage;
            }
            _ReadyToFinish = false;
            return _SetupPage;
        }

        public SettingsWizardPageInfo GotoPrevious()
        {
            _ReadyToFinish = false;
            return _SetupPage;
        }

        public SettingsWizardPageInfo Start()
        {
            _ReadyToFinish = false;
            _LastPage = new SettingsWizardPageInfoView(ExcerptsRes.DSGVOValidateCaption, new DSGVOWizardLastPage());
            _SetupPage = new SettingsWizardPageInfoGroup("Start", Constants.DSGVOCustomerInfoGroupId);
            return _SetupPage;
        }
        #endregion
    }
}
