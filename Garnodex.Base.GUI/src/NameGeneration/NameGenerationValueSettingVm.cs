using Garnodex.Infrastructure;
using Garnodex.Controls.EditSetting;
using Garnodex.Base.Settings;
using System.ComponentModel.Composition;

namespace Garnodex.Base.GUI.NameGeneration
{

	/// <summary>
	/// A VM that provides Name Generation editing capabilities.
	/// </summary>
	public class NameGenerationValueSettingVm : EditSettingVm<string>
	{
		// Where the caret is in the value setting
		private int _CaretIndex;
		
		/// <summary>
		/// Constructs a new Name Generation Value Edit Setting VM class.
		/// </summary>
		public NameGenerationValueSettingVm(ISettingsDialog dialog, SettingDefinition<string> settingDefinition, string ownerToken, string customSettingsTemplate) : base(dialog, settingDefinition, ownerToken, customSettingsTemplate)
		{
		}

		/// <summary>
		/// Stores where in the set value the caret is (i.e. the index position within the string being
		/// edited where the cursor is.
		/// </summary>
		public int CaretIndex
		{
			// Returns the last index written by the view or code; it starts at 0 until set.
			get { return this._CaretIndex; }
			set
			{
				// Notification is raised only when the new index differs, so a view binding the
				// caret two ways does not loop when it writes back the same position. No range
				// check is made against the value's length.
				this.RaiseAndSetIfChanged( ref this._CaretIndex, value );
			}
		}
	}
}
