using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Resources;
using Garnodex.ObjectUI.ViewModels;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using Garnodex.Helpers;
using Garnodex.Base;

namespace Garnodex.ObjectUI.Validation
{
	/// <summary>
	/// File attachment property. Each change of Value also refreshes the caption and the CanExecute
	/// state of the four file commands.
	/// </summary>
	public class FileProperty : ExtendedProperty<LxFile>
	{
		#region Construction


		public FileProperty(GroupViewModel context, string propertyName)
			: base(context, propertyName) { }


		#endregion
		

		#region Notify
		
		
		public override void NotifyPropertyChanged(string propName)
		{
			base.NotifyPropertyChanged(propName);

			// Passt ein Command auf den Value
			if (propName == "Value")
			{
				NotifyPropertyChanged("FileCaption");
				NotifyPropertyChanged("IsFileSet");

				LoadFileCommand.RaiseCanExecuteChanged();
				SaveFileCommand.RaiseCanExecuteChanged();
				ShowFileCommand.RaiseCanExecuteChanged();
				DeleteFileCommand.RaiseCanExecuteChanged();
			}
		}
		#endregion


		#region FileCaption, IsFileSet
		
		
		/// <summary>
		/// Meldet zurück, ob eine Datei gesetzt ist
		/// </summary>
		public bool IsFileSet
		{
			get { return Value != null; }
		}


		/// <summary>
		/// Gibt die Beschriftung von Lade/Speichern/Anzeige-Buttons zurück
		/// </summary>
		public string FileCaption
		{
			get
			{
				// The name is cut to 20 characters and followed by the size, such as "report.pdf
				// (12 KB)"; with no file the resource text is shown.
				return Value != null
					? Value.Filename.MaxLength(20, true) + " (" + Value.Size.ToSize() + ")"
          : ObjectUiRes.FileCaptionNotSet;
			}
		}
		#endregion


		#region LoadFile


		/// <summary>
		/// Aktion, welche uns einen OpenFileDialog konfigurieren lässt
		/// </summary>
		public Action<OpenFileDialog> InitializeOpenFileDialog { get; set; }


		public LxObject Object
		{
			get { return Context != null ? Context.Object : null; }
		}


		/// <summary>
		/// Gibt an, ob der 'LoadFileCommand' freigegeben/gesperrt ist
		/// </summary>
		public bool LoadFileActive { get; set; }


		/// <summary>
		/// Command für das Laden einer Datei
		/// </summary>
		public ExtendedCommand LoadFileCommand
		{
			get
			{
				if (_LoadFileCommand == null)
					_LoadFileCommand = new ExtendedCommand(null, "LoadFile", o => LoadFile(), o => LoadFileActive, false);
				return _LoadFileCommand;
			}
		}
		private ExtendedCommand _LoadFileCommand;


		/// <summary>
		/// Delegat mit einer Methode um die Eingabe zu überprüfen.
		/// Achtung: der zweite out-Parameter kann im delegierten Target geändert und zurückgegeben werden,
		/// so kann z.B. seitens einer UI eine andere Datei von der Festplatte geladen werden 
		/// (etwa mit Hilfe eines FileBrowser-Eintrages)
		/// </summary>
		/// <param name="filename">Dateiname</param>
		/// <param name="outFilename">Bei validem Eintrag der Dateiname</param>
		/// <returns>true: OK | false: Eintrag kann nicht verarbeitet werden</returns>
		public delegate bool CanLoadFileDelegate(string filename, out string outFilename);


		/// <summary>
		/// Delegat für die Überprüfung der Eingabe eines Dateinamens
		/// </summary>
		public CanLoadFileDelegate CanLoadFile { get; set; }


		/// <summary>
		/// Lädt eine Datei und speichert sie in der Datenbank. Die alte LxFile wird jedoch NICHT gelöscht.
		/// Da es sich um große Datenmengen handeln kann, sollte man eine Transaktion darum legen.
		/// </summary>
		public void LoadFile()
		{
			var dlg = new OpenFileDialog();

			if (InitializeOpenFileDialog != null)
				InitializeOpenFileDialog(dlg);

			// A cancelled dialog leaves no file name, so nothing is loaded.
			bool? confirmed = dlg.ShowDialog();
			string newFilename = confirmed == true ? dlg.FileName : null;

			if (!string.IsNullOrWhiteSpace(newFilename))
			{
				// CanLoadFile may replace the path through its out parameter; the replaced path is
				// then the one stored.
				if (CanLoadFile == null || CanLoadFile(newFilename, out newFilename))
				{
					// The new file is attached to the context object; the previous LxFile is not
					// removed.
					var newFile = LxFileOperator.AddFile(Object, Path.GetFileNameWithoutExtension(newFilename), Path.GetFileName(newFilename), LxFileOperator.GuessMimeType(newFilename), null, newFilename, false, false);
					
					Value = newFile;
				}
			}
		}
		#endregion


		#region SaveFile


		/// <summary>
		/// Aktion, welche uns einen SaveFileDialog konfigurieren lässt
		/// </summary>
		public Action<SaveFileDialog> InitializeSaveFileDialog { get; set; }


		/// <summary>
		/// Gibt an, ob der 'SaveFileCommand' freigegeben/gesperrt ist
		/// </summary>
		public bool SaveFileActive { get; set; }


		/// <summary>
		/// Command für das Speichern einer Datei
		/// </summary>
		public ExtendedCommand SaveFileCommand
		{
			get
			{
				if (_SaveFileCommand == null)
					_SaveFileCommand = new ExtendedCommand(null, "SaveFile", o => SaveFile(), o => SaveFileActive && Value != null, false);
				return _SaveFileCommand;
			}
		}
		private ExtendedCommand _SaveFileCommand;


		/// <summary>
		/// Speichert die aktuelle Datei auf der Festplatte
		/// </summary>
		public void SaveFile()
		{
			if (Value != null)
			{
				var dialog = new SaveFileDialog();
				// The dialog is pre-filled with the stored name before the initializer runs, so
				// the initializer can override it.
				dialog.FileName = Value.Filename;

				if (InitializeSaveFileDialog != null)
					InitializeSaveFileDialog(dialog);

				bool? confirmed = dialog.ShowDialog();
				if (confirmed == true && !string.IsNullOrWhiteSpace(dialog.FileName))
					LxFileOperator.SaveDataToDisk(Value, dialog.FileName);
			}
		}
		#endregion


		#region ShowFile


		/// <summary>
		/// Gibt an, ob der 'ShowFileCommand' freigegeben/gesperrt ist
		/// </summary>
		public bool ShowFileActive { get; set; }


		/// <summary>
		/// Bringt eine Datei zur Anzeige
		/// </summary>
		public Action<LxFile> ShowFileAction { get; set; }


		/// <summary>
		/// Command für das Anzeigen einer Datei
		/// </summary>
		public ExtendedCommand ShowFileCommand
		{
			get
			{
				if (_ShowFileCommand == null)
					_ShowFileCommand = new ExtendedCommand(null, "ShowFile", o =>
					{
						// A custom ShowFileAction replaces the default, which writes the data to a
						// temporary file and opens it.
						if (ShowFileAction != null)
							ShowFileAction(Value);
						else
							ShowFile(Value);
					}, o => ShowFileActive && Value != null, false);
				return _ShowFileCommand;
			}
		}
		private ExtendedCommand _ShowFileCommand;


		/// <summary>
		/// Zeigt eine Datei an (hier wird eine temporäre Datei erstellt und anschließend per Process gestartet)
		/// </summary>
		/// <param name="lxFile">Zu öffnende Datei</param>
		public void ShowFile(LxFile lxFile)
		{
			if (lxFile != null)
				Process.Start(LxFileOperator.SaveDataToDisk(lxFile, TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, LxFileOperator.ExtensionFromMimeType(lxFile.MimeType), null)));
		}
		#endregion


		#region DeleteFile


		/// <summary>
		/// Gibt an, ob der 'DeleteFileCommand' freigegeben/gesperrt ist
		/// </summary>
		public bool DeleteFileActive { get; set; }


		/// <summary>
		/// Command zum markieren einer Datei zum Löschen
		/// </summary>
		public ExtendedCommand DeleteFileCommand
		{
			get
			{
				if (_DeleteFileCommand == null)
					_DeleteFileCommand = new ExtendedCommand(null, "DeleteFile", o => DeleteFile(), o => DeleteFileActive && Value != null, false);
				return _DeleteFileCommand;
			}
		}
		private ExtendedCommand _DeleteFileCommand;


		/// <summary>
		/// Entfernt die Datei (LxFile) aus dem zugehörigen Objekt
		/// </summary>
		public void DeleteFile()
		{
			if (Value != null)
			{
				// The file is detached from its owning object first, then the property is cleared.
				var lxObject = BaseLogic.GetBaseObject<LxObject>(Value);
				if (lxObject != null)
					lxObject.LxFiles.Remove(Value);

				Value = null;
			}
		}
		#endregion
	}
}
