/*
 * Holds one text popup for the tray. Each instance gets a new Guid as Id, which TrayServer uses to
 * find duplicates and remove entries, and the close command asks the app's TrayServer to hide this
 * instance. The view is created on first read with this object as DataContext, and assignments to
 * View are ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Command;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Tray
{
	public class TrayTextPageVm : ViewModelBase, ITrayPopup
	{
		public TrayTextPageVm()
		{
			_Id = Guid.NewGuid();
			_Title = "talravo5";
		}

		#region ITrayPopup implementation

		#region Fields

		private string _Title;
		private string _Text;
		private List<TrayCommand> _Actions;
		private RelayCommand _CloseCommand;
		private Guid _Id;

		private UserControl _View;

		#endregion

		public string Title
		{
			get => _Title;
			set
			{
				_Title = value;
				OnPropertyChanged("Title");
			}
		}

		public string Text
		{
			get => _Text;
			set
			{
				_Text = value;
				OnPropertyChanged("Text");
			}
		}


		/// <summary>
		/// Both a null list and an empty list give false. The Actions setter raises this name too,
		/// because the value is derived from Actions.
		/// </summary>
		public bool HasActions
		{
			get
			{
				return Actions?.Count > 0;
			}
		}

		public List<TrayCommand> Actions
		{
			get => _Actions;
			set
			{
				_Actions = value;
				OnPropertyChanged("Actions");
				OnPropertyChanged("HasActions");
			}
		}

		public RelayCommand CloseCommand
		{
			get
			{
				if(_CloseCommand == null)
				{
					_CloseCommand = new RelayCommand(() =>
					{
						LxApp.Instance.TrayServer.HidePopup(this);
					});
				}

				return _CloseCommand;
			}
		}

		public Guid Id => _Id;

		public UserControl View
		{
			get
			{
				if(_View == null)
				{
					_View = new TrayTextPage() { DataContext = this };
				}

				return _View;
			}
			set
			{
			}
		}

		#endregion

	}
}
