/*
 * View model contract exposing the filing it presents, read-only.
 */
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Interfaces {
    public interface ISchriftsatzViewModel {
        Schriftsatz Schriftsatz { get; }
    }
}
