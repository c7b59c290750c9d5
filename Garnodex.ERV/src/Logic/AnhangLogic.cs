/*
 * Loads PDF files as attachments and brings archive identifiers into a canonical form. LoadPdf
 * first calls EnsurePdfA, which either keeps a file that is already PDF/A or, after the user
 * agrees, converts it into a copy in the temp folder. The resulting path is then registered
 * through LxFileOperator, and the new file id is stored on the attachment. NormalizeArchiveId
 * splits an identifier into its body and checksum according to the archive kind, and
 * CalcArchiveIdChecksum computes a checksum for such a normalized body.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Base;
using Garnodex.PdfTools;
using Garnodex.BaseEntities;

namespace Garnodex.ERV.Logic
{
	/// <summary>
	/// Stellt die Geschäftslogik für einen <see cref="Anhang"/> dar.
	/// </summary>
	/// <seealso cref="SubObjectLogic" />
	[Model(typeof(Anhang))]
    public class AnhangLogic : SubObjectLogic
    {
        /// <summary>
        /// Returns false if the file is missing, the user declines conversion, conversion fails, or
        /// AddFile returns null. Only on success does the attachment get an LxFileId. With
        /// convertToPdfA set to false, the file is registered as it is.
        /// </summary>
        public static bool LoadPdf(Anhang anhang, string filename, bool convertToPdfA = true)
        {
            var result = File.Exists(filename);
            if (result && convertToPdfA)
            {
                // The out argument overwrites filename, so a converted temp copy, not the source,
                // is what gets registered below. On failure filename may be null, but then result
                // is false and it is not used.
                result = EnsurePdfA(filename, out filename);
            }

            if (result)
            {
                var lxfile = LxFileOperator.AddFile(GetObject(anhang), filename, filename,
                    "application/pdf", null, filename);
                if (lxfile != null)
                {
                    anhang.LxFileId = lxfile.Id;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// outFilename is null when the file is missing or the user says No. It is set to the temp
        /// path even when conversion then fails, so it is meaningful only when true is returned.
        /// </summary>
        public static bool EnsurePdfA(string filename, out string outFilename)
        {
            bool result = File.Exists(filename);
            outFilename = null;
            if (result)
            {
                result = ConvertExternal.IsPdfA(filename);

                if (result)
                {
                    outFilename = filename;
                }
                else
                {
                    // Only an explicit Yes continues. The default button is Yes.
                    result = LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.ConvertPdfQueryText,
                                 ErvRes.ConvertPdfQueryCaption,
                                 System.Windows.MessageBoxButton.YesNo, LxMessageBoxImage.Question,
                                 System.Windows.MessageBoxResult.Yes) == System.Windows.MessageBoxResult.Yes;

                    if (result)
                    {
                        // For example, a source file named Antrag.pdf becomes Antrag.pdfa.pdf in
                        // the user's temp directory.
                        outFilename = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(filename)) + ".pdfa.pdf";
                        if (!ConvertExternal.ConvertDocument(ConvertMethods.ToPdfA1b, filename, outFilename,
                            out var resultMessage))
                        {
                            // The converter's own message is passed into the error box, so the
                            // user sees why conversion failed.
                            LxApp.Instance.UserInteraction.ShowErrorBox(ErvRes.PDFAErrorMessage, resultMessage,
                                ErvRes.PDFAErrorCaption, LxMessageBoxImage.Error);
                            result = false;
                        }
                    }
                }
            }

            return result;
        }

        protected override object PrepareValueForReportXml(XmlNode parentNode, PropertyInfo pi, LxBaseObject baseObject, object value)
        {
            value = base.PrepareValueForReportXml(parentNode, pi, baseObject, value);
            return value;
        }
        #region Statics

        /// <summary>
        /// The checksum is taken over a fixed prefix joined to the normalized id, not over the id
        /// alone. Callers must pass the body already normalized, without its checksum part.
        /// </summary>
        public static string CalcArchiveIdChecksum(string normalizedId)
        {
            return Crc8.ComputeChecksum("UZS-BMJ.BRZ.GV.AT" + normalizedId);
        }

        /// <summary>
        /// A null or empty id, or Archiv.None, returns an empty string with an empty checksum.
        /// NiceLook keeps tokens separated by spaces, while the other purposes join them without a
        /// separator.
        /// </summary>
        public static string NormalizeArchiveId(Archiv archive, string id, out string checksum, NormalizeArchiveIdPurpose purpose)
        {
            string result = "";
            checksum = "";
            string lastSep = purpose == NormalizeArchiveIdPurpose.NiceLook ? " " : "";
            if (!string.IsNullOrEmpty(id))
            {
                switch (archive)
                {
                    case Archiv.None:
                        break;

                    case Archiv.Archivium:
                        // For example, "abcd1234 efghi jklm xy" becomes "ABCD1234EFGHIJKLMXY" (19
                        // chars). Everything after position 17 ("XY") becomes the checksum. Ids of
                        // 17 or fewer chars get no checksum.
                        result = id.Replace(" ", "").ToUpper();

                        if (result.Length > 17)
                        {
                            checksum = result.Substring(17);
                            result = result.Substring(0, 17);
                        }
                        // Grouping into 8+5+4 only happens when the body is exactly 17 chars. For
                        // example, NiceLook yields "ABCD1234 EFGHI JKLM", and " XY" is appended
                        // below.
                        if (purpose == NormalizeArchiveIdPurpose.NiceLook && result.Length == 17)
                        {
                            result = $"{result.Substring(0, 8)} {result.Substring(8, 5)} {result.Substring(13, 4)}";
                        }
                        break;

                    case Archiv.MiteRa:
                        string[] tokens = id.ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        // The expected shape is five tokens of lengths 7, at most 3, at most 6, 1
                        // and 2. Send pads the second token with zeros, so "7" becomes "007". The
                        // fifth token is the checksum.
                        if (tokens.Length == 5 && tokens[0].Length == 7 && tokens[1].Length <= 3 && tokens[2].Length <= 6 && tokens[3].Length == 1 && tokens[4].Length == 2)
                        {
                            if (purpose == NormalizeArchiveIdPurpose.Send)
                            {
                                tokens[1] = tokens[1].PadLeft(3, '0');
                            }
                            result = string.Join(lastSep, tokens.Take(4));
                            checksum = tokens[4];
                        }
                        else
                        {
                            // Any other shape is concatenated, and its last two characters are
                            // taken as the checksum. This needs at least two non-space characters,
                            // otherwise Substring throws ArgumentOutOfRangeException.
                            result = string.Join("", tokens);
                            checksum = result.Substring(result.Length - 2);
                            result = result.Substring(0, result.Length - 2);
                        }

                        if (purpose != NormalizeArchiveIdPurpose.Send)
                        {
                            // Except for Send, a leading "A0" drops the zero after the checksum
                            // split, so "A0123" becomes "A123". Send keeps it.
                            if (result.StartsWith("A0"))
                            {
                                result = result.Remove(1, 1);
                            }
                        }
                        break;

                    case Archiv.Beglaubigung:
                        tokens = id.ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        // Only the expected six-token shape (at most 3, at most 3, 1, at most 6, 4
                        // and 4 chars) is zero-padded, for every purpose. For example, "1 22 x 333
                        // aaaa bbbb" becomes "001022X000333AAAABBBB", or spaced for NiceLook. No
                        // checksum is split off here.
                        if(tokens.Length == 6 && tokens[0].Length <= 3 && tokens[1].Length <= 3 && tokens[2].Length == 1 && tokens[3].Length <= 6 && tokens[4].Length == 4 && tokens[5].Length == 4)
                        {
                            tokens[0] = tokens[0].PadLeft(3, '0');
                            tokens[1] = tokens[1].PadLeft(3, '0');
                            tokens[3] = tokens[3].PadLeft(6, '0');
                        }
                        result = string.Join(lastSep, tokens);
                        break;
                }
            }

            // The checksum is shown only for NiceLook. For other purposes the caller receives it
            // separately through the out parameter.
            if (purpose == NormalizeArchiveIdPurpose.NiceLook && !string.IsNullOrEmpty(checksum))
            {
                result = result + " " + checksum;
            }

            return result;
        }
        #endregion
    }
}
