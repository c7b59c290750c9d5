/*
 * Decides whether a viewer fits an excerpt and file, and exposes its registered type.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IViewerCondition
	{
		bool CanCreateViewer(Excerpt excerpt, LxFile file);
		Type RegisteredType { get; }
	}
}
