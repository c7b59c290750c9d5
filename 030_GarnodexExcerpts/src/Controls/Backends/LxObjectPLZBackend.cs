using Garnodex.BaseEntities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Controls.Backends
{
    /// <summary>
    /// Postcode backend. Only the id is overridden, and it is the postcode string itself.
    /// </summary>
    public class LxObjectPLZBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Postleitzahl)
            {
                return ((Postleitzahl)obj).Plz;
            }
            return string.Empty;
        }
    }
}
