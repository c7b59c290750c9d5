/*
 * Wraps a grid command definition in a command that can run. An InternalGridCommand is filled in
 * as a mutable carrier and passed to the LxGridCommand constructor, which copies its values into
 * fields that only have getters. GetIds and CommandExecuted are not copied and are set afterwards.
 * On CanExecute and Execute the command asks GetIds for the target ids and an item container, then
 * hands both to the stored delegates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base.GridManager
{
    #region Internal: InternalGridCommand

    internal class InternalGridCommand
	{
		internal string Name { get; set; }
		internal Type HelpResourceType { get; set; }

		internal string HelpResourceText { get; set; }

		internal string HelpResourceUri { get; set; }

		internal Guid Id { get; set; }

		internal string Category { get; set; }
		internal Type Type { get; set; }

		internal bool VisibleIfFalseType { get; set; }

		internal CommandExecuteDelegate CommandExecute { get; set; }

		internal CommandCanExecuteDelegate CommandCanExecute { get; set; }

		internal ModifierKeys Modifier { get; set; }

		internal Key HotKey {get; set; }

		internal PostExecuteAction PostExecuteAction { get; set; }
		internal int Position { get; set; }

	}

	#endregion  //Command Internal 

	#region Public global: LxGridCommand

	public class LxGridCommand : ILxGridCommand
	{
		#region Constructor

		/// <summary>
		/// Copies every property of the carrier one by one, so reassigning a property on the
		/// InternalGridCommand afterwards does not change this command.
		/// </summary>
		internal LxGridCommand(InternalGridCommand internalCommand)
		{
			_Name = internalCommand.Name;
			_HelpResourceText = internalCommand.HelpResourceText;
			_Type = internalCommand.Type;
			_Id = internalCommand.Id;
			_HelpResourceType = internalCommand.HelpResourceType;
			_HelpResourceUri = internalCommand.HelpResourceUri;
			_CommandExecute = internalCommand.CommandExecute;
			_CommandCanExecute = internalCommand.CommandCanExecute;
			_Category = internalCommand.Category;
			_VisibleIfFalseType = internalCommand.VisibleIfFalseType;
			_HotKey = internalCommand.HotKey;
			_Modifier = internalCommand.Modifier;
			_Position = internalCommand.Position;
			_PostExecuteAction = internalCommand.PostExecuteAction;

		}

		#endregion //Constructor

		#region Properties

		public int Position
		{
			get {return _Position; }
		}
		

		public string Name
		{
			get { return _Name; }
		}

		public Type HelpResourceType
		{
			get { return _HelpResourceType; }
		}

		public string HelpResourceText
		{
			get { return _HelpResourceText; }
		}

		public string HelpResourceUri
		{
			get { return _HelpResourceUri; }
		}
		

		public Guid Id
		{
			get { return _Id; }
		}
		public string Category
		{
			get { return _Category; }
		}

		public Type Type
		{
			get { return _Type; }
		}

		public bool VisibleIfFalseType
		{
			get { return _VisibleIfFalseType; }
		}

		public CommandExecutedDelegate CommandExecuted
		{
			get { return _CommandExecuted; }
			set { _CommandExecuted = value; }
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Without a can-execute delegate the command is always enabled. Otherwise the ids come
		/// from GetIds; if GetIds is unset, both ids and itemContainer stay null and are passed on
		/// as null. The parameter argument is not used.
		/// </summary>
		public bool CanExecute(object parameter)
		{
			if (_CommandCanExecute == null)
				return true;

			object itemContainer = null;

			IEnumerable<LxId> ids = GetIds?.Invoke(this, out itemContainer);

			return _CommandCanExecute(ids, itemContainer);
		}

		public event EventHandler CanExecuteChanged;

	

		/// <summary>
		/// Fetches the ids once and passes the same sequence first to the execute delegate and then
		/// to CommandExecuted, so the callback sees exactly what was acted on. The callback runs
		/// only after the execute delegate returns.
		/// </summary>
		public void Execute(object parameter)
		{
			object itemContainer = null;

			IEnumerable<LxId> ids = GetIds?.Invoke(this, out itemContainer);

			_CommandExecute(ids, itemContainer);

			_CommandExecuted?.Invoke(ids, this);
		}

		/// <summary>
		/// Raises CanExecuteChanged so subscribers can query CanExecute again.
		/// </summary>
		public void RaiseExecutedChanged()
		{
			CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion //Methods

		#region Private Fields

		private int _Position;

		private string _Name;
		private Type _HelpResourceType;
		private string _HelpResourceText;
		private string _HelpResourceUri;
		private Guid _Id;
		private string _Category;
		private Type _Type;
		private bool _VisibleIfFalseType;

        private CommandExecutedDelegate _CommandExecuted;
        private CommandCanExecuteDelegate _CommandCanExecute;
        private CommandExecuteDelegate _CommandExecute;

		/// <summary>
		/// Supplies the ids and item container for each CanExecute and Execute call; unlike most
		/// properties here, it can be set after construction.
		/// </summary>
		private GetIdsForExecutionDelegate _GetIds;

		private ModifierKeys _Modifier;
		private Key _HotKey;

		private PostExecuteAction _PostExecuteAction;
		#endregion //Private Fields

		#region Public Properties

		public GetIdsForExecutionDelegate GetIds
		{
			get { return _GetIds; }
			set { _GetIds = value; }
		}

		public ModifierKeys Modifier
		{
			get { return _Modifier; }
		}

		public Key HotKey
		{
			get { return _HotKey; }
		}

		/// <summary>
		/// Builds a display string with modifiers always in the order Control, Alt, Shift, each
		/// followed by " + ". Example: Modifier Shift|Control with HotKey S gives "Control + Shift
		/// + S"; no modifier gives "S"; HotKey None gives an empty string whatever the modifier. A
		/// modifier set holding none of these three, such as Windows alone, yields only the key
		/// name.
		/// </summary>
		public string ShortCut
		{
			get
			{
				String shortcuntString = String.Empty;

				if (HotKey != Key.None)
				{
					if (Modifier != ModifierKeys.None)
					{

						if (Modifier.HasFlag(ModifierKeys.Control))
						{
							shortcuntString += ModifierKeys.Control.ToString() + " + ";
						}

						if (Modifier.HasFlag(ModifierKeys.Alt))
						{
							shortcuntString += ModifierKeys.Alt.ToString() + " + ";
						}


						if (Modifier.HasFlag(ModifierKeys.Shift))
						{
							shortcuntString += ModifierKeys.Shift.ToString() + " + ";
						}

						shortcuntString += HotKey.ToString();
					}

					else
						return HotKey.ToString();
				}
				return shortcuntString;
			}
		}

		public PostExecuteAction PostExecuteAction
		{
			get { return _PostExecuteAction; }
		}
		#endregion //Public Properties  
	}

	#endregion //Public global: LxGridCommand
}
