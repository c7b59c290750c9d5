/*
 * Holds one parsed owner entry with its raw and derived shares and an owner link, plus the result
 * of analysing one report; ToCrif turns an entry into the exported CrifShareholder.
 */
using System;
using Garnodex.Excerpts.CRIF.SubObjects;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers
{
    public class Shareholder
    {
        /// <summary>
        /// The company this entry holds a share in; null for the root entry.
        /// </summary>
        public Shareholder Owns;
        public decimal Share;
        public decimal UnknownShare;
        public decimal EffectiveShare;
        public decimal EffectiveUnknownShare;
        public string Name;
        public string CrifId;
        public string CheckUri;

        public string RetrievedName;
        public bool IsPerson;
        public DateTime? Birthday;
        public int Depth;

        /// <summary>
        /// EffectiveShare falls back to Share when it is not positive, the name prefers
        /// RetrievedName, and the owner is passed only as its CrifId.
        /// </summary>
        public CrifShareholder ToCrif()
        {
            return new CrifShareholder()
            {
                Share = Share,
                EffectiveShare = EffectiveShare > 0 ? EffectiveShare : Share,
                Name = !string.IsNullOrWhiteSpace(RetrievedName) ? RetrievedName : Name,
                WebId = CrifId,
                Owns = Owns?.CrifId,
                Birthday = Birthday,
                IsPerson = IsPerson
            };
        }

        public override string ToString()
        {
            return $"{CrifId}: {Name} {Share}% Ukn {UnknownShare}% (eff {EffectiveShare} / {EffectiveUnknownShare}%)";
        }

    }

    public class ShareholderAnalysis
    {
        public Shareholder MainCompany;
        public System.Collections.Generic.List<Shareholder> Shareholder = new System.Collections.Generic.List<Shareholder>();
        /// <summary>
        /// Owner companies whose effective unknown share is at or above the threshold, which the
        /// main loop queues for their own report.
        /// </summary>
        public System.Collections.Generic.List<Shareholder> NeedInvestigation = new System.Collections.Generic.List<Shareholder>();
    }
}
