/*
 * Holds the document a toolbar extension currently applies to, readable and writable.
 */
using Garnodex.Controls;
using System.Windows;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IToolbarExtension
	{
		DocumentInfo CurrentDocument { get; set; }
	}
}
