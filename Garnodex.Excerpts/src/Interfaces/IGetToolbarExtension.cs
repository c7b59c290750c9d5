/*
 * Supplies a WPF element that extends the toolbar for an excerpt.
 */
using Garnodex.Controls;
using Garnodex.Excerpts.Entities;
using System.Windows;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IGetToolbarExtension
	{
		FrameworkElement GetToolbatExtension(Excerpt excerpt);
	}
}
