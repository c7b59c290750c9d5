using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Assigns a license GUID to a name of a program and its module.
    /// </summary>
    public class LicenseDefinition : IIdAndName
    {
        /// <summary>
        /// Set only in the constructor, so instances are read-only.
        /// </summary>
        Guid _Id;
        string _Name;
        int _ProgramId;
        int _ModuleId;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDefinition"/> class.
        /// </summary>
        /// <param name="id">The license ID.</param>
        /// <param name="name">The license name.</param>
        /// <param name="programId">The program ID.</param>
        /// <param name="moduleId">The module ID.</param>
        public LicenseDefinition(Guid id, string name, int programId, int moduleId)
        {
            _Id = id;
            _Name = name;
            _ProgramId = programId;
            _ModuleId = moduleId;
        }

        /// <summary>
        /// Gets the ID value that uniquely identifies a license at runtime.
        /// </summary>
        /// <value>The identifier.</value>
        public Guid Id { get { return _Id; } }

        /// <summary>
        /// Gets the name of the license.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get { return _Name; } }

        /// <summary>
        /// Gets the ID value that refers to a certain GARNODEX program.
        /// </summary>
        /// <value>The program identifier.</value>
        public int ProgramId { get { return _ProgramId; } }

        /// <summary>
        /// Gets the ID value that refers to a certain GARNODEX module.
        /// </summary>
        /// <value>The module identifier.</value>
        public int ModuleId { get { return _ModuleId; } }

    }
}
