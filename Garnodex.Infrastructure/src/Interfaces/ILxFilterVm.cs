using System;
using System.Linq.Expressions;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Declares a filter view model that holds its view and target data type, and produces a LINQ
    /// Expression from its current state. That state can be read and restored as an untyped
    /// structure whose type StructureType reports.
    /// </summary>
    public interface ILxFilterVm
    {
        FrameworkElement View { get; set; }

        Type DataType { get; set; }

        /// <summary>
        /// This is a settable delegate property, not an event, so assigning it with = replaces any
        /// handler set before.
        /// </summary>
        FilterExpressionChangedDelegate FilterExpressionChanged { get; set; }

        object GetFilterStructure();
        void SetFilterStructure(object structure);

        void SetNoFilter();
        System.Linq.Expressions.Expression GetExpression();

        Type StructureType { get; }

        void Reset();

        void SetFilterByText(string filter);
    }
}
