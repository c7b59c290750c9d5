/*
 * Validates attachments by archive kind. With no archive a file must be chosen; with a regular
 * archive the archive id is checked for length and checksum; ERV boxes need a remark. The three
 * rule-set conditions exclude each other, so exactly one set applies to an attachment. The check
 * methods are virtual and return null when the value is valid.
 */
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Validation
{
    public class AnhangValidator<T> : LxGenericValidator<T> where T : Anhang
    {
        public AnhangValidator()
        {
            AddRules(
                RuleSet(a => a.Archiv == Archiv.None,
                    Check(CheckFile, "File")),
                RuleSet(a => a.Archiv != Archiv.None && a.Archiv != Archiv.ERVBox,
                    Check(CheckArchive, nameof(Anhang.ArchivId))),
                RuleSet(a => a.Archiv == Archiv.ERVBox,
                    ErrorRule(nameof(Anhang.Bemerkung), a => !string.IsNullOrEmpty(a.Bemerkung), "ERV-Boxen müssen eine Bemerkung haben"))
                );
        }

        protected virtual IResult CheckFile(T a)
        {
            if (a.LxFileId != null)
                return null;
            return new LxErrorInfo(ObjectUI.Validation.ValidationState.Error, "File", "Keine Datei gewählt.");
        }

        protected virtual IResult CheckArchive(T a)
        {
            if (a.ArchivId != null)
            {
                // Splits the id into its bare part and the checksum characters, which the length
                // and checksum rules below compare.
                var pureId = AnhangLogic.NormalizeArchiveId(a.Archiv, a.ArchivId, out string checksum, NormalizeArchiveIdPurpose.CRC);
                switch (a.Archiv)
                {
                    case Archiv.Archivium:
                        // Id format problems are reported with Info state, unlike the Error
                        // reported for a missing id.
                        if (pureId.Length + checksum.Length != 19)
                            return new LxErrorInfo(ValidationState.Info, nameof(Anhang.ArchivId), "Eine Archivium-Id muss samt Prüfzeichen 19 Zeichen lang sein.");
                        if (AnhangLogic.CalcArchiveIdChecksum(pureId) != checksum)
                            return new LxErrorInfo(ValidationState.Info, nameof(Anhang.ArchivId), "Die Archivium-Id ist möglicherweise nicht korrekt.");
                        break;
                    case Archiv.MiteRa:
                        int l = pureId.Length + checksum.Length;
                        // Example: a MiteRa id totalling 11 characters with its check characters
                        // fails here; totals from 12 to 19 go on to the checksum comparison.
                        if (!(l >= 12 && l <= 19))
                            return new LxErrorInfo(ValidationState.Info, nameof(Anhang.ArchivId), "Eine MiteRa-Id muss samt Prüfzeichen zwischen 12 und 19 Zeichen lang sein.");
                        if (AnhangLogic.CalcArchiveIdChecksum(pureId) != checksum)
                            return new LxErrorInfo(ValidationState.Info, nameof(Anhang.ArchivId), "Die MiteRa-Id ist möglicherweise nicht korrekt.");
                        break;
                    case Archiv.Beglaubigung:
                        // Beglaubigung ids get no checksum comparison; only the bare part must be
                        // 21 characters long.
                        if (pureId.Length != 21)
                            return new LxErrorInfo(ValidationState.Info, nameof(Anhang.ArchivId), "Eine Archiv-Id des Beglaubigungsarchivs muss 21 Zeichen lang sein.");
                        break;
                    // Other archive kinds accept any non-null id.
                    default:
                        break;
                }
                return null;
            }
            return new LxErrorInfo(ValidationState.Error, nameof(Anhang.ArchivId), "Keine ArchivId angegeben.");
        }
    }
}
