/*
 * One migration, identified by a Guid and a name, with a Check step, a Migrate step and an
 * ExecutionStyle.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDatabaseMigration
    {
        Guid Id { get; }
        string Name { get; }

        bool Check();

        MigrationResult Migrate();

        ExecutionStyle ExecutionStyle { get; }
    }
}
