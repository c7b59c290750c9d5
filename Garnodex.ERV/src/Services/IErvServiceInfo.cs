using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Services {
    /// <summary>
    /// Describes a service implementation and which optional operations it supports.
    /// </summary>
    public interface IErvServiceInfo : IIdAndName {
        IErvService GetServiceInstance();
        bool IsGetUserInfoAvailable { get; }
        bool IsGetIncomingMessageIdsAvailable { get; }
        /// <summary>
        /// Whether IErvService.GetOutgoingMessageIds lists the sent filings the background task
        /// asks the status of.
        /// </summary>
        bool IsGetOutgoingMessageIdsAvailable { get; }
        bool CanUploadCertificate { get; }
    }
}
