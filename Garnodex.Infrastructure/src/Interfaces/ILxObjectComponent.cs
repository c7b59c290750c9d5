/*
 * Declares a component attached to an LxBaseObject, with a sub-object type and sub-objects, a
 * string form and a settable Null flag.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxObjectComponent
    {
        System.Type SubObjectType { get; }
        IEnumerable<LxSubObject> SubObjects { get; }

        LxBaseObject BaseObject { get; set; }
        string AsString { get; set; }
        bool Null { get; set; }
    }
}
