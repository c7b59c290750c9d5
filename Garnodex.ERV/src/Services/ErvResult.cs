/*
 * Collects the information, warning and error messages of one ERV operation in three lists fixed
 * at construction, and exposes them read-only together with Has flags. ToString renders one
 * labelled line per message under a header, and the static IsEmpty tests a result that may itself
 * be null. The Has flags check the list's Count property, while IsEmpty counts the exposed
 * sequences, but both treat a null or empty list alike.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// Holds the information, warning and error lists of one operation; each list may be null,
    /// which all Has properties treat as empty.
    /// </summary>
    public class ErvResult
    {
        private List<DetailedMessage> _Informations;
        private List<DetailedMessage> _Warnings;
        private List<DetailedMessage> _Errors;

        /// <summary>
        /// The lists are kept as the same references, not copied, so a caller that later adds to
        /// its list also changes this result.
        /// </summary>
        public ErvResult(List<DetailedMessage> informations = null, List<DetailedMessage> warnings = null, List<DetailedMessage> errors = null)
        {
            _Informations = informations;
            _Warnings = warnings;
            _Errors = errors;
        }

        /// <summary>
        /// MessageData is set independently of the lists and plays no part in ToString or IsEmpty.
        /// </summary>
        public MessageData MessageData { get; set; }

        /// <summary>
        /// Returns the stored list or null, so test HasInformations before enumerating it.
        /// </summary>
        public IEnumerable<DetailedMessage> Informations { get { return _Informations; } }
        /// <summary>
        /// For a null list ?. yields a null bool?, and null &gt; 0 evaluates to false.
        /// </summary>
        public bool HasInformations { get { return _Informations?.Count > 0; } }

        public IEnumerable<DetailedMessage> Warnings { get { return _Warnings; } }
        public bool HasWarnings { get { return _Warnings?.Count > 0; } }

        public IEnumerable<DetailedMessage> Errors { get { return _Errors; } }
        public bool HasErrors { get { return _Errors?.Count > 0; } }


        private static void AddMessage(DetailedMessage message, string category, StringBuilder sb)
        {
            // Each message becomes one line such as "[Warnung] text", using the message's own
            // string form.
            sb.AppendLine(string.Format("[{0}] {1}", category, message));
        }

        /// <summary>
        /// Errors come before warnings and informations. "OK" is only printed when all three lists
        /// are null or empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The header is always written, so even a result with no messages has two lines: the
            // header and OK.
            sb.AppendLine("ERV-Result:");

            if(!HasInformations && !HasWarnings && !HasErrors)
            {
                sb.AppendLine("OK");
            }
            else
            {
                if(HasErrors)
                {
                    foreach(DetailedMessage message in Errors)
                    {
                        AddMessage(message, "Fehler", sb);
                    }
                }

                if(HasWarnings)
                {
                    foreach(DetailedMessage message in Warnings)
                    {
                        AddMessage(message, "Warnung", sb);
                    }
                }

                if(HasInformations)
                {
                    foreach(DetailedMessage message in Informations)
                    {
                        AddMessage(message, "Information", sb);
                    }
                }
            }

            return sb.ToString();
        }

        private static bool IsDetailedMessagesEmpty(IEnumerable<DetailedMessage> messages)
        {
            return messages == null || messages.Count() == 0;
        }

        /// <summary>
        /// A null result counts as empty, so callers need no separate null check.
        /// </summary>
        public static bool IsEmpty(ErvResult result)
        {
            // A single message in any of the three lists makes the result non-empty.
            return result == null ? true : (IsDetailedMessagesEmpty(result.Errors) && IsDetailedMessagesEmpty(result.Warnings) && IsDetailedMessagesEmpty(result.Informations));
        }
    }
}
