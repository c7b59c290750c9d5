using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Services
{
    /// <summary>
    /// Information on service
    /// </summary>
    public class ExcerptServiceInfo : IIdAndName
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public ExcerptServiceInfo(Guid id, string name, Guid groupId, Guid providerId)
        {
            // GroupId and ProviderId link the service to its group and to the provider that
            // implements it. Nothing here checks that they exist.
            Id = id;
            Name = name;
            GroupId = groupId;
            ProviderId = providerId;
        }

        /// <summary>
        /// id of service
        /// </summary>
        public Guid Id { get; }

        /// <inheritdoc />
        public string Name { get; }

        /// <summary>
        /// id of service grouping
        /// </summary>
        public Guid GroupId { get; }

        /// <summary>
        /// id of provider implementing service
        /// </summary>
        public Guid ProviderId { get; }
    }
}
