/*
 * Edits the sender and receiver data of the Schriftsatz shown by this group: the folder it is
 * filed under (labelled "Akt"), the sender code, the receiver person and the receiver code. It
 * also builds a summary text from them. Each picker controller and editable property is created
 * lazily on first access and then reused. Property-change handling cascades: a change of Owner
 * refreshes Text, which refreshes LeftText and RightText. Choosing a Justizdienststelle as
 * receiver copies its Number into ReceiverCode. Folder lookup walks a backslash-separated path
 * level by level, and the sender choices come from every ErvCodeData entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;

using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Controls;
using Garnodex.ERV.Interfaces;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;


namespace Garnodex.ERV.ViewModels
{
	public class SchriftsatzSenderReceiverViewModel : GroupViewModel
	{
		//---------------------------------------------------------------------------
		public SchriftsatzSenderReceiverViewModel()
			: base("Absender und Empfänger", null, 100)
		{
			ResourceNameText = "SchriftsatzSenderReceiverHelp";
			ResourceNameUri = "SchriftsatzSenderReceiverHelpUri";
			ResourceType = typeof(ErvRes);
		}


		//---------------------------------------------------------------------------
		private Schriftsatz Schriftsatz
		{
			// Yields null when Object is not a Schriftsatz; the SenderCode getter and setter
			// dereference it without a check, so they need a Schriftsatz object to be set.
			get { return Object as Schriftsatz; }
		}


		//---------------------------------------------------------------------------
		protected override void OnPropertyChanged(string propName)
		{
			base.OnPropertyChanged(propName);

			// Base handling runs first, then dependent properties are re-announced so bound views
			// refresh the derived texts.
			switch (propName)
			{
				case "Owner":
					NotifyPropertyChanged(this, "Text");
					break;

				case "Text":
					NotifyPropertyChanged(this, "LeftText");
					NotifyPropertyChanged(this, "RightText");
					break;

				case "Receiver":

					// Only a Justizdienststelle supplies a code; for any other receiver type
					// ReceiverCode keeps its current value.
					if (Receiver.Object is Justizdienststelle jd)
					{
						ReceiverCode.Value = jd.Number;
					}

					break;
			}
		}


		//---------------------------------------------------------------------------
		protected override bool GetIsDeletable()
		{
			// This group is always shown and can never be removed from the object's page.
			return false;
		}


		//---------------------------------------------------------------------------
		public ISchriftsatzViewModel SchriftsatzVm
		{
			get { return ObjectVm as ISchriftsatzViewModel; }
		}


		//---------------------------------------------------------------------------
		ObjectPickerController<Folder> _FolderPickerController;
		public ObjectPickerController<Folder> FolderPickerController
		{
			get
			{
				if (_FolderPickerController == null)
				{
					// Typed text is turned into a folder through FolderLogic.SetPath, and a
					// selected folder is shown as its full path; a null folder is shown as an
					// empty string.
					_FolderPickerController = new ObjectPickerController<Folder>()
					{
						SetObjectIdAction = (f, s) => FolderLogic.SetPath(f, s, true),
						GetObjectIdFunc = (f) => f != null ? FolderLogic.GetPath(f).ToString() : "",
						ListObjectsFunc = (s) => getFilteredFolders(s),
						InitializeObjectViewModelFunc = (vm, newObj) => {

							// Only for a newly created folder in an editable view model is the
							// first FolderAllgemeinViewModel descendant put into edit mode, so the
							// new folder can be filled in at once.
							if (newObj && vm is Garnodex.BaseEntities.EditPages.FolderViewModel fvm && fvm.IsEditable)
							{
								Garnodex.BaseEntities.EditPages.FolderAllgemeinViewModel gvm = fvm?.GetDescendants<Garnodex.BaseEntities.EditPages.FolderAllgemeinViewModel>().FirstOrDefault();

								if (gvm != null)
								{
									gvm.IsEditMode = true;
								}
							}
						}
					};
				}

				return _FolderPickerController;
			}
		}


		//---------------------------------------------------------------------------
		IEnumerable<ExtendedObjectInfo<string>> getFilteredFolders(string filterText)
		{
			// A null, empty or whitespace filter yields no folders at all.
			if (!string.IsNullOrWhiteSpace(filterText))
			{
				// For example, "A\B\x" splits into three segments: "A" must equal the name of a
				// folder whose Owner equals null, "B" must equal a folder name under A, and the
				// folders under B whose names contain "x" are listed.
				string[] folderParts = filterText.Split('\\');
				int length = folderParts.Length;
				LxId parentId = null;

				for (int i = 0; i < length; ++i)
				{
					if (i == length - 1)
					{
						foreach (var folderInfo in
							LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", (folder) =>
								folder.ObjectState != LxObjectState.Invalid &&
								folder.Name.Contains(folderParts[i]) &&
								folder.Owner == parentId))
						{
							// Every listed folder carries a caption that quotes the whole filter
							// text, not just the last segment.
							yield return new ExtendedObjectInfo<string>(folderInfo, string.Format("Akt \"{0}...\"", filterText), "{0}");
						}
					}
					else
					{
						// Intermediate segments need an exact name match; the first returned match
						// becomes the owner for the next level.
						parentId = LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", (folder) =>
							folder.ObjectState != LxObjectState.Invalid &&
							folder.Name == folderParts[i] &&
							folder.Owner == parentId)
								.Select(p => p.Id)
								.FirstOrDefault();

						// When a segment matches no folder, enumeration stops with no results, so
						// a mistyped path prefix lists nothing.
						if (parentId == null)
						{
							yield break;
						}
					}
				}
			}
		}


		//---------------------------------------------------------------------------
		ObjectReferenceProperty<Folder> _Folder;
		public ObjectReferenceProperty<Folder> Folder
		{
			get
			{
				if (_Folder == null)
				{
					// Bound to the Schriftsatz's "Owner" property; the OnPropertyChanged case for
					// Owner then refreshes the summary text.
					_Folder = new ObjectReferenceProperty<Folder>(this, "Owner")
					{
						LabelContent = "Akt",
						ObjectPickerController = FolderPickerController,
						ResourceNameText = "SchriftsatzSenderReceiverFolderHelp",
						ResourceNameUri = "SchriftsatzSenderReceiverFolderHelpUri",
						ResourceType = typeof(ErvRes),
					};

					_Folder.EditObjectActive = true;
				}

				return _Folder;
			}
		}


		//---------------------------------------------------------------------------
		ObjectPickerController<Person> _PersonPickerController;
		public ObjectPickerController<Person> PersonPickerController
		{
			get
			{
				if (_PersonPickerController == null)
				{
					_PersonPickerController = new ObjectPickerController<Person>()
					{
						GetObjectIdFunc = (p) => p?.Name ?? "",
						ListObjectsFunc = (s) => getFilteredPersons(s)
					};
				}

				return _PersonPickerController;
			}
		}


		//---------------------------------------------------------------------------
		IEnumerable<ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
		{
			int cnt = 0;

			// Persons that are not invalid and whose name contains the filter as a substring are
			// listed; a blank filter lists nobody.
			if (!string.IsNullOrWhiteSpace(filterText))
			{
				foreach (var person in LxApp.Instance.ObjectAccess
					.GetInfoList<Person>("Name", p => p.ObjectState != LxObjectState.Invalid && p.Name.Contains(filterText))
					.Select(objInfo => new ExtendedObjectInfo<string>(objInfo, string.Format("Person\"{0}...\"", filterText), "{0}")))
				{
					yield return person;
					cnt++;
				}
			}
		}


		//---------------------------------------------------------------------------
		public class SenderData
		{
			public string Code;
			public LxId PersonId;

			public SenderData(ErvCodeData ervCodeData)
			{
				// Test-server codes get a "!" suffix, e.g. code "X1" on a test server becomes
				// "X1!"; the person lookup uses this suffixed code.
				Code = ervCodeData.Code + (ervCodeData.IsTestServer ? "!" : "");
				PersonId = SchriftsatzLogic.GetPersonGuidFromErvCode(Code);
			}


			/// <summary>
			/// Shows "Name (Code)" when a person is linked to the code, otherwise only the code.
			/// </summary>
			public override string ToString()
			{
				string text = Code;

				if (PersonId != null)
				{
					text = $"{ObjectLogic.GetObjectName(PersonId)} ({Code})";
				}

				return text;
			}
		}


		//---------------------------------------------------------------------------
		ExtendedProperty<SenderData> _SenderCode;
		public ExtendedProperty<SenderData> SenderCode
		{
			get
			{
				if (_SenderCode == null)
				{
					_SenderCode = new ExtendedProperty<SenderData>(this, "SenderCode")
					{
						LabelContent = "Absender",
						PreferredInputKind = InputKind.ComboBox,
						GetDomain = () => Senders,
						Getter = () => { 
							// Reading the value has a side effect: when no code is stored and
							// exactly one sender exists, that sender's code is written into the
							// Schriftsatz.
							if (Schriftsatz.SenderCode == null && Senders.Count() == 1) { 
								Schriftsatz.SenderCode = Senders.First().Code;
							}

							// Returns null when the stored code matches no known sender, e.g. a
							// code that is no longer configured.
							return Senders.FirstOrDefault(e => e.Code == Schriftsatz.SenderCode); 
						},
						Setter = (v) => { 
							// Only the code string is stored; the SenderData is rebuilt from
							// Senders on the next read.
							Schriftsatz.SenderCode = v.Code; 
						},
						ResourceNameText = "SchriftsatzSenderReceiverSenderCodeHelp",
						ResourceNameUri = "SchriftsatzSenderReceiverSenderCodeHelpUri",
						ResourceType = typeof(ErvRes),
					};
				}

				return _SenderCode;
			}
		}


		//---------------------------------------------------------------------------
		ObservableCollection<SenderData> _Senders;
		ObservableCollection<SenderData> Senders
		{
			get
			{
				if (_Senders == null)
				{
					// Filled once per view-model instance, so ERV code data that changes later is
					// not reflected until a new instance is created.
					_Senders = new ObservableCollection<SenderData>();

					foreach (ErvCodeData e in ErvCodeData.GetAllErvCodeData())
					{
						_Senders.Add(new SenderData(e));
					}
				}

				return _Senders;
			}
		}


		//---------------------------------------------------------------------------
		public bool HasReceiver
		{
			get
			{
				// Reads through SchriftsatzVm rather than Object. The result hides the receiver
				// fields and decides whether RightText has any content.
				return SchriftsatzLogic.GetHasReceiver(SchriftsatzVm.Schriftsatz);
			}
		}


		//---------------------------------------------------------------------------
		ObjectReferenceProperty<Person> _Receiver;
		public ObjectReferenceProperty<Person> Receiver
		{
			get
			{
				if (_Receiver == null)
				{
					_Receiver = new ObjectReferenceProperty<Person>(this, "Receiver")
					{
						LabelContent = "Empfänger",
						ObjectPickerController = PersonPickerController,
						GetIsCollapsed = () => !HasReceiver,
						ResourceNameText = "SchriftsatzSenderReceiverReceiverHelp",
						ResourceNameUri = "SchriftsatzSenderReceiverReceiverHelpUri",
						ResourceType = typeof(ErvRes),
					};
				}

				return _Receiver;
			}
		}


		//---------------------------------------------------------------------------
		StringProperty _ReceiverCode;
		public StringProperty ReceiverCode
		{
			get
			{
				if (_ReceiverCode == null)
				{
					_ReceiverCode = new StringProperty(this, "ReceiverCode", true)
					{
						LabelContent = "Empfänger-Code",
						GetIsCollapsed = () => !HasReceiver,
						ResourceNameText = "SchriftsatzSenderReceiverReceiverCodeHelp",
						ResourceNameUri = "SchriftsatzSenderReceiverReceiverCodeHelpUri",
						ResourceType = typeof(ErvRes),
					};
				}

				return _ReceiverCode;
			}
		}


		//---------------------------------------------------------------------------
		public string LeftText
		{
			get
			{
				// Returns an empty string when there is no Schriftsatz. Otherwise the folder line
				// is always present, and the sender line only when a sender code is set.
				string str = "";

				Schriftsatz schriftsatz = SchriftsatzVm.Schriftsatz;

				if (schriftsatz != null)
				{
					var lines = new List<string>();

					Folder folder = SchriftsatzLogic.GetFolder(schriftsatz);

					if (folder != null)
					{
						// Falls back to the folder's own name when no path can be built for its
						// Id.
						lines.Add($"Akt: {(FolderLogic.GetPath(folder.Id) ?? (FolderPath)folder.Name)}");
					}
					else
					{
						lines.Add("(Kein Akt zugeordnet)");
					}

					if (!string.IsNullOrEmpty(schriftsatz.SenderCode))
					{
						if (schriftsatz.Sender != null)
						{
							lines.Add($"Absender: {ObjectLogic.GetObjectName(schriftsatz.Sender)} ({schriftsatz.SenderCode})");
						}
						else
						{
							lines.Add($"Absender: {schriftsatz.SenderCode}");
						}
					}

					str = string.Join("\n", lines);
				}

				return str;
			}
		}


		//---------------------------------------------------------------------------
		public string RightText
		{
			get
			{
				string str = "";

				Schriftsatz schriftsatz = SchriftsatzVm.Schriftsatz;

				if (schriftsatz != null)
				{
					var lines = new List<string>();

					if (HasReceiver)
					{
						Person receiver = SchriftsatzLogic.GetReceiver(schriftsatz);

						// For example, code "123" with no receiver person gives "Empfänger: 123
						// (nicht gesetzt)"; without a code, two spaces separate the colon from the
						// name.
						lines.Add($"Empfänger: {(!string.IsNullOrEmpty(schriftsatz.ReceiverCode) ? schriftsatz.ReceiverCode : "")} {receiver?.Name ?? "(nicht gesetzt)"}");
					}

					str = string.Join("\n", lines);
				}

				return str;
			}
		}


		//---------------------------------------------------------------------------
		protected override string GetText()
		{
			// When RightText is empty, for example with no receiver, the text ends with a trailing
			// newline after LeftText.
			return
				string.Format("{0}\n{1}", LeftText, RightText)
				;
		}
	}
}
