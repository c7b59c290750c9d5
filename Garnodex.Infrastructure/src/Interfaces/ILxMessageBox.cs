namespace Garnodex.Infrastructure.Interfaces
{
	/// <summary>
	/// Marks the view model of a message box, so hosts can tell message boxes from other dialogs.
	/// </summary>
	public interface ILxMessageBox
	{
	}
}
