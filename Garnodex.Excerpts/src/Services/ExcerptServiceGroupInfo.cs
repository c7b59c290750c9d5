using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Services
{
    /// <summary>
    /// Serviceinformations
    /// </summary>
    public class ExcerptServiceGroupInfo : IIdAndName
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public ExcerptServiceGroupInfo(Guid id, string name, bool excludeFromProfiles)
        {
            // Values are set once here; every property is read-only.
            Id = id;
            Name = name;
            ExcludedFromProfiles = excludeFromProfiles;
        }

        /// <summary>
        /// Id of service group
        /// </summary>
        public Guid Id { get; }

        /// <inheritdoc />
        public string Name { get; }

        /// <summary>
        /// setting if servicegroup is excluded from profiles
        /// </summary>
        public bool ExcludedFromProfiles { get; }
    }
}
