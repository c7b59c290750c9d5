using System;

namespace Garnodex.Controls.Annotations
{
    /// <summary>
    /// Marks a member whose value may be null (a code-analysis hint only).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
