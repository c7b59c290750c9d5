/*
 * Keeps viewer conditions keyed by type, looks them up by type or by excerpt, and answers whether
 * a viewer can be created.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IViewerConditionHandler
	{
		Dictionary<Type, IViewerCondition> Conditions { get; }

		void RegisterCondition(IViewerCondition condition);
		IViewerCondition GetViewerCondition(Type excerptType);
		IViewerCondition GetViewerCondition(Excerpt excerpt);
		bool CanCreateViewer(Excerpt excerpt, LxFile file);
	}
}
