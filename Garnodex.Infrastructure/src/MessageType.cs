/*
 * Lists three message severities, each mapped to a localized description by resource key; Info is
 * a second name for Information with the same value and key.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Descriptions come from InfrastructureRes by key, and Error is 0.
    /// </summary>
    public enum MessageType
    {
        [LocalizableDescription( "MessageTypeError", typeof( InfrastructureRes ) )]
        Error = 0,
        [LocalizableDescription( "MessageTypeWarning", typeof( InfrastructureRes ) )]
        Warning = 1,
        [LocalizableDescription( "MessageTypeInformation", typeof( InfrastructureRes ) )]
        Information = 2,
        /// <summary>
        /// Because Info equals Information, one switch statement cannot have case labels for both.
        /// </summary>
        [LocalizableDescription( "MessageTypeInformation", typeof( InfrastructureRes ) )]
        Info = Information
    }
}
