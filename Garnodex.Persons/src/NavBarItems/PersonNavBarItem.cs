/*
 * A WPF navigation-bar view model that lists persons in a sorted, filterable collection view and
 * lets the user create, open, select and delete them. Refresh starts a cancellable background
 * worker that calls DoRefresh and then, on the dispatcher, applies a requested selection or
 * restores the previous one. Changes to the filter text or type filter are delayed by 500 ms and
 * then applied to PersonsView as a predicate. Selection is the current item of PersonsView, and
 * setting it can show the person in navigation unless _IgnoreSelect, _NoShowing or DialogMode
 * suppress that. Person commits reported by NotificationManager trigger a refresh, and Dispose
 * unsubscribes and cancels any running workers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using GalaSoft.MvvmLight.Command;

using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.ViewModels;
using Action = System.Action;

namespace Garnodex.Persons.NavBarItems
{
	public partial class PersonNavBarItem : BaseNavBarVm, IDisposable
	{
		public PersonNavBarItem()
		{
			// Assigns the field directly, so no DialogMode change notification is raised during
			// construction.
			_DialogMode = false;
			Brush back = null;

			TypeNameInfo = BaseLogic.GetTypeNameInfo<Person>();
			Name = TypeNameInfo["1pl"].ToUpper();
			// Application.Current is null outside a running WPF application; the icon and
			// foreground then stay unset and ActiveBackground is set to null.
			if (Application.Current != null)
			{
				IconSource = (ImageSource)Application.Current.Resources["WhiteIconPersons"];
				back = (Brush)Application.Current.Resources["PersonsBackgroundBrush"];
				ActiveForeground = (Brush)Application.Current.Resources["PersonsForegroundBrush"];
			}
			ActiveBackground = back;
			// The view's DataContext is this object, so its bindings resolve against these
			// properties; PersonView and PersonLoading later cast Content back to
			// PersonNavBarView.
			Content = new PersonNavBarView();
			Content.DataContext = this;
			workers = new List<NamedBackgroundWorker>();

			// Every committed Person triggers Refresh(true) with no selectId, so worker_DoWork
			// does not restore the previous selection and only activates a pending
			// _ObjectToBeActivated.
			NotificationManager.Subscribe(this, "AfterCommit", typeof(Person), (s, e) =>
			{
				Refresh(true);
			});
		}

		protected override int GetSortScore()
		{
			return 300;
		}

		/// <summary>
		/// Dispose(false) does the same unsubscribe and cancel steps as Dispose(true), because the
		/// disposing argument is not read.
		/// </summary>
		~PersonNavBarItem()
		{
			Dispose(false);
			GC.SuppressFinalize(this);
		}

		protected PersonNavBarView PersonView
		{
			get { return Content as PersonNavBarView; }
		}

		private bool _DialogMode;

		/// <summary>
		/// When true, selecting an item does not show the person in navigation, and
		/// OpenInNewTabCommand is disabled.
		/// </summary>
		public bool DialogMode
		{
			get { return _DialogMode; }
			set { _DialogMode = value; OnPropertyChanged("DialogMode"); }
		}

		protected override Guid GetId()
		{
			return Constants.PersonNavBarId;
		}

		#region Filtering

		private string _FilterText;
		/// <summary>
		/// Only a real change is stored and scheduled for filtering; RefreshCommand and
		/// GotoHomePersonCommand clear it by assigning null.
		/// </summary>
		public string FilterText
		{
			get
			{
				return _FilterText;
			}
			set
			{
				if (_FilterText != value)
				{
					_FilterText = value;
					OnPropertyChanged("FilterText");
					filterChanged();
				}
			}
		}

		private CollectionViewSource _PersonsViewSource;

		/// <summary>
		/// Created once and bound to Persons, so the same view instance survives refreshes that
		/// refill the collection.
		/// </summary>
		public CollectionViewSource PersonsViewSource
        {
            get
            {
                if (_PersonsViewSource == null)
                {
					_PersonsViewSource = new CollectionViewSource();
					_PersonsViewSource.Source = Persons;
                }
                return _PersonsViewSource;
            }
        }

		private ICollectionView _PersonsView;

		/// <summary>
		/// On first access it takes the view from PersonsViewSource and adds an ascending Name sort
		/// if none exists; SelectedItem reads through this property, so the first selection access
		/// creates the view.
		/// </summary>
		public ICollectionView PersonsView
		{
			get
			{
				if (_PersonsView == null)
				{
					_PersonsView = PersonsViewSource.View;
					if (_PersonsView != null)
					{
						if (_PersonsView.SortDescriptions.Count == 0)
						{
							_PersonsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
						}
					}
				}
				return _PersonsView;
			}
		}

		private Task _FilterTask;

		protected Task FilterTask
		{
			get { return _FilterTask; }
			set { _FilterTask = value; }
		}

		private CancellationTokenSource _FilterCancellation;

		protected CancellationTokenSource FilterCancellation
		{
			get { return _FilterCancellation; }
			set { _FilterCancellation = value; }
		}

		/// <summary>
		/// Passes the update to InvokeAfterDelay with a 500 ms delay and a key built from this
		/// instance's hash code. When it runs, it clears the selection, creates a new cancellation
		/// source and task, and starts the task either at once or after the previous one if that is
		/// still running.
		/// </summary>
		private void filterChanged()
		{
			InvokeOnDispatcher.InvokeAfterDelay(string.Format("PersonNavBar_FilterChanged_{0}", GetHashCode()), 500, () =>
			{
				SelectedItem = null;
				var prevTask = FilterTask;
				var prevCancellation = FilterCancellation;
				FilterCancellation = new CancellationTokenSource();
				var cancelToken = FilterCancellation.Token;
				FilterTask = new Task(() =>
				{
					// The view is read on the dispatcher thread because CollectionViewSource is a
					// WPF dispatcher object.
					ICollectionView view = null;
					InvokeOnDispatcher.Invoke(() => view = PersonsView);
					if (view != null)
					{
						if (!string.IsNullOrWhiteSpace(FilterText) || SelectedTypeFilter != null)
						{
							// Assigning Filter makes the view re-evaluate filterPredicate for
							// every item in Persons.
							InvokeOnDispatcher.BeginInvoke(() => PersonsView.Filter = filterPredicate);
						}
						else
						{
							InvokeOnDispatcher.BeginInvoke(() => PersonsView.Filter = null);
						}
					}
				}, cancelToken);

				// The continuation reads FilterTask when it runs, so it starts whichever task is
				// current at that moment rather than the one created here.
				if (prevTask != null && prevTask.Status == TaskStatus.Running)
				{
					prevTask.ContinueWith(t => FilterTask.Start());
					if (prevCancellation != null)
						prevCancellation.Cancel();
				}
				else
				{
					FilterTask.Start();
				}
			});
		}

		/// <summary>
		/// Rejects anything that is not a PersonViewItem. An item passes when the selected type
		/// filter accepts its runtime Type and its Name matches FilterText through the Contains
		/// extension. For example, "Eigene Personen" accepts only the exact Person type, while
		/// "Justizdienststellen" also accepts subclasses of Justizdienststelle.
		/// </summary>
		private bool filterPredicate(object item)
		{
			if (item is PersonViewItem)
			{
				var result = false;
				var viewItem = item as PersonViewItem;
				if (SelectedTypeFilter == null || SelectedTypeFilter.Check(viewItem.Type))
				{
					if (viewItem.Name.Contains(FilterText, true))
						result = true;
				}
				return result;
			}
			return false;
		}

		#endregion Filtering

		#region Person-Liste

		private DispatchedObservableCollection<PersonViewItem> _Persons;

		/// <summary>
		/// Lazily created, and the source of PersonsViewSource; FillPersonList adds one item per
		/// cached person info.
		/// </summary>
		public DispatchedObservableCollection<PersonViewItem> Persons
		{
			get
			{
				if (_Persons == null) { _Persons = new DispatchedObservableCollection<PersonViewItem>(); }
				return _Persons;
			}
		}

		private RelayCommand _CreateTopLevelPersonCommand;
		public RelayCommand CreateTopLevelPersonCommand
		{
			get
			{
				// Enabled only while the current user holds the COMMIT right on the Person type.
				if (_CreateTopLevelPersonCommand == null) { _CreateTopLevelPersonCommand = new RelayCommand(() => CreatePerson(), () => CanCreatePerson()); }
				return _CreateTopLevelPersonCommand;
			}
		}

		private NameInfo TypeNameInfo;

		public string CreateTopLevelPersonCaption
		{
			get
			{
				return string.Format("{0:Neu,4sg} anlegen", TypeNameInfo);
			}
		}
		
		public string DeletePersonCaption
		{
			get
			{
				return string.Format("{0:4sg} löschen", TypeNameInfo);
			}
		}

		public string ShowReferencesCaption
		{
			get
			{
				return "Alle Referenzen anzeigen";
			}
		}

		/// <summary>
		/// Finds a name not used by any other non-system sibling under the same owner, comparing
		/// upper-cased with SqlUpperLike. A blank name falls back to the resource default.
		/// Candidates run baseName, "baseName (2)", "baseName (3)" and so on. If "Alpha" and "Alpha
		/// (2)" are both taken, i reaches 3 and the person becomes "Alpha (3)". The object is
		/// renamed only when at least one clash was found.
		/// </summary>
		private void RenameIfPersonWithSameName(LxObjectInfo personInfo)
		{
			string newPersonName;
			LxId parent = personInfo.Owner;

			int i = 1;
			bool others;
			bool newNameAdded = false;

			string baseName = null;
			if (!string.IsNullOrEmpty(personInfo.Name))
				baseName = personInfo.Name.Trim();
			if (string.IsNullOrEmpty(baseName))
			{
				baseName = string.Format(Resources.PersonsRes.NewPersonNameP1, TypeNameInfo);
			}

			do
			{
				if (i <= 1)
				{
					newPersonName = baseName;
				}
				else
				{
					newPersonName = string.Format("{0} ({1})", baseName, i);
				}

				others = LxApp.Instance.ObjectAccess.GetCount<Person>(x => x.Id != personInfo.Id && x.ObjectName.SqlUpperLike(newPersonName.Trim().ToUpper()) && x.Owner == parent && x.ObjectState != ObjectStates.System) > 0;
				if (others)
					newNameAdded = true;
				i++;
			} while (others);

			// The rename runs on the dispatcher under an object lock; personInfo.Name is updated
			// only after a successful commit, otherwise the change is rolled back, and the lock is
			// released in both cases.
			if (newNameAdded)
				InvokeOnDispatcher.Invoke(() =>
					{
						var person = personInfo.Object as Person;
						if (person != null)
						{
							if (person.LockObject(true))
							{
								person.Name = newPersonName;
								person.UpdateObjectName();
								if (person.CommitObject(true))
									personInfo.Name = newPersonName;
								else
									person.RollbackObject(true);
								person.UnlockObject(true);
							}
						}
					});
		}

		/// <summary>
		/// Creates a top-level person with a null owner, takes the full name from a non-blank
		/// filter text and applies default rights. It refreshes with the new Id, activates it,
		/// commits (rolling back on failure) and shows it. Refresh returns at once while another
		/// refresh is running, so the final Refresh call can be skipped.
		/// </summary>
		private void CreatePerson()
		{
			LxId parent = null;
			Person person = LxApp.Instance.ObjectAccess.NewObject<Person>();

			if (person != null)
			{
				person.Owner = parent;
                
                //FullName setzen, wenn Filterstring nicht leer ist.
                if (!string.IsNullOrWhiteSpace(FilterText))
                {
                    PersonLogic.SetFullName(person, FilterText);
                }
                
				LxApp.Instance.UsersAndRights.SetDefaults(person, false);
				Refresh(true, person.Id);
				//because of performance issue always activate before createing children 
				Activate(person);

				if (person.CommitObject(true) == false)
					person.RollbackObject(true);

				LxApp.Instance.Navigation.Show(person, true);

				Refresh(false, person.Id);
			}
		}

		private bool CanCreatePerson()
		{
			if (LxApp.Instance.UsersAndRights.CheckAccess(Garnodex.Infrastructure.Interfaces.BasicRights.COMMIT, typeof(Person), false) == false) { return false; }
			return true;
		}

		private RelayCommand _OpenInNewTabCommand;
		public RelayCommand OpenInNewTabCommand
		{
			get
			{
				// Enabled outside dialog mode when an item is selected; it reloads the Person by
				// the item's Id and shows it. newTabExecute also goes through this command.
				if (_OpenInNewTabCommand == null) { _OpenInNewTabCommand = new RelayCommand(() => { if (SelectedItem.Id != null) { var item = LxApp.Instance.ObjectAccess.GetObject<Person>(SelectedItem.Id); if (item != null) { LxApp.Instance.Navigation.Show(item, true); } } }, () => { return !DialogMode && SelectedItem != null; }); }
				return _OpenInNewTabCommand;
			}
		}

		/// <summary>
		/// Matches non-system persons under parent whose Name equals the trimmed, upper-cased name
		/// by SqlUpperLike; a blank name instead matches persons whose Name is null or empty. The
		/// person being checked is not excluded from the result.
		/// </summary>
		internal static IEnumerable<LxObjectInfo> GetPersonsWithSameName(string personName, LxId parent)
		{
			IEnumerable<LxObjectInfo> persons = null;

			if (!string.IsNullOrWhiteSpace(personName))
				personName = personName.Trim().ToUpper();

			if (!string.IsNullOrWhiteSpace(personName))
				persons = LxApp.Instance.ObjectAccess.GetInfoList<Person>(null, a => a.ObjectState != ObjectStates.System && a.Owner == parent && a.Name.SqlUpperLike(personName));
			else
				persons = LxApp.Instance.ObjectAccess.GetInfoList<Person>(null, a => a.ObjectState != ObjectStates.System && a.Owner == parent && (a.Name == null || a.Name == ""));

			return persons;
		}

		/// <summary>
		/// Walks the Owner chain upward from item1 until it reaches item2 or a null owner. If A is
		/// owned by B and B by C, then (A, C) visits B and then C and returns true. With item2
		/// null, any chain that ends in a null owner returns true.
		/// </summary>
		private bool Item1IsChildOfItem2(LxId item1, LxId item2)
		{
			if (item1 == item2)
				return true;

			bool result = false;

			while ((item1 != null) && (result == false))
			{
				item1 = LxApp.Instance.ObjectAccess.GetObjectInfo(item1).Owner;
				if (item1 == item2)
					result = true;
			}

			return result;
		}

		#endregion Person-Liste

		#region Person löschen

		private RelayCommand _DeletePersonCommand;

		public RelayCommand DeletePersonCommand
		{
			get
			{
				if (_DeletePersonCommand == null)
				{
					// The first prompt warns when the person still owns non-system objects and
					// stops on anything but OK. The second asks for Yes. Deletion needs the object
					// lock; a top-level object is closed in navigation first, and afterwards the
					// list refreshes and selects the former owner.
					_DeletePersonCommand = new RelayCommand(() =>
					{
						LxObject obj = SelectedItem != null && SelectedItem.Id != null ? SelectedItem.Id.Object : null;

						if (obj != null)
						{
							int childrenCount = LxApp.Instance.ObjectAccess.GetIdList<LxObject>(null, x =>  x.Owner == obj.Id && x.ObjectState != ObjectStates.System).Count();
							if (childrenCount > 0)
							{
								if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(Garnodex.Persons.Resources.PersonsRes.PersonNotEmptyMessageP2, TypeNameInfo, childrenCount), Garnodex.Persons.Resources.PersonsRes.AttentionCaption, MessageBoxButton.OKCancel, LxMessageBoxImage.Warning) != MessageBoxResult.OK)
									return;
							}
							//  Sind Sie sicher, dass Sie ''{1}'' löschen wollen?
							if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(Garnodex.Persons.Resources.PersonsRes.DeletePersonMessageP2, TypeNameInfo, obj.ObjectName), Garnodex.Persons.Resources.PersonsRes.AttentionCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
							{
								LxId objParent = obj.Owner;
								if (obj.LockObject(true))
								{
									if (objParent == null)
										LxApp.Instance.Navigation.Close(obj);
									LxApp.Instance.ObjectAccess.DeleteObject(obj, DependentObjects.ASK);
									Refresh(true, objParent);
									obj.UnlockObject(true);
								}
							}
						}
					},
						newcanexecute);
				}
				return _DeletePersonCommand;
			}
		}

		/// <summary>
		/// Requires a selected item with a non-empty Id, write rights on that object for the
		/// current user, and the DELETE right on the Person type.
		/// </summary>
		private bool newcanexecute()
		{
			if (SelectedItem == null) return false;
			if (SelectedItem.Id == null) return false;
			if (SelectedItem.Id == Guid.Empty) return false;

			var obj = LxApp.Instance.ObjectAccess.GetObject(SelectedItem.Id);
			if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(obj) == false) { return false; }
			if (LxApp.Instance.UsersAndRights.CheckAccess(Garnodex.Infrastructure.Interfaces.BasicRights.DELETE, typeof(Person), false) == false) { return false; }
			return true;
		}

		#endregion Person löschen

		#region Selektion

		private bool _IgnoreSelect;

		/// <summary>
		/// The getter returns PersonsView's current item, so the selection survives only as long as
		/// that item stays in the view.
		/// </summary>
		public PersonViewItem SelectedItem
		{
			get
			{
				return PersonsView.CurrentItem as PersonViewItem;
			}
			set
			{
				if (LxApp.Instance.ObjectAccess == null)
					return;

				var call = true;

				var oldItem = SelectedItem;
				if (oldItem == value)
					call = false;

				var newItem = value;

				// Moving the view's current item is the actual selection; everything below reacts
				// to it.
				PersonsView.MoveCurrentTo(value);

				if ((value != null) && (_IgnoreSelect == false) && value.Id != null && value.Id != Guid.Empty && !_NoShowing)
				{
					var obj = LxApp.Instance.ObjectAccess.GetObject<Person>(value.Id);

					// _IgnoreRefresh makes any Refresh triggered while navigation shows the person
					// return at once.
					_IgnoreRefresh = true;
					if (!DialogMode)
						LxApp.Instance.Navigation.Show(obj, false, o => { if (o is PersonViewModel) ((PersonViewModel)o).SetActiveChild("Auszüge"); });
					_IgnoreRefresh = false;
				}

				// Notifications happen only when the item actually changed. The background task
				// waits until _Changing is cleared, which happens after ScrollIntoView, and then
				// raises SelectedItem and the commands' CanExecuteChanged on the dispatcher.
				if (call)
				{
					_Changing = true;
					Task.Factory.StartNew(() =>
					{
						InvokeOnDispatcher.WaitUntil(() => !_Changing, 100);
						InvokeOnDispatcher.Invoke(() =>
						{
							OnPropertyChanged("SelectedItem");
							DeletePersonCommand.RaiseCanExecuteChanged();
							OpenInNewTabCommand.RaiseCanExecuteChanged();
							CreateTopLevelPersonCommand.RaiseCanExecuteChanged();
						});
					});

					if (newItem != null)
						PersonView.PersonList.ScrollIntoView(newItem);

					_Changing = false;
				}
			}
		}

		#endregion Selektion

		#region Aktivieren

		/// <summary>
		/// Accepts a Person, an empty Guid, any LxId, or an object property whose owning object is
		/// a Person.
		/// </summary>
		protected override bool getCanActivate(object obj)
		{
			if (obj is Person)
				return true;
			if (obj is Guid && (Guid)obj == Guid.Empty)
				return true;
			if (obj is LxId)
				return true;
			if (obj is ILxObjectProperty && ((ILxObjectProperty)obj).LxObject is Person)
				return true;
			return false;
		}

		private object _ObjectToBeActivated = null;

		/// <summary>
		/// Resolves the argument to a person Id, checking ILxObjectProperty first. An LxId equal to
		/// Guid.Empty and any unsupported object give null, so an accepted empty Guid activates
		/// nothing beyond the nav bar item.
		/// </summary>
		private LxId GetPersonToBeActivated(object obj)
		{
			LxId id = null;
			var objProp = obj as ILxObjectProperty;
			if (objProp != null)
			{
				if (objProp.LxObject is Person)
				{
					var person = objProp.LxObject as Person;
					if (person != null)
						id = person.Id;
				}
			}
			else if (obj is LxId)
			{
				var objId = obj as LxId;
				if (objId != null && objId != Guid.Empty)
					id = objId;
			}
			else
			{
				var person = obj as Person;
				if (person != null)
					id = person.Id;
			}
			return id;
		}

		/// <summary>
		/// Brings this nav bar item to the front outside dialog mode and returns if the person is
		/// already selected. During a refresh the object is stored in _ObjectToBeActivated for
		/// worker_DoWork to activate later. Otherwise it selects the person with _NoShowing set, so
		/// the selection does not show the person in navigation again.
		/// </summary>
		protected override void doActivate(object obj, bool force)
		{
			var newGuid = GetPersonToBeActivated(obj);

			if ((DialogMode == false) && (Window != null))
				if (Window.SelectedNavBarItem != this)
					Window.SelectNavBarItem(this, true);

			if ((newGuid != null) && (SelectedItem != null) && (newGuid == SelectedItem.Id))
				return;

			if (refreshing == false)
			{
				_ObjectToBeActivated = null;

				_NoShowing = true;
				var id = GetPersonToBeActivated(obj);
				if (id != null)
				{
					activatePerson(id);
				}
				_NoShowing = false;
			}
			else
			{
				_ObjectToBeActivated = obj;
			}
		}

		private bool _Changing;
		private bool _NoShowing;

		/// <summary>
		/// Selects the person only if it is present in Persons, and reports whether it was found.
		/// </summary>
		private bool activatePerson(LxId personId)
		{
			PersonViewItem newItem = GetView(personId);
			if (newItem != null)
			{
				SelectedItem = newItem;
				return true;
			}
			else
				return false;
		}

		#endregion Aktivieren

		/// <summary>
		/// Leaving this nav bar item cancels any running refresh workers.
		/// </summary>
		protected override void doUnselected()
		{
			cancelWorkers();
		}

		#region ctrl + n

		protected override void newTabExecute()
		{
			if (OpenInNewTabCommand.CanExecute(null))
				OpenInNewTabCommand.Execute(null);
		}

		#endregion ctrl + n

		#region Refresh

		protected override void DoSelected(bool selectedFromCode)
		{
			Refresh(selectedFromCode);
		}

		List<LxId> _Ids;

		private List<NamedBackgroundWorker> workers;

		protected enum PersonOperation
		{
			Ignore,
			Add,
			Modify,
			Remove
		}

		/// <summary>
		/// Set by Refresh and cleared in worker_DoWork after DoRefresh, or in
		/// worker_RunWorkerCompleted when the work failed; while it is set, further Refresh calls
		/// are dropped and activations are deferred.
		/// </summary>
		private bool refreshing = false;

		private bool _IgnoreRefresh;
		private LxId _selectId;
		private bool _selectedFromCode;

		/// <summary>
		/// At most one refresh runs at a time; later calls are dropped until refreshing clears.
		/// selectId and selectedFromCode are kept in fields for worker_DoWork to read. Busy workers
		/// are cancelled, and a new worker with a time-based name is started and tracked in workers
		/// under the lock.
		/// </summary>
		public void Refresh(bool selectedFromCode = false, LxId selectId = null)
		{
			if ((_IgnoreRefresh == true) || (refreshing == true)) return;
			refreshing = true;
			PersonLoading = true;
			_selectId = selectId;
			_selectedFromCode = selectedFromCode;

			lock (workers)
			{
				cancelWorkers();
				var worker = new NamedBackgroundWorker("PersonNavBarItem_BW_" + DateTime.Now.ToLongTimeString() + " " + DateTime.Now.Millisecond.ToString());
				worker.WorkerSupportsCancellation = true;
				worker.DoWork += new DoWorkEventHandler(worker_DoWork);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
				worker.RunWorkerAsync();
				workers.Add(worker);
			}
		}

		private void cancelWorkers()
		{
			lock (workers)
			{
				foreach (var worker in workers)
					if (worker.IsBusy)
						worker.CancelAsync();
			}
		}

		private PersonViewItem GetView(LxId id)
		{
			return Persons.Where(p => p.Id == id).FirstOrDefault();
		}

		protected Dictionary<Guid, LxObjectInfo> CachedPersonInfos
		{
			get
			{
				if (_CachedPersonInfos == null)
					_CachedPersonInfos = new Dictionary<Guid, LxObjectInfo>();
				return _CachedPersonInfos;
			}
		}

		private Dictionary<Guid, LxObjectInfo> _CachedPersonInfos;


		protected DateTime? LastRevisionMaxTimestamp
		{
			get { return _LastRevisionMaxTimestamp; }
			set { _LastRevisionMaxTimestamp = value; }
		}

		private DateTime? _LastRevisionMaxTimestamp;

		protected Guid? LastUserId
		{
			get { return _LastUserId; }
			set { _LastUserId = value; }
		}

		private Guid? _LastUserId;

		/// <summary>
		/// Clears the selection on the dispatcher while remembering its Id, then rebuilds through
		/// DoRefresh. A requested _selectId wins. Otherwise, a refresh not from code first handles
		/// a pending activation and then reselects the previous person, unless that person is shown
		/// in a tab other than the active window's current tab. A refresh from code only handles a
		/// pending activation.
		/// </summary>
		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			LxId currentId = null;

			InvokeOnDispatcher.Invoke(() =>
			{
				if (SelectedItem != null)
				{
					currentId = SelectedItem.Id;
					SelectedItem = null;
				}
			});

			DoRefresh();

			refreshing = false;

			if (_selectId != null)
			{
				Task.Factory.StartNew(() =>
				{
					InvokeOnDispatcher.Invoke(() =>
					{
						var newActiveObject = LxApp.Instance.ObjectAccess.GetObject<Person>(_selectId);
						activatePerson((LxId)newActiveObject);
					});
				});
			}
			else if (_selectedFromCode == false)
			{
				Task.Factory.StartNew(new Action(() =>
				{
					InvokeOnDispatcher.Invoke(new Action(() =>
					{
						if (_ObjectToBeActivated != null)
						{
							doActivate(_ObjectToBeActivated, false);
							return;
						}

						if (currentId != null && currentId.Guid != Guid.Empty)
						{
							var currentPerson = LxApp.Instance.ObjectAccess.GetObject(currentId) as Person;
							ILxWindow shownWindow;
							ILxTab shownTab;
							if (currentPerson != null && LxApp.Instance.Navigation.IsShown(currentPerson, out shownWindow, out shownTab) && LxApp.Instance.Navigation.ActiveWindow.CurrentTab != shownTab)
								return;
						}

						PersonViewItem currentItem = null;
						if (currentId != null)
							currentItem = GetView(currentId);
						SelectedItem = currentItem;
					}));
				}));
			}
			else if (_ObjectToBeActivated != null)
			{
				Task.Factory.StartNew(new Action(() =>
				{
					InvokeOnDispatcher.Invoke(new Action(() =>
					{
						doActivate(_ObjectToBeActivated, false);
					}));
				}));
			}

			// The loading animation is hidden on every successful run, whichever selection branch
			// was taken.
			InvokeOnDispatcher.Invoke(() =>
			{
				PersonLoading = false;
				GotoHomePersonCommand.RaiseCanExecuteChanged();
			});
		}

		/// <summary>
		/// Removes the worker from the tracked list and unhooks and disposes it. Flags are reset
		/// here only when DoWork threw, because a normal run already cleared them.
		/// </summary>
		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			var worker = (NamedBackgroundWorker)sender;
			lock (workers)
			{
				workers.Remove(worker);
			}

			if (e.Error != null)
			{
				refreshing = false;
				PersonLoading = false;
			}

			worker.DoWork -= new DoWorkEventHandler(worker_DoWork);
			worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.Dispose();
		}

		/// <summary>
		/// The loading state is stored only as the visibility of the view's animation; the setter
		/// changes it on the dispatcher, and only when the value differs.
		/// </summary>
		public bool PersonLoading
		{
			get { return (Content as PersonNavBarView).PersonLoadingAnimation.Visibility == Visibility.Visible; }
			set
			{
				if (PersonLoading != value)
				{
					InvokeOnDispatcher.Invoke(() =>
						{
							(Content as PersonNavBarView).PersonLoadingAnimation.Visibility = value ? Visibility.Visible : Visibility.Hidden;
							OnPropertyChanged("PersonLoading");
						});
				}
			}
		}

		protected PersonViewItem RootPersonView
		{
			get { return _RootPersonView; }
			set { _RootPersonView = value; }
		}

		private PersonViewItem _RootPersonView;

		/// <summary>
		/// Adds one PersonViewItem per CachedPersonInfos entry in dictionary order; the visible
		/// order comes from PersonsView's Name sort.
		/// </summary>
		private void FillPersonList(IList<PersonViewItem> list , LxId parent)
		{
			foreach (var personInfo in CachedPersonInfos.Values)
			{
				PersonViewItem item = null;
				item = new PersonViewItem(this, personInfo);

				list.Add(item);
			}
		}

		#endregion Refresh

		#region NavBar

		public override bool CanOpenInNewTab
		{
			get { return false; }
		}

		#endregion NavBar

		#region Refresh Person

		private RelayCommand _RefreshCommand;

		public RelayCommand RefreshCommand
		{
			get
			{
				if (_RefreshCommand == null)
				{
					// Clears the revision timestamp and the filter text, then runs a full refresh
					// that is not marked as from code, so the previous selection is restored.
					_RefreshCommand = new RelayCommand(() =>
					{
						_LastRevisionMaxTimestamp = null;
						FilterText = null;
						Refresh();
					});
				}
				return _RefreshCommand;
			}
		}

		private RelayCommand _GotoHomePersonCommand;

		public RelayCommand GotoHomePersonCommand
		{
			get
			{
				if (_GotoHomePersonCommand == null)
				{
					// The can-execute delegate always returns false, so a binding never runs this
					// action.
					_GotoHomePersonCommand = new RelayCommand(() =>
					{
						FilterText = null;
					},
					() => false);
				}
				return _GotoHomePersonCommand;
			}
		}

		#endregion Refresh Person

		/// <summary>
		/// The item is hidden when the application runs in Background or Hidden mode.
		/// </summary>
		protected override bool GetIsShown()
		{
			return LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Background, AppRunMode.Hidden) == false;
		}

		#region Suche

		/// <summary>
		/// Pairs a display name, which ToString returns for the UI, with a predicate over a
		/// person's runtime type.
		/// </summary>
		public class PersonTypeFilter
		{
			public PersonTypeFilter(string name, Func<Type, bool> typeCheck)
			{
				Name = name;
				TypeCheck = typeCheck;
			}

			public string Name { get; private set; }

			public override string ToString()
			{
				return Name;
			}


			private Func<Type, bool> TypeCheck;


			public bool Check(Type t)
			{
				return TypeCheck(t);
			}
		}


        private ObservableCollection<PersonTypeFilter> _TypeFilters;

        /// <summary>
        /// Lazily builds three filters: exactly Person, Justizdienststelle and its subclasses, and
        /// every type.
        /// </summary>
        public ObservableCollection<PersonTypeFilter> TypeFilters
        {
            get 
            {
                if (_TypeFilters == null)
                {
                    _TypeFilters = new ObservableCollection<PersonTypeFilter>();

                    _TypeFilters.Add(new PersonTypeFilter("Eigene Personen", 
                        t => t == typeof(Person)));

                    _TypeFilters.Add(new PersonTypeFilter("Justizdienststellen", 
                        t => typeof(Justizdienststelle).IsAssignableFrom(t)));

					_TypeFilters.Add(new PersonTypeFilter("alle", 
                        t => true));
                }
                return _TypeFilters; 
            }
        }

		private PersonTypeFilter _SelectedTypeFilter;

		/// <summary>
		/// The getter defaults to "Eigene Personen" whenever the field is null and schedules
		/// filtering, so setting null brings the default back on the next read. The setter notifies
		/// and refilters even when the value is unchanged.
		/// </summary>
		public PersonTypeFilter SelectedTypeFilter
		{
			get 
			{
				if (_SelectedTypeFilter == null)
				{
					_SelectedTypeFilter = TypeFilters.FirstOrDefault(f => f.Name == "Eigene Personen");
					filterChanged();
				}
				return _SelectedTypeFilter; 
			}
			set 
			{ 
				_SelectedTypeFilter = value;
				OnPropertyChanged("SelectedTypeFilter");
				filterChanged();
			}
		}

		#endregion Suche




		#region IDisposable
		private bool _disposed = false;

		/// <summary>
		/// Unsubscribes from NotificationManager and cancels any workers still running.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				NotificationManager.Unsubscribe(this);
				cancelWorkers();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion IDisposable


		/// <summary>
		/// These three overrides do nothing, so tab changes, navigating away and back-navigation
		/// info leave the list and selection as they are.
		/// </summary>
		protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
		{
		}

		protected override void DoNavigatedAway()
		{
		}

		protected override void DoSetupByBackToInfo(object info)
		{
		}

	}
}
