/*
 * Row model for the list of last excerpts, pairing a stored object with a zebra-stripe flag. Its
 * column type is worked out on first read and then cached.
 */
using Garnodex.Controls;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.StartGroups
{
    public class LastExcerpt
    {
        private ColumnType _Type;

        public ColumnType Type
        {
            get
            {
                // Cached after the first non-null result, so assigning a different LxObject later
                // does not change the type.
                if (_Type == null && LxObject != null)
                {
                    _Type = GridObjectHelper.GetType(LxObject.GetType());
                }
                return _Type;
            }
        }

        public bool Odd { get; set; }

        public LxObject LxObject { get; set; }

        public override string ToString()
        {
            // Returns null when no object is set.
            return LxObject?.ObjectName;
        }
    }
}
