/*
 * A menu entry that a view can bind to. Setting the id, icon, name or command raises a change
 * notification for that property, and Items holds child entries of the same type, so entries can
 * nest into a tree of any depth.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Garnodex.Base;

namespace Garnodex
{
  public class MenuItemData : ViewModelBase
  {
    #region Constructors
    public MenuItemData()
      : base()
    {
      _Items = new ObservableCollection<MenuItemData>();
    }
    #endregion Constructors

		#region Properties
		private Guid _Id;
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
				OnPropertyChanged("Id");
			}
		}

		private System.Uri _Icon;
		public System.Uri Icon
		{
			get
			{
				return _Icon;
			}
			set
			{
				_Icon = value;
				OnPropertyChanged("Icon");
			}
		}

		private string _Name;
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
				OnPropertyChanged("Name");
			}
		}

		private ICommand _Command;
		public ICommand Command
		{
			get
			{
				return _Command;
			}
			set
			{
				_Command = value;
				OnPropertyChanged("Command");
			}
		}

		private ObservableCollection<MenuItemData> _Items;
		/// <summary>
		/// Items has no setter, so the collection made in the constructor stays for the object's
		/// lifetime. Children are added to and removed from it rather than replaced, which keeps a
		/// binding to it valid.
		/// </summary>
		public ObservableCollection<MenuItemData> Items
		{
			get
			{
				return _Items;
			}
		}
		#endregion Properties
  }
}
