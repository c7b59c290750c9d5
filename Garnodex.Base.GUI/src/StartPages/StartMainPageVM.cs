/*
 * View model for the start page. It asks a lazily created start page instance for its groups,
 * keeps every group in AllGroups and only the enabled ones in Groups, and offers commands to move
 * a group and a tiles-per-row setting. Update refreshes both lists after a 50 ms delay on the
 * dispatcher. Any property change on a group, and any width change, triggers another Update.
 * Assigning UserControl makes the page bind to this view model.
 */
namespace Garnodex.Base.GUI.StartPages
{
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;

	using GalaSoft.MvvmLight.Command;

	using Garnodex.Helpers;
	using Garnodex.Infrastructure;
	using Garnodex.Infrastructure.Interfaces;

	public class StartMainPageVm : ViewModelBase
	{
		private StartMainPage _Page;
		private ObservableCollection<ILxStartGroup> _AllGroups;
		private ObservableCollection<ILxStartGroup> _Groups;
		private ILxStartPageInstance _StartPageInstance;

		public StartMainPage UserControl
		{
			get
			{
				return this._Page;
			}
			set
			{
				this._Page = value;
				// Setting the page also sets its DataContext to this view model, so the page's
				// bindings resolve here. Assigning null leaves the previous page's DataContext as
				// it was.
				if (this._Page != null)
				{
					this._Page.DataContext = this;
				}
			}
		}

		/// <summary>A collection of all start groups, without filter for Enabled</summary>
		public ObservableCollection<ILxStartGroup> AllGroups
		{
			get
			{
				if (_AllGroups == null)
				{
					_AllGroups = new ObservableCollection<ILxStartGroup>();
				}
				return _AllGroups;
			}
		}

		public ObservableCollection<ILxStartGroup> Groups
		{
			get
			{
				if (_Groups == null)
				{
					_Groups = new ObservableCollection<ILxStartGroup>();
				}
				return _Groups;
			}
		}

		public ILxStartPageInstance StartPageInstance
		{
			get
			{
				if (_StartPageInstance == null)
				{
					_StartPageInstance = LxApp.Instance.StartManager.CreateStartPageInstance();
				}
				return _StartPageInstance;
			}
		}

		public void Update()
		{
			// The key includes this instance's hash code, so the delayed refresh requests of
			// separate view models stay apart.
			InvokeOnDispatcher.InvokeAfterDelay($"UpdateStartGroups:{GetHashCode()}", 50d, () =>
				{
					// Handlers from the previous refresh are detached before the lists are
					// cleared. This way a group that survives a refresh is not subscribed twice
					// and does not fire Update repeatedly.
					foreach (var group in AllGroups.Where(a => a is INotifyPropertyChanged))
					{
						(group as INotifyPropertyChanged).PropertyChanged -= StartMainPageVm_PropertyChanged;
					}
					Groups.Clear();
					AllGroups.Clear();
					foreach (ILxStartGroup group in this.StartPageInstance.GetStartGroups())
					{
						if (group is INotifyPropertyChanged)
						{
							(group as INotifyPropertyChanged).PropertyChanged += StartMainPageVm_PropertyChanged;
						}
						if (group.Enabled == true)
						{
							Groups.Add(group);
						}
						AllGroups.Add(group);
					}
				});
		}

		private GalaSoft.MvvmLight.Command.RelayCommand<ILxStartGroup> _StartGroupDownCommand;
		/// <summary>
		/// Gets the corresponding command for moving the given start group 
		/// one position  backwards
		/// </summary>
		public RelayCommand<ILxStartGroup> StartGroupDownCommand
		{
			get
			{
				if (_StartGroupDownCommand == null)
				{
					_StartGroupDownCommand = new RelayCommand<ILxStartGroup>((g) =>
					{
						StartPageInstance.MoveGroupBackward(g);
					}, (g) =>
					{
						return true;
					});
				}
				return _StartGroupDownCommand;
			}
		}

		private GalaSoft.MvvmLight.Command.RelayCommand<ILxStartGroup> _StartGroupUpCommand;
		/// <summary>
		/// Gets the corresponding command for moving the given start group 
		/// one position forward
		/// </summary>
		public GalaSoft.MvvmLight.Command.RelayCommand<ILxStartGroup> StartGroupUpCommand
		{
			get
			{
				if (_StartGroupUpCommand == null)
				{
					_StartGroupUpCommand = new RelayCommand<ILxStartGroup>((g) =>
					{
						StartPageInstance.MoveGroupForward(g);
					}, (g) =>
					{
						return true;
					});
				}
				return _StartGroupUpCommand;
			}
		}

		/// <summary>
		/// Gets or sets the number of tiles per row
		/// </summary>
		public int StartGroupWidth
		{
			get
			{
				// The width is not stored in this view model. It reads and writes the start page
				// instance's TilesPerRow, and setting it also refreshes the groups.
				return StartPageInstance.TilesPerRow;
			}

			set
			{
				StartPageInstance.TilesPerRow = value;
				OnPropertyChanged("StartGroupWidth");
				Update();
			}
		}

		/// <summary>
		/// Any property change on a group rebuilds both lists, because a group's Enabled value
		/// decides whether it appears in Groups.
		/// </summary>
		private void StartMainPageVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Update();
		}
	}
}
