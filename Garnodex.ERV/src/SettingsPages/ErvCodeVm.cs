/*
 * Holds one ERV code entry for a settings page and turns its stored per-user settings into display
 * text and validation messages. The constructor receives shared lists of all code entries and of
 * the available services. Update reads every setting under this entry's SettingsToken and resolves
 * the parent code and the service by id from those lists. It then fills InfoText and rebuilds
 * Messages, raising TopMessageKind to the most severe kind added. Children and parent lookups
 * compare against the shared list, so a parent entry must already be in that list when Update
 * runs, or ParentCode resolves to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;

using Garnodex.Infrastructure;
using Garnodex.BaseEntities;
using Garnodex.Base;
using Garnodex.Base.Dialogs;

namespace Garnodex.ERV.SettingsPages
{
	public class ErvCodeVm : Garnodex.Base.ViewModelBase
	{
		/// <summary>
		/// Shared with every other entry; Update searches it by id to find the service.
		/// </summary>
		private IList<ERV.Services.IErvServiceInfo> _ErvServices;
		/// <summary>
		/// The same list instance is passed to every entry, so Children and the parent lookup in
		/// Update see all entries.
		/// </summary>
		private IList<ErvCodeVm> _AvailableCodes;
		private Guid _Id;
		private string _SettingsToken;
		private string _Code;
		private ERV.Services.IErvServiceInfo _Service;
		private string _InfoText;
		private bool _IsTestServer;
		private Guid _PersonId;
		private ErvCodeVm _ParentCode;
		/// <summary>
		/// Null means the service cannot report group-admin status, as distinct from false.
		/// </summary>
		private bool? _IsGroupAdmin;
		private ObservableCollection<ErvCodeMessage> _Messages;
		private System.Windows.Data.CollectionViewSource _MessagesViewSource;
		private System.ComponentModel.ICollectionView _MessagesView;

		public ErvCodeVm(Guid id, IList<ErvCodeVm> availableCodes, IList<ERV.Services.IErvServiceInfo> ervServices)
		{
			_Id = id;
			_AvailableCodes = availableCodes;
			_ErvServices = ervServices;
		}

		public Guid Id
		{
			get { return _Id; }
		}

		public string SettingsToken
		{
			get
			{
				// Cached on first use: Id formatted with "N" is 32 hex digits without hyphens.
				// Every settings read in Update is keyed by it.
				if (String.IsNullOrEmpty(_SettingsToken))
					_SettingsToken = Id.ToString("N");
				return _SettingsToken;
			}
		}

		public string Caption
		{
			get 
			{
				System.Text.StringBuilder displayText = new System.Text.StringBuilder();
				// An empty or null code shows a placeholder, so a freshly added entry still has a
				// visible caption.
				if (String.IsNullOrEmpty(_Code))
					displayText.Append("< neuer Code >");
				else
					displayText.Append(_Code);
				// Marks test-server entries, e.g. code "ABC" on the test server gives "ABC*".
				if (_IsTestServer)
					displayText.Append("*");
				return displayText.ToString();
			}
		}

		public string Code
		{
			get { return _Code; }
			set
			{
				_Code = value;
				OnPropertyChanged("Code");
				// Caption is built from _Code, so bindings to it need a change notice too.
				OnPropertyChanged("Caption");
			}
		}

		public ERV.Services.IErvServiceInfo Service
		{
			get { return _Service; }
			set
			{
				_Service = value;
				OnPropertyChanged("Service");
			}
		}

		public string InfoText
		{
			get { return _InfoText; }
		}

		public bool IsTestServer
		{
			get { return _IsTestServer; }
		}

		public Guid PersonId
		{
			get { return _PersonId; }
		}

		public override string ToString()
		{
			return Caption;
		}


		public ErvCodeVm ParentCode
		{
			get { return _ParentCode; }
			set 
			{ 
				_ParentCode = value;
				OnPropertyChanged("ParentCode");
                // IsMainCode is computed from ParentCode, so its binding is notified alongside it.
                OnPropertyChanged("IsMainCode");
            }
		}

        public bool IsMainCode
        {
            get { return ParentCode == null; }
        }

        public bool IsSubCode 
        {
            get { return ParentCode != null; }
        }

        public bool? IsGroupAdmin
        {
            get { return _IsGroupAdmin; }
            set 
            { 
                _IsGroupAdmin = value;
                OnPropertyChanged("IsGroupAdmin");
            }
        }

		public IList<ErvCodeVm> AvailableCodes
		{
			get { return _AvailableCodes; }
		}

		public IList<ERV.Services.IErvServiceInfo> ErvServiceInfos
		{
			get { return _ErvServices; }
		}

		public IEnumerable<ErvCodeVm> Children
		{
			get
			{
				if (_AvailableCodes == null)
					return null;
				// Matches by reference, not by Id. The query is lazy, so it reflects the list's
				// contents each time it is enumerated.
				return _AvailableCodes.Where(ec => ec.ParentCode == this);
			}
		}

		public ObservableCollection<ErvCodeMessage> Messages
		{
			get 
			{ 
				// Created on first access, so Messages is never null for callers.
				if (_Messages == null)
					_Messages = new ObservableCollection<ErvCodeMessage>();
				return _Messages; 
			}
		}

		public System.Windows.Data.CollectionViewSource MessagesViewSource
		{
			get
			{
				if (_MessagesViewSource == null)
				{
					_MessagesViewSource = new System.Windows.Data.CollectionViewSource();
					// The view source wraps the same Messages collection, so items added later
					// appear in the view.
					_MessagesViewSource.Source = Messages;
				}
				return _MessagesViewSource;
			}
		}

		public System.ComponentModel.ICollectionView MessagesView
		{
			get
			{
				// Built once; if the source has no view yet, nothing is cached and the next access
				// tries again.
				if (_MessagesView == null)
				{
					_MessagesView = this.MessagesViewSource.View;
					if (_MessagesView != null)
					{
						// Sorts by message text first; the kind, descending, only breaks ties
						// between equal texts.
						_MessagesView.SortDescriptions.Add(new SortDescription("Message", ListSortDirection.Ascending));
						_MessagesView.SortDescriptions.Add(new SortDescription("Kind", ListSortDirection.Descending));
					}
				}
				return _MessagesView;
			}
		}

		private MessageKind? _TopMessageKind;
		public MessageKind? TopMessageKind
		{
			get 
			{ 
				return _TopMessageKind; 
			}
			set
			{
				// The three IsTopMessageKind flags are derived from this value, so each is
				// notified with it.
				_TopMessageKind = value;
				OnPropertyChanged("TopMessageKind");
				OnPropertyChanged("IsTopMessageKindInfo");
				OnPropertyChanged("IsTopMessageKindWarning");
				OnPropertyChanged("IsTopMessageKindError");
			}
		}

		public bool IsTopMessageKindInfo 
		{ 
			get 
			{
				if (TopMessageKind != null)
					return TopMessageKind.Value == MessageKind.Info;
				return false;
			} 
		}

		public bool IsTopMessageKindWarning 
		{ 
			get
			{ 
				if (TopMessageKind != null)
					return TopMessageKind.Value == MessageKind.Warning;
				return false;
			} 
		}

		public bool IsTopMessageKindError 
		{ 
			get 
			{
				if (TopMessageKind != null)
					return TopMessageKind.Value == MessageKind.Error;
				return false;
			}
		}

        private void AddMessage(MessageKind kind, string message)
        {
            Messages.Add(new ErvCodeMessage(kind, message));
            // Keeps the kind with the larger enum value, so a later, lower kind never lowers
            // TopMessageKind.
            if (TopMessageKind == null || TopMessageKind.Value < kind)
                TopMessageKind = kind;
        }

		public bool HasMessages
		{
			get { return Messages.Any(); }
		}

		public void Update()
		{
            // Messages and TopMessageKind are reset first so AddMessage starts from an empty state
            // on every Update.
            Messages.Clear();
            TopMessageKind = null;

			System.Text.StringBuilder displayText = new System.Text.StringBuilder();
			// Set through the field, without notification; the Caption notice at the end covers
			// it.
			_IsTestServer = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvTestServerSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
			Code = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCodeSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
			Guid parentId = LxApp.Instance.Settings.GetValue<System.Guid>(Constants.ErvParentCodeIdSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
			// An empty parent id, or one not found in the list, leaves the entry as a main code.
			if (_AvailableCodes != null && _AvailableCodes.Count > 0 && parentId != System.Guid.Empty)
				ParentCode = _AvailableCodes.FirstOrDefault(ec => ec.Id == parentId);
			else
				ParentCode = null;

			Guid serviceId = LxApp.Instance.Settings.GetValue<System.Guid>(Constants.ErvServiceIdSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
			// Only looked up when an id is stored; FirstOrDefault yields null if no service has
			// that id.
			if (serviceId != System.Guid.Empty)
				Service = _ErvServices.FirstOrDefault(svc => svc.Id == serviceId);

			// Group-admin status is only read when the service can supply user info; otherwise it
			// stays null.
			if (Service != null && Service.IsGetUserInfoAvailable)
                IsGroupAdmin = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvGroupAdminSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
            else
                IsGroupAdmin = null;

			_PersonId = LxApp.Instance.Settings.GetValue<System.Guid>(Constants.ErvCodePersonIdSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);

			if (_IsTestServer)
				displayText.AppendLine("Test-Server");
			if (ParentCode != null)
            {
                // Uses the parent's Caption as it is at this moment, so a parent not yet updated
                // shows the placeholder.
                displayText.AppendFormat("Hauptcode: {0}", ParentCode.Caption);
                displayText.AppendLine();
            }
			if (Service != null)
            {
                displayText.AppendFormat("Übermittlungsstelle: {0}", Service.Name);
                displayText.AppendLine();
            }
            if (IsGroupAdmin != null && IsGroupAdmin == true)
            {
                displayText.AppendLine("Gruppen-Administrator (von der Übermittlungsstelle ermittelt)");
                // A group administrator set up as a sub-code gets a warning.
                if (ParentCode != null)
                    AddMessage(MessageKind.Warning, Resources.ErvRes.ErvSettingsWarningShouldBeMainCode);
            }
			if (_PersonId != Guid.Empty)
			{
				var person = LxApp.Instance.ObjectAccess.GetObject<Person>(_PersonId);
				// A stored person id whose object is missing or not Active produces a warning
				// instead of a person line.
				if (person != null && person.ObjectState == Garnodex.Infrastructure.LxObjectState.Active)
				{
					displayText.AppendFormat("Person: {0}", person.ObjectName);
					displayText.AppendLine();
				}
				else
					AddMessage(MessageKind.Warning, Garnodex.ERV.Resources.ErvRes.ErvSettingsWarningInvalidPersonRef);
			}
            // The opposite case: a code known not to be a group administrator but set up as a main
            // code.
            if (IsGroupAdmin != null && IsGroupAdmin == false && ParentCode == null)
                AddMessage(MessageKind.Warning, Resources.ErvRes.ErvSettingsWarningShouldBeSubCode);

			byte[] certificate = LxApp.Instance.Settings.GetValue<byte[]>(Constants.ErvCertificateSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
			// Certificate checks run only when certificate bytes are stored; a null or empty array
			// skips them.
			if (certificate != null && certificate.Length > 0)
			{
				string password = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCertificatePasswordSid, SettingsToken, Garnodex.Infrastructure.Interfaces.SettingsScopes.User);
				CertificateDialogVm cvm = new CertificateDialogVm();
				// Certificate and password are both assigned before the caption and validity dates
				// below are read.
				cvm.Updateing = true;
				cvm.Certificate = certificate;
				cvm.CertificatePassword = password;
				cvm.Updateing = false;

				displayText.AppendLine();
				displayText.AppendLine("Zertifikat:");
				displayText.AppendLine(cvm.CertificateCaption);

				if (cvm.ValidFrom != null)
				{
					if (DateTime.Now < cvm.ValidFrom.Value) 
						AddMessage(MessageKind.Error, Garnodex.ERV.Resources.ErvRes.ErvSettingsErrorCertificateValidFromInFuture);
				}
				if (cvm.ValidUntil != null)
				{
					// Expiry is tested before the 30-day window, so an expired certificate yields
					// only the error.
					if (DateTime.Now > cvm.ValidUntil.Value)
						AddMessage(MessageKind.Error, Garnodex.ERV.Resources.ErvRes.ErvSettingsErrorCertificateValidUntilInPast);
					else if (DateTime.Now.AddDays(30) > cvm.ValidUntil.Value)
					{
						TimeSpan dt = cvm.ValidUntil.Value - DateTime.Now;
						// "%d" gives whole days only, e.g. 12 days 5 hours left shows as "12".
						AddMessage(MessageKind.Warning, string.Format(Garnodex.ERV.Resources.ErvRes.ErvSettingsWarningCertificateExpiresInDaysP1, dt.ToString("%d")));
					}
				}
			}

			_InfoText = displayText.ToString();
			OnPropertyChanged("InfoText");

			// Re-applies the sort now that Messages has been rebuilt.
			MessagesView.Refresh();
			OnPropertyChanged("HasMessages");
			// Caption is raised because _IsTestServer was changed without notification above.
			OnPropertyChanged("Caption");
		}
	}
}
