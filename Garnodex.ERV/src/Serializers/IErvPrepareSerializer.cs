/*
 * Serializer that can also validate and prepare a filing asynchronously, reporting success as a
 * bool.
 */
using Garnodex.ERV.Models;
using System.Threading.Tasks;

namespace Garnodex.ERV.Serializers {
    public interface IErvPrepareSerializer : IErvSerializer {
        Task<bool> ValidateAndPrepareAsync(Schriftsatz schriftsatz);
    }
}
