/*
 * Counts the distinct computers that have sessions by running a grouped SQL query on the Session
 * table and reports the number of result rows as a support-info value. When the query fails, the
 * error message from the query is returned instead, flattened to one line.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System;

namespace Garnodex.DatabaseManagement
{
    public class ClientCountSupportInfo: ISupportInfo
    {
        #region ISupportInfo Members

        public string GetInfoValue(SupportInfoContext context)
        {
            string message;
            // Grouping by ComputerName gives one row per computer, so a machine with three
            // sessions counts once.
            var result = LxApp.Instance.ObjectAccess.ExecuteQuery("SELECT \"ComputerName\" FROM \"Session\" GROUP BY \"ComputerName\"", null, out message);
            if (result == null)
            {
                // Carriage returns and line feeds are stripped so the value fits one line; this
                // relies on message being set whenever result is null.
                return message.Replace("\r", "").Replace("\n", "");
            }
            else
            {
                return result.Rows.Count.ToString();
            }
        }

        public Guid Id
        {
            get { return GarnodexBaseConsts.ClientCountSupportInfoId; }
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
            get { return GarnodexRes.ClientCountSupportInfoName; }
        }

        #endregion
    }
}
