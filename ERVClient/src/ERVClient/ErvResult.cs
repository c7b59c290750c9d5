/*
 * Collects the outcome of an ERV operation as separate lists of informations, warnings and errors,
 * plus optional ERV-Box transfer ids and an optional reply message. The constructor turns null or
 * empty lists into null. HasErrors and its siblings test for entries, ToString renders them, and
 * IsEmpty checks a result that may itself be null. The setters do not normalize, but the Has
 * properties still report false for an empty list assigned directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace ERVClient
{
    [DataContract]
    public class ErvResult
    {
        private List<DetailedMessage> _Informations;
        private List<DetailedMessage> _Warnings;
        private List<DetailedMessage> _Errors;

        public ErvResult(List<DetailedMessage> informations, List<DetailedMessage> warnings, List<DetailedMessage> errors, String[] eRVBoxTransferIds = null)
        {
            // Example: new ErvResult(null, new List<DetailedMessage>(), errors) with one error
            // leaves Informations and Warnings null and Errors holding that single entry.
            this._Informations = informations?.Count > 0 ? informations : null;
            this._Warnings = warnings?.Count > 0 ? warnings : null;
            this._Errors = errors?.Count > 0 ? errors : null;
            this.ERVBoxTransferIds = eRVBoxTransferIds;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public List<DetailedMessage> Informations
        {
            get
            {
                return this._Informations;
            }

            set
            {
                this._Informations = value;
            }
        }

        /// <summary>
        /// False for both a null and an empty list, as are HasWarnings and HasErrors.
        /// </summary>
        public Boolean HasInformations
        {
            get
            {
                return this._Informations?.Count > 0;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public List<DetailedMessage> Warnings
        {
            get
            {
                return this._Warnings;
            }

            set
            {
                this._Warnings = value;
            }
        }

        public Boolean HasWarnings
        {
            get
            {
                return this._Warnings?.Count > 0;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public List<DetailedMessage> Errors
        {
            get
            {
                return this._Errors;
            }

            set
            {
                this._Errors = value;
            }
        }

        public Boolean HasErrors
        {
            get
            {
                return this._Errors?.Count > 0;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String[] ERVBoxTransferIds { get; set; }

        /// <summary>
        /// Writes one line per entry, such as "[Fehler] denied (E1)", using
        /// DetailedMessage.ToString.
        /// </summary>
        private static void AddMessage(DetailedMessage message, String category, StringBuilder sb)
        {
            sb.AppendLine($"[{category}] {message}");
        }

        /// <summary>
        /// Errors come first, then warnings, then informations, each under its German label. With
        /// none at all, the text is "ERV-Result:" followed by "OK".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("ERV-Result:");

            if (!this.HasInformations && !this.HasWarnings && !this.HasErrors)
            {
                sb.AppendLine("OK");
            }
            else
            {
                if (this.HasErrors)
                {
                    foreach (DetailedMessage message in this.Errors)
                    {
                        AddMessage(message, "Fehler", sb);
                    }
                }

                if (this.HasWarnings)
                {
                    foreach (DetailedMessage message in this.Warnings)
                    {
                        AddMessage(message, "Warnung", sb);
                    }
                }

                if (this.HasInformations)
                {
                    foreach (DetailedMessage message in this.Informations)
                    {
                        AddMessage(message, "Information", sb);
                    }
                }
            }

            return sb.ToString();
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public ERVMessage OutMessage { get; set; }

        /// <summary>
        /// Static so that it also accepts a null result, which counts as empty. A result holding
        /// only transfer ids or an OutMessage is still empty.
        /// </summary>
        public static Boolean IsEmpty(ErvResult result)
        {


            Boolean IsDetailedMessagesEmpty(IEnumerable<DetailedMessage> messages)
            {
                return messages is null || messages.Count() == 0;
            }


            return result is null || (IsDetailedMessagesEmpty(result.Errors) &&
                IsDetailedMessagesEmpty(result.Warnings) &&
                IsDetailedMessagesEmpty(result.Informations));
        }
    }
}
