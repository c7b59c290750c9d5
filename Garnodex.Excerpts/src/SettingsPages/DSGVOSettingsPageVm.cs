/*
 * Edits and verifies a customer's DSGVO contact record in the settings dialog. Eight lazily built
 * editors each bind one stored setting, and a change to any editor's Value clears the
 * DSGVOCustomerVerviedId flag. ValidateCommand passes the current values to ValidateUserData. When
 * they pass, it writes the normalized email back and asks the user to confirm; on Yes,
 * UploadUserData sends the record and the flag is set to true. The two static methods take plain
 * values, so DSGVOWizard can run the same checks and the same upload on values read from stored
 * settings.
 */
using Newtonsoft.Json;
using GalaSoft.MvvmLight.Command;
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Controls;
using Garnodex.Controls.EditSetting;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Azure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace Garnodex.Excerpts.SettingsPages
{
    public class DSGVOSettingsPageVm : Base.Settings.SettingsPageViewModelBase
    {
        protected override void UpdateData()
        {
        }
        #region Fields
        /// <summary>
        /// Each backing field stays null until its property is first read. The getter then builds
        /// the editor and hooks its change handler.
        /// </summary>
        EditSettingVm<String> _DSGVOCustomerName;
        EditSettingVm<String> _DSGVOCustomerStreet;
        EditSettingVm<String> _DSGVOCustomerHouseNumber;
        EditSettingVm<String> _DSGVOCustomerZIP;
        EditSettingVm<String> _DSGVOCustomerCity;
        EditSettingVm<String> _DSGVOCustomerRegNumber;
        EditSettingVm<String> _DSGVOCustomerEmail;
        EditSettingVm<int> _DSGVOCustomerIndustry;
        #endregion

        #region Properties
        public EditSettingVm<String> DSGVOCustomerName
        {
            get
            {
                if (_DSGVOCustomerName == null)
                {
                    // The cast assumes the definition registered under this id is a
                    // SettingDefinition<String>. A definition of another type throws
                    // InvalidCastException here.
                    _DSGVOCustomerName = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerNameId));
                    // A PropertyChanged event for Value marks the record as no longer verified, so
                    // an edit after verification clears the stored flag. Each field below repeats
                    // this handler.
                    _DSGVOCustomerName.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerName.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerName;
            }
        }
        public EditSettingVm<String> DSGVOCustomerStreet
        {
            get
            {
                if (_DSGVOCustomerStreet == null)
                {
                    _DSGVOCustomerStreet = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerStreetId));
                    _DSGVOCustomerStreet.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerStreet.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerStreet;
            }
        }
        public EditSettingVm<String> DSGVOCustomerHouseNumber
        {
            get
            {
                if (_DSGVOCustomerHouseNumber == null)
                {
                    _DSGVOCustomerHouseNumber = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerHouseNumberId));
                    _DSGVOCustomerHouseNumber.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerHouseNumber.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerHouseNumber;
            }
        }
        public EditSettingVm<String> DSGVOCustomerZIP
        {
            get
            {
                if (_DSGVOCustomerZIP == null)
                {
                    _DSGVOCustomerZIP = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerZipId));
                    _DSGVOCustomerZIP.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerZIP.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerZIP;
            }
        }
        public EditSettingVm<String> DSGVOCustomerCity
        {
            get
            {
                if (_DSGVOCustomerCity == null)
                {
                    _DSGVOCustomerCity = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerCityId));
                    _DSGVOCustomerCity.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerCity.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerCity;
            }
        }
        public EditSettingVm<String> DSGVOCustomerRegNumber
        {
            get
            {
                if (_DSGVOCustomerRegNumber == null)
                {
                    _DSGVOCustomerRegNumber = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerRegNumberId));
                    _DSGVOCustomerRegNumber.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerRegNumber.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerRegNumber;
            }
        }
        public EditSettingVm<String> DSGVOCustomerEmail
        {
            get
            {
                if (_DSGVOCustomerEmail == null)
                {
                    _DSGVOCustomerEmail = new EditSettingVm<String>(Dialog, (SettingDefinition<String>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerEmailId));
                    _DSGVOCustomerEmail.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerEmail.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerEmail;
            }
        }
        public EditSettingVm<int> DSGVOCustomerIndustry
        {
            get
            {
                if (_DSGVOCustomerIndustry == null)
                {
                    // Unlike the other fields, the industry is stored as an int. The command reads
                    // it back through EnumValue and casts it to DSGVOIndustry.
                    _DSGVOCustomerIndustry = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerIndustryId));
                    _DSGVOCustomerIndustry.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(_DSGVOCustomerIndustry.Value)) LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false); };
                }
                return _DSGVOCustomerIndustry;
            }
        }

        /// <summary>
        /// Builds a flat string map of the record and lets every exported IGetDSGVOInfo add its own
        /// name/value pairs. It then serializes the map to JSON, encrypts the text with
        /// TextEncryption and uploads it through TalravoQueryClient. No validation happens here;
        /// both callers shown run ValidateUserData first.
        /// </summary>
        public static void UploadUserData(string name, string street, string housenumber, string zip, string city, string regnumber, string email, DSGVOIndustry industry)
        {
            // The industry is sent as its enum name through ToString, not as its number.
            var data = new Dictionary<string, string> { ["name"] = name, ["street"] = street, ["housenumber"] = housenumber, ["zip"] = zip, ["city"] = city, ["email"] = email, ["regnumber"] = regnumber, ["industry"] = industry.ToString() };
            foreach (var item in LxApp.Instance.Composition.GetExportedValues<IGetDSGVOInfo>())
            {
                foreach (var i in item.GetInfo())
                {
                    // The indexer overwrites instead of throwing on a duplicate key. An extra
                    // entry with a key such as "email" therefore replaces the field value, and
                    // later providers win over earlier ones.
                    data[i.Name] = i.Value;
                }
            }
            var client = new TalravoQueryClient(Base.Web.GetSharedHttpClient());
            // The JSON object has one string property per key, and the whole text is encrypted
            // before upload.
            string toDencrypt = JsonConvert.SerializeObject(data);
            client.UploadUserData(TextEncryption.Encrypt(toDencrypt));
        }

        /// <summary>
        /// Checks every field and collects the display names of those that fail, so one message box
        /// shows all problems at once. On success it returns true, with emailnormalized set to the
        /// accepted addresses joined by commas. On failure emailnormalized is null.
        /// </summary>
        public static bool ValidateUserData(string name, string street, string housenumber, string zip, string city, string regnumber, string email, DSGVOIndustry industry, out string emailnormalized)
        {
            emailnormalized = null;
            var errors = new List<String>();
            if (String.IsNullOrWhiteSpace(name))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerNameId).Name);
            if (String.IsNullOrWhiteSpace(street))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerStreetId).Name);
            if (String.IsNullOrWhiteSpace(housenumber))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerHouseNumberId).Name);
            if (String.IsNullOrWhiteSpace(zip))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerZipId).Name);
            if (String.IsNullOrWhiteSpace(city))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerCityId).Name);
            // The registration number is optional. A blank value passes, and only a non-blank
            // value must satisfy FirmenbuchMethods.CheckFirmenBuchnummer.
            if (!String.IsNullOrWhiteSpace(regnumber) && !FirmenbuchMethods.CheckFirmenBuchnummer(regnumber))
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerRegNumberId).Name);
            // Unknown counts as no industry chosen.
            if (industry == DSGVOIndustry.Unknown)
                errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerIndustryId).Name);
            if (String.IsNullOrWhiteSpace(email)) errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerEmailId).Name);
            else
            {
                var emailsplitted = email.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (emailsplitted.Length > 0)
                {
                    var emails = new List<String>();
                    foreach (var item in emailsplitted.Select(a => a.Trim()))
                    {
                        if (!String.IsNullOrWhiteSpace(email))
                        {
                            var at = item.IndexOf('@');
                            if (at < 1) continue;
                            var dot = item.IndexOf('.', at);
                            if (dot > at)
                            {
                                emails.Add(item);
                                continue;
                            }
                        }
                    }
                    if (emails.Count > 0) emailnormalized = String.Join(",", emails);
                    else errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerEmailId).Name);
                }
                else errors.Add(LxApp.Instance.Settings.GetSettingDefinition(Constants.DSGVOCustomerEmailId).Name);
            }
            if (errors.Count > 0)
            {
                // The message is the resource header, a blank line, then one indented "  - name"
                // line per failed field.
                var message = new StringBuilder().AppendLine(ExcerptsRes.DSGVOInvalidFieldsMessage).AppendLine();
                foreach (var error in errors)
                    message.AppendLine("  - " + error);
                LxApp.Instance.UserInteraction.ShowMessageBox(message.ToString(), ExcerptsRes.DSGVOInvalidFieldsCaption, MessageBoxButton.OK, LxMessageBoxImage.Error);
                // Reset because the email check may already have filled it even though another
                // field failed.
                emailnormalized = null;
                return false;
            }
            return true;
        }
        #endregion

        #region Commands
        RelayCommand _ValidateCommand;
        /// <summary>
        /// Validates the record, writes back the normalized email, then asks for confirmation
        /// before uploading. Writing the email can fire its change handler, which clears the
        /// verified flag, so the flag is set to true only after that write. Declining leaves the
        /// record unverified, and a failed validation changes nothing beyond showing the message
        /// box.
        /// </summary>
        public RelayCommand ValidateCommand => _ValidateCommand ?? (_ValidateCommand = new RelayCommand(() =>
        {
            if (ValidateUserData(DSGVOCustomerName.Value, DSGVOCustomerStreet.Value, DSGVOCustomerHouseNumber.Value, DSGVOCustomerZIP.Value, DSGVOCustomerCity.Value, DSGVOCustomerRegNumber.Value, DSGVOCustomerEmail.Value, (DSGVOIndustry)DSGVOCustomerIndustry.EnumValue, out var emailnormalized))
            {
                DSGVOCustomerEmail.Value = emailnormalized;
                if (LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.DSGVOValidateMessage, ExcerptsRes.DSGVOValidateCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    UploadUserData(DSGVOCustomerName.Value, DSGVOCustomerStreet.Value, DSGVOCustomerHouseNumber.Value, DSGVOCustomerZIP.Value, DSGVOCustomerCity.Value, DSGVOCustomerRegNumber.Value, DSGVOCustomerEmail.Value, (DSGVOIndustry)DSGVOCustomerIndustry.EnumValue);
                    LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, true);
                }
                else
                {
                    LxApp.Instance.Settings.SetValue(Constants.DSGVOCustomerVerviedId, false);
                }
            }
        }, () => true));
        #endregion
    }
}
