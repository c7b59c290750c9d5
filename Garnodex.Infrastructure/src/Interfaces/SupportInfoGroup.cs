/*
 * Mutable value type grouping an id, a name and an integer score.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public struct SupportInfoGroup
    {
        public Guid Id {get;set;}

        public string Name { get; set; }

        public int Score { get; set; }
    }
}
