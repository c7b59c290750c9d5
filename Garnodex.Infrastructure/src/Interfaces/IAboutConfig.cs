/*
 * Registry of support-info groups and entries, each keyed by a Guid, whose contents can be
 * rendered into text for a given SupportInfoContext and cleared again.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IAboutConfig
    {
        /// <summary>
        /// The group score defaults to 50 when the caller omits it, just as GetSupportInfoText
        /// defaults to SupportInfoContext.ErrorReport.
        /// </summary>
        void RegisterSupportInfoGroup(Guid id, string name, int score = 50);
        void RegisterSupportInfo(ISupportInfo info);

        string GetSupportInfoText(SupportInfoContext context = SupportInfoContext.ErrorReport);

        SupportInfoGroup GetSupportInfoGroup(Guid id);
        IEnumerable<SupportInfoGroup> GetSupportInfoGroups();
        ISupportInfo GetSupportInfo(Guid id);
        IEnumerable<ISupportInfo> GetSupportInfos();

        void ClearInfos();
    }
}
