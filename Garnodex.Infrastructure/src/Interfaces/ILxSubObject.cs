/*
 * Declares the same members as ILxObjectComponent: a sub-object type and list, a settable base
 * object, a string form and a Null flag.
 */
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxSubObject
    {
        System.Type SubObjectType { get; }
        IEnumerable<LxSubObject> SubObjects { get; }

        LxBaseObject BaseObject { get; set; }
        string AsString { get; set; }
        bool Null { get; set; }
    }
}
