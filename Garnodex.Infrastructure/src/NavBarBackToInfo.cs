/*
 * A back-navigation entry that, besides the caption, icon, level and extra data held by
 * BackToInfo, records the id of the navigation bar to return to.
 */
using System;

namespace Garnodex.Infrastructure
{
    public class NavBarBackToInfo : BackToInfo
    {
        Guid _NavBarId;

        public NavBarBackToInfo(Guid navBarId, string caption, System.Windows.Media.ImageSource icon, int level, object additionalInfo) : 
            base(caption, icon, level, additionalInfo)
        {
            _NavBarId = navBarId;
        }

        /// <summary>
        /// Must point to an instance of IBackToSupport
        /// </summary>
        public Guid NavBarId
        {
            get { return _NavBarId; }
        }

    }

}
