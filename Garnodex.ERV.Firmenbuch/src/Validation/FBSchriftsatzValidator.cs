/*
 * Validates an FbSchriftsatz filing by requiring every signatory to be assigned to an attachment,
 * branching into the attachments and the signatories, and capping the total size of attached
 * files. PrepareForValidation runs before the rules and may clear the signatory list. On an empty
 * list, All returns true, so the assignment rule then passes.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Models;
using Garnodex.ERV.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class FBSchriftsatzValidator<T> : SchriftsatzValidator<T> where T : FbSchriftsatz
    {
        public FBSchriftsatzValidator()
        {
            AddRules(ErrorRule(nameof(FbSchriftsatz.FbBeteiligte),
                    fbs =>
                        fbs.FbBeteiligte.All(btg => FbBeteiligterValidator.IsUsedInAttachment(btg)),
                    "Nicht alle angegebenen Unterzeichnenden sind einem Anhang zugeordnet."),
                Branch((T fbs) => fbs.FbAnhaenge),
                Branch((T fbs) => fbs.FbBeteiligte),
                ErrorRule(nameof(FbSchriftsatz.FbAnhaenge), a => CheckAttachmentSize(a), ErvFirmenbuchRes.AttachmentsToLargeRule));
        }

        /// <summary>
        /// Only attachments with Archiv.None and a set LxFileId count. Each one's size comes from
        /// the file in LxFiles with the same Id. An attachment whose file is not found adds
        /// nothing.
        /// </summary>
        private bool CheckAttachmentSize(FbSchriftsatz schriftsatz)
        {
            long totalSize = 0L;
            var appendiceWithAttachement = schriftsatz.FbAnhaenge.Where(a => a.Archiv == Archiv.None && a.LxFileId != null);

            foreach (var anhang in appendiceWithAttachement)
            {
                var attachementFile = schriftsatz.LxFiles.FirstOrDefault(f => f.Id == anhang.LxFileId);

                if (attachementFile != null)
                    totalSize += attachementFile.Size;
            }

            // The limit is inclusive. For example, files of 30 MiB and 20 MiB total exactly
            // 52428800 bytes and pass, while one more byte fails.
            return totalSize <= 52428800; //50*1024*1024
        }

        protected override void PrepareForValidation(T fbs)
        {
            base.PrepareForValidation(fbs);
            // Clearing happens before the rules run, so signatories that are not allowed are
            // neither validated nor reported as unassigned.
            if (!FbSchriftsatzLogic.AreSignatoriesAllowed(fbs))
                fbs.FbBeteiligte.Clear();
        }
    }
}
