/*
 * Reports the number of active database sessions as a support-info entry under the database
 * support-info group. Each call to GetInfoValue enumerates the session list from the shared object
 * access and returns its count as text. The other members return a fixed id, parent group, score,
 * status-bar flag and resource name.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System;
using System.Linq;

namespace Garnodex.DatabaseManagement
{
    public class ActiveSessionSupportInfo : ISupportInfo
    {
        #region ISupportInfo Members

        public string GetInfoValue(SupportInfoContext context)
        {

            // The context argument is ignored, and the whole session sequence is enumerated only
            // to count it.
            return LxApp.Instance.ObjectAccess.ListActiveSessions().Count().ToString();
        }

        public Guid Id
        {
            get { return GarnodexBaseConsts.ActiveSessionsSupportInfoId; }
        }

        public Guid Parent
        {
            get { return GarnodexBaseConsts.DatabaseSupportInfoGroupId; }
        }

        public int Score
        {
            get { return 50; }
        }

        public bool ShowInStatusBar
        {
            get { return false; }
        }

        public string Name
        {
            get { return GarnodexRes.ActiveSessionsSupportInfoName; }
        }

        #endregion
    }
}
