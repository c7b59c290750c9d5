/*
 * Settings page view model that exposes ten automatic-export settings as EditSettingVm editors
 * typed int, string or bool. Each property builds its editor on first read from the page's Dialog
 * and the definition that LxApp.Instance.Settings returns for an id in Constants, then returns
 * that same instance on every later read. The page keeps no other state of its own, and its
 * UpdateData override is empty.
 */
namespace Garnodex.Excerpts.SettingsPages
{
    using Infrastructure;
    using Constants = Garnodex.Excerpts.Constants;

    using Garnodex.Base.Settings;
    using Garnodex.Controls.EditSetting;

    public class ExportFilesSettingsPageVm : SettingsPageViewModelBase
    {
        /// <summary>
        /// Each backing field stays null until its property is first read; one editor is then kept
        /// for the life of the page.
        /// </summary>
        private EditSettingVm<int> _SaveFormat;

        private EditSettingVm<string> _CSVSeparator;

        private EditSettingVm<string> _CSVLineTerminator;

        private EditSettingVm<string> _CSVEncloser;

        private EditSettingVm<string> _SaveFilePath;

        private EditSettingVm<bool> _AutoExport;

        private EditSettingVm<bool> _CSVExportHeaders;

        private EditSettingVm<bool> _XMLSingleFile;

        private EditSettingVm<bool> _Talravo3Format;

        private EditSettingVm<int> _LastNum;

        public EditSettingVm<int> SaveFormat
        {
            get
            {
                // Built once: later reads return this instance even if Dialog has changed since.
                if (this._SaveFormat == null)
                {
                    // The explicit cast must match the registered definition's value type; a
                    // definition of another type throws InvalidCastException on the first read,
                    // while a null definition passes through the cast as null.
                    this._SaveFormat = new EditSettingVm<int>(this.Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportFormatSettingsId));
                }

                return this._SaveFormat;
            }
        }

        public EditSettingVm<string> CSVSeparator
        {
            get
            {
                if (this._CSVSeparator == null)
                {
                    this._CSVSeparator = new EditSettingVm<string>(this.Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportCSVSeparatorSettingsId));
                }

                return this._CSVSeparator;
            }
        }

        public EditSettingVm<string> CSVLineTerminator
        {
            get
            {
                if (this._CSVLineTerminator == null)
                {
                    this._CSVLineTerminator = new EditSettingVm<string>(this.Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportCSVLineTerminatorSettingsId));
                }

                return this._CSVLineTerminator;
            }
        }

        public EditSettingVm<string> CSVEncloser
        {
            get
            {
                if (this._CSVEncloser == null)
                {
                    this._CSVEncloser = new EditSettingVm<string>(this.Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportCSVEncloserSettingsId));
                }

                return this._CSVEncloser;
            }
        }

        public EditSettingVm<string> SaveFilePath
        {
            get
            {
                if (this._SaveFilePath == null)
                {
                    this._SaveFilePath = new EditSettingVm<string>(this.Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportPathSettingsId));
                }

                return this._SaveFilePath;
            }
        }

        /// <summary>
        /// AutoExport is a plain bool editor; nothing in this page ties the other editors'
        /// availability to its value.
        /// </summary>
        public EditSettingVm<bool> AutoExport
        {
            get
            {
                if (this._AutoExport == null)
                {
                    this._AutoExport = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportSettingsId));
                }

                return this._AutoExport;
            }
        }

        public EditSettingVm<bool> CSVExportHeaders
        {
            get
            {
                if (this._CSVExportHeaders == null)
                {
                    this._CSVExportHeaders = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportCSVExportHeadersSettingsId));
                }

                return this._CSVExportHeaders;
            }
        }

        public EditSettingVm<bool> XMLSingleFile
        {
            get
            {
                if (this._XMLSingleFile == null)
                {
                    this._XMLSingleFile = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportXMLSingleFileSettingsId));
                }

                return this._XMLSingleFile;
            }
        }

        public EditSettingVm<bool> Talravo3Format
        {
            get
            {
                if (this._Talravo3Format == null)
                {
                    // Talravo3Format is bound to AutoExportXMLM3FormatSettingsId, so that is the
                    // id to search for when tracing where this flag is read.
                    this._Talravo3Format = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportXMLM3FormatSettingsId));
                }

                return this._Talravo3Format;
            }
        }

        public EditSettingVm<int> LastNum
        {
            get
            {
                if (this._LastNum == null)
                {
                    this._LastNum = new EditSettingVm<int>(this.Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(Constants.AutoExportLastNumSettingsId));
                }

                return this._LastNum;
            }
        }

        /// <summary>
        /// Nothing is reloaded here; the page holds no copied values, only the editors built on
        /// demand.
        /// </summary>
        protected override void UpdateData()
        {
        }
    }
}
