/*
 * Two marker attributes: one for properties that carries a ClearValue object, and one without
 * members that may be placed only on classes.
 */
namespace Garnodex.Excerpts.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class ClearAntwortAttribute : Attribute
    {
        public object ClearValue { get; set; }
    }
    
    [AttributeUsage(AttributeTargets.Class)]
    public class NoAntwortAttribute: Attribute
    {
    }
}
