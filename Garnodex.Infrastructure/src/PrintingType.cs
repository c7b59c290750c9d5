/*
 * Immutable pair of a Guid and a display name, both set once in the constructor and exposed
 * read-only.
 */
using System;

namespace Garnodex.Infrastructure
{
    public class PrintingType
    {
        private Guid _Id;
        private string _Name;

        public PrintingType(Guid id, string name)
        {
            _Id = id;
            _Name = name;
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }
    }
}
