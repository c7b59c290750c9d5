using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Garnodex.Base.Dialogs;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Controls;

namespace Garnodex.Excerpts.Dialogs
{
	/// <summary>
	/// Search dialog for picking stored excerpts; OK is accepted only when at least one object is
	/// selected.
	/// </summary>
	public class ImportFileFromObjectDialogVm : DialogViewModelBase
	{
		// Der Suchtyp, auf den sich der Dialog bezieht.
		private Type _SearchType;

		private Expression _BaseExpression;

		private Garnodex.Helpers.ExpressionToolbox.ExpressionToolbox _ToolBox;

		private Expression _FilterExpression;

		private GalaSoft.MvvmLight.Command.RelayCommand<GetGridParameter> _GetParameterCommand;

		public ImportFileFromObjectDialogVm()
		{
			Title = Resources.ExcerptsRes.ImportFileFromObjectDialogTitle;
			SearchType = typeof(Entities.Excerpt);
		}

		public Expression FilterExpression
		{
			get { return _FilterExpression; }
			set { RaiseAndSetIfChanged(ref _FilterExpression, value); }
		}

		public GalaSoft.MvvmLight.Command.RelayCommand<GetGridParameter> GetParameterCommand
		{
			get
			{
				if (_GetParameterCommand == null)
				{
					_GetParameterCommand = new GalaSoft.MvvmLight.Command.RelayCommand<GetGridParameter>((p) =>
					{
					},
					(p) => true);
				}

				return _GetParameterCommand;
			}
		}

		/// <summary>
		/// Der Suchtyp, auf den sich der Dialog bezieht.
		/// </summary>
		public Type SearchType
		{
			get { return _SearchType; }
			set
			{
				_SearchType = value;

				// A new search type rebuilds the toolbox and resets the filter to the base filter,
				// dropping any search text filter.
				_ToolBox = Garnodex.Helpers.ExpressionToolbox.ExpressionToolbox.Create(value);
				// The base filter hides objects whose ObjectState is Deleted; every search is
				// ANDed onto it.
				_BaseExpression = _ToolBox.MakeFilter("ObjectState", ExpressionType.NotEqual, LxObjectState.Deleted);
				FilterExpression = _BaseExpression;
				OnPropertyChanged("SearchType");
			}
		}

		/// <summary>
		/// Bevorzugte Fensterbreite in Pixel.
		/// </summary>
		public override double PreferredWidth
		{
			get { return 950; }
		}

		/// <summary>
		/// Bevorzugte Fensterhöhe in Pixel.
		/// </summary>
		public override double PreferredHeight
		{
			get { return 700; }
		}

		/// <summary>
		/// Gibt an, ob der Dialog resizeable sein soll.
		/// </summary>
		public override bool Resizeable
		{
			get { return true; }
		}


		/// <summary>
		/// Diese Suchdialoge unterstützen Suchen immer.
		/// </summary>
		public override bool SupportsSearch
		{
			get { return true; }
		}

		/// <summary>
		/// Suche anhand des Suchtexts.
		/// </summary>
		/// <param name="searchText">Suchtext</param>
		public override void Search(string searchText)
		{
			// Empty or whitespace text restores the base filter instead of matching everything by
			// Contains.
			if (string.IsNullOrWhiteSpace(searchText))
			{
				FilterExpression = _BaseExpression;
				return;
			}

			// The text is upper-cased before the Contains test on ObjectName, e.g. "abc" looks for
			// "ABC".
			FilterExpression = _ToolBox.JoinExpressions(Garnodex.Helpers.ExpressionToolbox.JoinOperation.And,
				_BaseExpression,
				_ToolBox.MakeMethodFilter("ObjectName", "Contains", searchText.ToUpperInvariant()));
		}


		private ObservableCollection<Infrastructure.FieldTypes.LxId> _Selected;

		/// <summary>
		/// Ausgewählte Objekte
		/// </summary>
		public ObservableCollection<Infrastructure.FieldTypes.LxId> Selected
		{
			get
			{
				if (_Selected == null)
				{
					_Selected = new ObservableCollection<Infrastructure.FieldTypes.LxId>();
					_Selected.CollectionChanged += _Selected_CollectionChanged;
				}

				return _Selected;
			}
		}

		void _Selected_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// The OK command depends on Selected.Count, so its executability is refreshed on every
			// change.
			UpdateCanExecute();
		}

		/// <summary>
		/// Wird vor dem Dialog-Close aufgerufen, kann das Close unterdrücken
		/// </summary>
		/// <param name="closingOption">Ob der Dialog mit Cancel oder OK-Apply geschlossen wird</param>
		/// <param name="interactionPossible">Ob der Dialog im Modell möglich ist.</param>
		/// <returns>true, wenn geschlossen werden darf, sonst false.</returns>
		public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
		{
			if (closingOption == ClosingOption.OkOrApply)
			{
				return Selected.Count != 0;
			}

			return true;
		}

		public override void Close(ClosingOption closingOption)
		{
			if (_Selected != null)
			{
				// Unhooks the handler subscribed lazily in Selected; if Selected was never read
				// there is nothing to remove.
				_Selected.CollectionChanged -= _Selected_CollectionChanged;
			}
		}
	}
}
