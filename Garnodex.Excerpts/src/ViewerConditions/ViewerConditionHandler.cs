/*
 * Holds at most one IViewerCondition per excerpt type and answers whether a viewer may be created
 * for a given excerpt and file. It is exported to MEF under the contract name "default".
 * Conditions are registered through RegisterCondition and looked up by the excerpt's exact runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.ViewerConditions
{
    [Export("default", typeof(IViewerConditionHandler))]
    public class ViewerConditionHandler: IViewerConditionHandler
    {
        #region [ -- Members -- ]

        private Dictionary<Type, IViewerCondition> _Conditions;

        #endregion

        #region [ -- Construktor -- ]

        public ViewerConditionHandler()
        {
            _Conditions = new Dictionary<Type, IViewerCondition>();
        }

        #endregion

        #region [ -- Api -- ]

        public void RegisterCondition(IViewerCondition condition)
        {
            // A second condition for the same RegisteredType throws ArgumentException instead of
            // replacing the first.
            if (!Conditions.ContainsKey(condition.RegisteredType))
            {
                Conditions.Add(condition.RegisteredType, condition);
            }
            else
            {
                throw new ArgumentException(string.Format("Condition already registered for '{0}'", condition.RegisteredType));
            }
        }

        public IViewerCondition GetViewerCondition(Type excerptType)
        {
            if (Conditions.ContainsKey(excerptType))
            {
                return Conditions[excerptType];
            }

            return null;
        }

        public IViewerCondition GetViewerCondition(Excerpt excerpt)
        {
            // The lookup uses the runtime type exactly, so a condition registered for a base
            // excerpt class does not apply to its subclasses.
            return GetViewerCondition(excerpt.GetType());
        }

        public bool CanCreateViewer(Excerpt excerpt, LxFile file)
        {
            var condition = GetViewerCondition(excerpt);

            // Excerpt types without a registered condition are allowed by default.
            if (condition == null)
            {
                return true;
            }

            return condition.CanCreateViewer(excerpt, file);
        }
        #endregion

        #region [ -- Properties -- ]

        /// <summary>
        /// The dictionary is exposed directly, so entries added through it skip the duplicate check
        /// in RegisterCondition.
        /// </summary>
        public Dictionary<Type, IViewerCondition> Conditions
        {
            get
            {
                return _Conditions;
            }
        }
        #endregion
    }
}
