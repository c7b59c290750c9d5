/*
 * A dialog view model that collects export options for an IExportable and, when closed with OK,
 * writes the exportable's data set as CSV or XML. The options are format, encoding, separator,
 * line terminator, encloser, header flag and target file. Setting Exportable first builds the
 * DataSet through Export, which also fills the module and excerpt type names. It then loads the
 * options saved under the exportable's type id and derives a default file name from them. Changing
 * the format swaps the file extension, and the save-file command lets the user pick another path.
 * On OK, Close writes one or more files and saves the options back under the same type id, so the
 * next export starts from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using System.IO;
using System.Text.RegularExpressions;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Dialogs
{
    public class ExportDialogVm : DialogViewModelBase
    {
        private List<PossibleEncodings> _Encodings;

        private PossibleEncodings _SelectedEncoding;

		private GalaSoft.MvvmLight.Command.RelayCommand _ChangeFilenameCommand;

		public ExportDialogVm()
		{
			Title = "Exportieren";
			// Selects the first entry, code page 1252, as the default; initSettings never touches
			// SelectedEncoding and Close does not save it, so each dialog starts on this encoding.
			SelectedEncoding = Encodings.FirstOrDefault();
		}

        public List<PossibleEncodings> Encodings
        {
            get
            {
                // The list is built once, on first read; the constructor reads it, so it exists
                // before any binding asks for it.
                if (_Encodings == null)
                {
                    _Encodings = new List<PossibleEncodings>
                    {
                        new PossibleEncodings(Encoding.GetEncoding(1252)), //Windows Standard
                        new PossibleEncodings(Encoding.Unicode),
                        new PossibleEncodings(Encoding.ASCII),
                        new PossibleEncodings(Encoding.UTF8),
                    };
                }

                return _Encodings;
            }
        }

        public PossibleEncodings SelectedEncoding
        {
            get { return _SelectedEncoding; }
            set { RaiseAndSetIfChanged(ref _SelectedEncoding, value); }
        }


		public GalaSoft.MvvmLight.Command.RelayCommand ChangeFilenameCommand
		{
			get
			{
				if (_ChangeFilenameCommand == null)
				{
					// Opens a save dialog that starts at the current Filename, with filter and
					// default extension matching the current format; Filename changes only when
					// the dialog returns true, so a cancel or a null result leaves it unchanged.
					_ChangeFilenameCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
					   () =>
					   {
						   var filename = Filename;
						   var defaultExt = "csv";
						   var filter = "Comma-separated values (*.csv)|*.csv";
						   // Only XML switches the filter; every other format value keeps the CSV
						   // defaults.
						   if (ExportMethods == ExportMethods.XML)
						   {
							   defaultExt = "xml";
							   filter = "Extensible Markup Language (*.xml)|*.xml";
						   }

						   bool? result = IOHelper.ShowSaveFileDialog(ref filename, filter, null, null, defaultExt);
						   if (result == true)
						   {
							   Filename = filename;
						   }
					   }, () => true);
				}

				return _ChangeFilenameCommand;
			}
		}

		private string _Separator;

		private string _LineTerminator;

		private bool _XmlSingleFile;

		public string Separator
		{
			get { return _Separator; }
			set { RaiseAndSetIfChanged(ref _Separator, value); }
		}

		public string LineTerminator
		{
			get { return _LineTerminator; }
			set { RaiseAndSetIfChanged(ref _LineTerminator, value); }
		}

		/// <summary>
		/// CSV and XML act as a radio-button pair: setting false does nothing, setting true changes
		/// ExportMethods, whose setter raises change for both, so the other one turns false.
		/// </summary>
		public bool CSV
		{
			get { return ExportMethods == ExportMethods.CSV; }
			set
			{
				if (value)
				{
					ExportMethods = ExportMethods.CSV;
				}
			}
		}

		public bool XmlSingleFile
		{
			get { return _XmlSingleFile; }
			set { RaiseAndSetIfChanged(ref _XmlSingleFile, value); }
		}

		public bool XML
		{
			get { return ExportMethods == ExportMethods.XML; }
			set
			{
				if (value)
				{
					ExportMethods = ExportMethods.XML;
				}
			}
		}

		private ExportMethods _ExportMethods;

		public ExportMethods ExportMethods
		{
			get { return _ExportMethods; }
			set
			{
				RaiseAndSetIfChanged(ref _ExportMethods, value);
				// These notifications and updatefilename run on every set, even when the value is
				// unchanged, so assigning the same format still rewrites the extension.
				OnPropertyChanged("CSV");
				OnPropertyChanged("XML");
				updatefilename();
			}
		}

		private bool _M3XmlFormat;

		public bool M3XmlFormat
		{
			get { return _M3XmlFormat; }
			set { RaiseAndSetIfChanged(ref _M3XmlFormat, value); }
		}

		public override bool Resizeable
		{
			get { return false; }
		}

		public override void Close(ClosingOption closingOption)
		{
			// Cancel does nothing; OK with no data set returns before any file is written or
			// setting saved.
			if (closingOption == ClosingOption.OkOrApply)
			{
				if (DataSet == null)
				{
					return;
				}

				// Regex.Unescape turns escape text typed by the user, such as \r\n, into the real
				// characters; the saved setting keeps the escaped text, because LineTerminator is
				// stored rather than lineTerminator.
				var lineTerminator = Regex.Unescape(LineTerminator);

				switch (ExportMethods)
				{
					case ExportMethods.CSV:
						// One table is written to Filename as is; with several tables each goes to
						// its own file, whose name InsertTableNameIntoFileName builds from
						// Filename and the table name.
						if (DataSet.Tables.Count == 1)
						{
							ExportHelper.WriteTableToCsvFile(Filename, DataSet.Tables[0], Separator, lineTerminator, Encloser, ExportHeaders, SelectedEncoding?.Encoding);
						}
						else
						{
							foreach (System.Data.DataTable table in DataSet.Tables)
							{
								ExportHelper.WriteTableToCsvFile(ExportHelper.InsertTableNameIntoFileName(Filename, table.TableName), table, Separator, lineTerminator, Encloser, ExportHeaders, SelectedEncoding?.Encoding);
							}
						}

						break;

					case ExportMethods.XML:

						// A single table goes through exportTable either way; the XmlSingleFile
						// flag only matters for several tables, choosing one data-set file over
						// one file per table.
						if (XmlSingleFile)
						{
							if (DataSet.Tables.Count == 1)
							{
								exportTable(Filename, DataSet.Tables[0]);
							}
							else
							{
								exportDataSet(Filename, DataSet);
							}

						}
						else
						{
							if (DataSet.Tables.Count == 1)
							{
								exportTable(Filename, DataSet.Tables[0]);
							}
							else
							{
								foreach (System.Data.DataTable table in DataSet.Tables)
								{
									var name = ExportHelper.InsertTableNameIntoFileName(Filename, table.TableName);
									exportTable(name, table);
								}
							}
						}

						break;
				}

				// The settings key is the registered type's Guid in N format, 32 hex digits with
				// no hyphens; without type info the values are saved with a null type id.
				var typeInfo = LxApp.Instance.GetTypeInfo(Exportable.GetType());
				string typeId = null;

				if (typeInfo != null)
				{
					typeId = typeInfo.Id.ToString("N");
				}


				LxApp.Instance.Settings.SetValue(Constants.ExportCSVLineTerminatorSettingsId, typeId, LineTerminator);
				LxApp.Instance.Settings.SetValue(Constants.ExportCSVSeparatorSettingsId, typeId, Separator);
				LxApp.Instance.Settings.SetValue(Constants.ExportCSVEncloserSettingsId, typeId, Encloser);
				LxApp.Instance.Settings.SetValue(Constants.ExportCSVExportHeadersSettingsId, typeId, ExportHeaders);

				// Only the directory is stored; initSettings rebuilds the file name itself from
				// module and excerpt type.
				if (!string.IsNullOrWhiteSpace(Filename))
				{
					var path = Path.GetDirectoryName(Filename);
					LxApp.Instance.Settings.SetValue(Constants.ExportPathSettingsId, typeId, path);
				}

				LxApp.Instance.Settings.SetValue(Constants.ExportXMLM3FormatSettingsId, typeId, M3XmlFormat);
				LxApp.Instance.Settings.SetValue(Constants.ExportXMLSingleFileSettingsId, typeId, XmlSingleFile);
				LxApp.Instance.Settings.SetValue(Constants.ExportFormatSettingsId, typeId, ExportMethods);
			}
		}

		/// <summary>
		/// M3XmlFormat selects the M3 writer, which also needs _Modul and _ExcerptType as filled by
		/// Export; exportDataSet below makes the same choice for a whole data set.
		/// </summary>
		private void exportTable(string filename, System.Data.DataTable table)
		{
			if (M3XmlFormat)
			{
				ExportHelper.WriteTableToM3XmlFile(filename, table, _Modul, _ExcerptType, SelectedEncoding?.Encoding);
			}
			else
			{
				ExportHelper.WriteTableToXmlFile(filename, table, SelectedEncoding?.Encoding);
			}
		}

		private void exportDataSet(string filename, System.Data.DataSet dataSet)
		{
			if (M3XmlFormat)
			{
				ExportHelper.WriteDatasetToM3XmlFile(filename, dataSet, _Modul, _ExcerptType, SelectedEncoding?.Encoding);
			}
			else
			{
				ExportHelper.WriteDatasetToXmlFile(filename, dataSet, SelectedEncoding?.Encoding);
			}
		}

		private string _Encloser;

		public string Encloser
		{
			get { return _Encloser; }
			set { RaiseAndSetIfChanged(ref _Encloser, value); }
		}

		private bool _ExportHeaders;

		public bool ExportHeaders
		{
			get { return _ExportHeaders; }
			set { RaiseAndSetIfChanged(ref _ExportHeaders, value); }
		}

		private System.Data.DataSet _DataSet;
		private String _Modul;
		private string _ExcerptType;


		public System.Data.DataSet DataSet
		{
			get { return _DataSet; }
			set { RaiseAndSetIfChanged(ref _DataSet, value); }
		}

		/// <summary>
		/// Export fills _Modul and _ExcerptType through out parameters; both are later used in the
		/// default file name and the M3 XML output. With no Exportable, DataSet keeps its earlier
		/// value.
		/// </summary>
		private void generateDataset()
		{
			if (Exportable != null)
			{
				DataSet = Exportable.Export(out _Modul, out _ExcerptType);
			}
		}

		private IExportable _Exportable;

		public IExportable Exportable
		{
			get { return _Exportable; }
			set
			{
				_Exportable = value;
				OnPropertyChanged("Exportable");

				// generateDataset must run before initSettings, because initSettings builds the
				// file name from _Modul and _ExcerptType.
				generateDataset();
				initSettings();
			}
		}

		/// <summary>
		/// Keeps the directory and base name and replaces the extension: switching "C:\Out\A_B.csv"
		/// to XML yields "C:\Out\A_B.xml". Nothing happens while Exportable is null.
		/// </summary>
		private void updatefilename()
		{
			if (Exportable != null)
			{
				var filenamewithoutextension = Path.GetFileNameWithoutExtension(Filename);
				var dir = Path.GetDirectoryName(Filename);

				switch (ExportMethods)
				{
					case ExportMethods.CSV:
						Filename = string.Format("{0}\\{1}.csv", dir, filenamewithoutextension);
						break;
					case ExportMethods.XML:
						Filename = string.Format("{0}\\{1}.xml", dir, filenamewithoutextension);
						break;
				}
			}
		}

		/// <summary>
		/// Reads each saved option under the type id, falling back to the desktop folder when no
		/// path was saved. Setting ExportMethods runs updatefilename on the old Filename first,
		/// then the switch replaces it: path "D:\Out", module "A", excerpt type "B" and XML give
		/// "D:\Out\A_B.xml".
		/// </summary>
		private void initSettings()
		{
			if (Exportable != null)
			{
				var typeInfo = LxApp.Instance.GetTypeInfo(Exportable.GetType());
				string typeId = null;

				if (typeInfo != null)
				{
					typeId = typeInfo.Id.ToString("N");
				}

				LineTerminator = LxApp.Instance.Settings.GetValue<string>(Constants.ExportCSVLineTerminatorSettingsId, typeId);
				Separator = LxApp.Instance.Settings.GetValue<string>(Constants.ExportCSVSeparatorSettingsId, typeId);
				Encloser = LxApp.Instance.Settings.GetValue<string>(Constants.ExportCSVEncloserSettingsId, typeId);
				ExportHeaders = LxApp.Instance.Settings.GetValue<bool>(Constants.ExportCSVExportHeadersSettingsId, typeId);

				var path = LxApp.Instance.Settings.GetValue<string>(Constants.ExportPathSettingsId, typeId);

				if (string.IsNullOrWhiteSpace(path))
				{
					path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				}

				M3XmlFormat = LxApp.Instance.Settings.GetValue<bool>(Constants.ExportXMLM3FormatSettingsId, typeId);
				XmlSingleFile = LxApp.Instance.Settings.GetValue<bool>(Constants.ExportXMLSingleFileSettingsId, typeId);
				ExportMethods = LxApp.Instance.Settings.GetValue<ExportMethods>(Constants.ExportFormatSettingsId, typeId);

				switch (ExportMethods)
				{
					case ExportMethods.CSV:
						Filename = Path.Combine(path, string.Format("{0}_{1}.csv", _Modul, _ExcerptType));
						break;

					case ExportMethods.XML:
						Filename = Path.Combine(path, string.Format("{0}_{1}.xml", _Modul, _ExcerptType));
						break;
				}
			}
		}

		private string _Filename;

		public string Filename
		{
			get { return _Filename; }
			set { RaiseAndSetIfChanged(ref _Filename, value); }
		}

		/// <summary>
		/// Fixed 600 by 400 size; together with Resizeable returning false the dialog cannot be
		/// resized.
		/// </summary>
		public override double PreferredWidth
		{
			get { return 600; }
		}

		public override double PreferredHeight
		{
			get { return 400; }
		}
	}
}
