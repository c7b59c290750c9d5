/*
 * Provides the editing group for the sender and, when requested, the receiver of a GhSchriftsatz,
 * plus the summary text shown for that group. Folder, person, sender-code and Anwendung properties
 * are each created on first access and then cached. The folder and person pickers fill their lists
 * through lazy iterators that query ObjectAccess. The sender list is built once from ErvCodeData.
 * LeftText and RightText read the current Schriftsatz and are joined by GetText, and a change of
 * Text re-raises both so bound summaries refresh.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Controls;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.Interfaces;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhSchriftsatzSenderReceiverViewModel : GroupViewModel
    {
        ObjectPickerController<Folder> _FolderPickerController;
        ObjectReferenceProperty<Folder> _Folder;
        ObjectPickerController<Person> _PersonPickerController;
        ExtendedProperty<SenderData> _SenderCode;
        ObservableCollection<SenderData> _Senders;
        ExtendedProperty<Anwendung> _Anwendung;

        /// <summary>
        /// hasReceiver is stored for the lifetime of the instance and chooses both the group title
        /// and the help resource keys, so one class serves the sender-only and the
        /// sender-and-receiver variants.
        /// </summary>
        public GhSchriftsatzSenderReceiverViewModel(bool hasReceiver)
            : base(hasReceiver ? "Absender und Empfänger" : "Absender", null, 100)
        {
            HasReceiver = hasReceiver;
            ResourceNameText = hasReceiver ? "GhSchriftsatzSenderReceiverHelp" : "GhSchriftsatzSenderHelp";  
            ResourceNameUri = hasReceiver ? "GhSchriftsatzSenderReceiverHelpUri" : "GhSchriftsatzSenderHelpUri";
            ResourceType = typeof(ErvGerichtshoefeRes);
        }

        /// <summary>
        /// Yields null when the bound object is not a GhSchriftsatz; the SenderCode getter and
        /// setter dereference it without a check.
        /// </summary>
        GhSchriftsatz GhSchriftsatz => Object as GhSchriftsatz;

        /// <summary>
        /// LeftText and RightText have no backing fields, so a change of Text is the only signal
        /// that makes bindings re-read them.
        /// </summary>
        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);
            if (propName == nameof(Text))
            {
                NotifyPropertyChanged(this, nameof(LeftText));
                NotifyPropertyChanged(this, nameof(RightText));
            }
        }

        /// <summary>
        /// The group is a fixed part of the form and can never be removed by the user.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        public ISchriftsatzViewModel SchriftsatzVm => ObjectVm as ISchriftsatzViewModel;

        /// <summary>
        /// A folder is displayed as its full path, and typed text is resolved back through
        /// FolderLogic.SetPath. Suggestions come from getFilteredFolders.
        /// </summary>
        public ObjectPickerController<Folder> FolderPickerController => _FolderPickerController ??
            (_FolderPickerController = new ObjectPickerController<Folder>
            {
                SetObjectIdAction = (f, s) => FolderLogic.SetPath(f, s, true),
                GetObjectIdFunc = f => f is null ? "" : FolderLogic.GetPath(f.Id).ToString(),
                ListObjectsFunc = s => getFilteredFolders(s),
            });

        /// <summary>
        /// Treats the filter as a backslash-separated path and walks it from the top level, where
        /// parentId starts as null. Every part except the last must match a folder name exactly
        /// under the previous one. The last part is a substring match among that folder's children.
        /// For "A\B\c", it finds a top-level "A", then "B" under A, then lists the children of B
        /// whose names contain "c". A trailing backslash, as in "A\", leaves an empty last part,
        /// which Contains matches, so every child of A is listed. Nothing is queried until the
        /// result is enumerated.
        /// </summary>
        IEnumerable<ExtendedObjectInfo<string>> getFilteredFolders(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                var folderParts = filterText.Split('\\');
                var cnt = folderParts.Length;
                LxId parentId = null;
                for (int i = 0; i < cnt; i++)
                {
                    if (i == cnt - 1)
                    {
                        foreach (var item in LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", folder =>
                            folder.ObjectState != ObjectState.IsDeleted &&
                            folder.Name.Contains(folderParts[i]) && folder.Owner == parentId)
                            .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $@"Akt ""{filterText}...""", "{0}")))
                        {
                            yield return item;
                        }
                    }
                    else
                    {
                        parentId = LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", folder => folder.ObjectState != ObjectState.IsDeleted
                            && folder.Name == folderParts[i] && folder.Owner == parentId).Select(objInfo => objInfo.Id).FirstOrDefault();
                        // An unmatched intermediate part ends the sequence with no suggestions,
                        // rather than searching at the wrong level.
                        if (parentId is null)
                        {
                            yield break;
                        }
                    }
                }
            }
        }

        public ObjectReferenceProperty<Folder> Folder
        {
            get
            {
                if (_Folder is null)
                {
                    // "Owner" is the model property this reference edits, so choosing a folder
                    // sets the Schriftsatz owner.
                    _Folder = new ObjectReferenceProperty<Folder>(this, "Owner")
                    {
                        LabelContent = "Akt",
                        ObjectPickerController = FolderPickerController,
                        ResourceNameText = "SchriftsatzSenderReceiverFolderHelp",
                        ResourceNameUri = "SchriftsatzSenderReceiverFolderHelpUri",
                        ResourceType = typeof(ErvRes)
                    };
                    _Folder.EditObjectActive = true;
                }
                return _Folder;
            }
        }

        /// <summary>
        /// Persons are displayed by name only. No SetObjectIdAction is given, so typed text is only
        /// used for filtering.
        /// </summary>
        public ObjectPickerController<Person> PersonPickerController => _PersonPickerController ??
            (_PersonPickerController = new ObjectPickerController<Person>
            {
                GetObjectIdFunc = p => p?.Name ?? "",
                ListObjectsFunc = s => getFilteredPersons(s),
            });

        /// <summary>
        /// Returns nothing for blank input. Otherwise it lists every non-deleted person whose name
        /// contains the text, case as typed.
        /// </summary>
        IEnumerable<ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                foreach (var i in LxApp.Instance.ObjectAccess.GetInfoList<Person>("Name",
                    p => p.ObjectState != ObjectState.IsDeleted && p.Name.Contains(filterText))
                    .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $@"Person""{filterText}..."""
                    , "{0}")))
                {
                    yield return i;
                }
            }
        }

        /// <summary>
        /// The getter has a side effect. When no sender code is set and exactly one sender exists,
        /// it writes that code into the model. It returns null if the stored code matches no entry
        /// in Senders.
        /// </summary>
        public ExtendedProperty<SenderData> SenderCode => _SenderCode ??
            (_SenderCode = new ExtendedProperty<SenderData>(this, nameof(SenderCode))
            {
                LabelContent = "Absender",
                PreferredInputKind = InputKind.ComboBox,
                GetDomain = () => Senders,
                Getter = () =>
                {
                    if (GhSchriftsatz.SenderCode is null && Senders.Count() == 1)
                    {
                        GhSchriftsatz.SenderCode = Senders.First().Code;
                    }
                    return Senders.FirstOrDefault(e => e.Code == GhSchriftsatz.SenderCode);
                },
                Setter = v => GhSchriftsatz.SenderCode = v.Code,
                ResourceNameText = "SchriftsatzSenderReceiverSenderCodeHelp",
                ResourceNameUri = "SchriftsatzSenderReceiverSenderCodeHelpUri",
                ResourceType = typeof(ErvRes)
            });

        /// <summary>
        /// Wraps one ErvCodeData entry. Test-server codes get a "!" suffix, so "X" on a test server
        /// becomes "X!". That suffixed code is what is stored and compared against
        /// GhSchriftsatz.SenderCode, and it is also used to look up the person.
        /// </summary>
        public class SenderData
        {
            public SenderData(ErvCodeData ervCodeData)
            {
                Code = ervCodeData.Code + (ervCodeData.IsTestServer ? "!" : "");
                PersonId = SchriftsatzLogic.GetPersonGuidFromErvCode(Code);
            }

            public string Code;
            public LxId PersonId;

            /// <summary>
            /// Shows "name (code)" when a person was found for the code, otherwise the bare code.
            /// </summary>
            public override string ToString()
            {
                var txt = Code;
                if (PersonId is object)
                {
                    txt = $"{ObjectLogic.GetObjectName(PersonId)} ({Code})";
                }
                return txt;
            }
        }

        /// <summary>
        /// Filled once per view model, so ERV codes added later appear only in a new instance.
        /// </summary>
        ObservableCollection<SenderData> Senders
        {
            get
            {
                if (_Senders is null)
                {
                    _Senders = new ObservableCollection<SenderData>();
                    foreach (var codeData in ErvCodeData.GetAllErvCodeData())
                    {
                        _Senders.Add(new SenderData(codeData));
                    }
                }
                return _Senders;
            }
        }

        public bool HasReceiver { get; private set; }

        /// <summary>
        /// The Anwendung field is hidden whenever HasReceiver is false, but it stays mandatory when
        /// visible.
        /// </summary>
        public ExtendedProperty<Anwendung> Anwendung => _Anwendung ??
            (_Anwendung = new ExtendedProperty<Anwendung>(this, nameof(Anwendung))
            {
                LabelContent = "Empfänger",
                IsMandatory = true,
                GetIsCollapsed = () => !HasReceiver,
                ResourceNameText = "GhFolgeeingabeAnwendungHelp",
                ResourceNameUri = "GhFolgeeingabeAnwendungHelpUri",
                ResourceType = typeof(ErvGerichtshoefeRes)
            });

        /// <summary>
        /// Returns an empty string while there is no Schriftsatz. The folder line falls back to the
        /// bare folder name when no path is found. The sender line appears only for a non-empty
        /// SenderCode, with the sender's name added when a Sender object exists.
        /// </summary>
        public string LeftText
        {
            get
            {
                var txt = "";
                var schriftsatz = SchriftsatzVm.Schriftsatz;
                if (schriftsatz is object)
                {
                    var lines = new List<string>();
                    var folder = SchriftsatzLogic.GetFolder(schriftsatz);
                    if (folder is object)
                    {
                        lines.Add($"Akt: {FolderLogic.GetPath(folder.Id) ?? (FolderPath)folder.Name}");
                    }
                    else
                    {
                        lines.Add("(Kein Akt zugeordnet)");
                    }
                    if (!string.IsNullOrEmpty(schriftsatz.SenderCode))
                    {
                        if (schriftsatz.Sender is object)
                        {
                            lines.Add($"Absender: {ObjectLogic.GetObjectName(schriftsatz.Sender)} ({schriftsatz.SenderCode})");
                        }
                        else
                        {
                            lines.Add($"Absender: {schriftsatz.SenderCode}");
                        }
                    }
                    txt = string.Join("\n", lines);
                }
                return txt;
            }
        }

        /// <summary>
        /// Has content only for a receiver group bound to a GhFolgeeingabe whose Anwendung is set.
        /// The enum description is shown, not its raw name.
        /// </summary>
        public string RightText
        {
            get
            {
                var txt = "";
                if (SchriftsatzVm.Schriftsatz is object)
                {
                    var lines = new List<string>();
                    if (HasReceiver)
                    {
                        if (GhSchriftsatz is GhFolgeeingabe folgeeingabe
                            && folgeeingabe.Anwendung != Models.Anwendung.None)
                        {
                            lines.Add($"Empfänger: {BaseLogic.GetEnumDescription(folgeeingabe.Anwendung)}");
                        }
                    }
                    txt = string.Join("\n", lines);
                }
                return txt;
            }
        }

        /// <summary>
        /// The newline is always inserted, so a summary with an empty RightText ends with a
        /// trailing line break.
        /// </summary>
        protected override string GetText()
        {
            return $"{LeftText}\n{RightText}";
        }
    }
}
