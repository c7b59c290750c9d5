/*
 * A selectable pin at a WPF Point. SelectedChanged is a settable delegate property, not an event,
 * so plain assignment replaces any earlier handler.
 */
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
	public delegate void IsSelectedChanged(IPin pin, bool selectedState);

	public interface IPin
	{
		Point Location { get; }
		string Header { get; }
		DataTemplate DataTemplate { get; }
		bool IsSelected { get; set; }
		IsSelectedChanged SelectedChanged { get; set; }
	}
}
