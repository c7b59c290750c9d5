/*
 * View model contract exposing the type of item it handles.
 */
using System;

namespace Garnodex.ERV.Interfaces {
    public interface IAnhangViewModel {
        Type ItemType { get; }
    }
}
