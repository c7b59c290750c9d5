/*
 * Carries an open page together with a flag saying whether that page should be closed.
 */
namespace Garnodex.OpenPages
{
    public class CloseCommandInfo
    {
        public Garnodex.Base.OpenPage OpenPageInfo
        {
            get;
            set;
        }

        public bool ClosePage
        {
            get;
            set;
        }
    }
}
