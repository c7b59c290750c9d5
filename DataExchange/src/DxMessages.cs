/*
 * Turns the requests and responses of the data exchange into XML text and back. DxRequest and
 * DxResponse hold a message's header values and one element of type-specific data. ToXml builds
 * the element, which the processor sends as text. Parse goes the other way: DxXml.Root first
 * checks that the text is a root of the expected name in DxProcessor.Namespace. Then the
 * attributes are checked in a fixed order, and the first one that fails decides the PRCERR code.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DataExchange
{
    /// <summary>
    /// A request as it travels: &lt;Request RequestId Type Version Timestamp&gt; with the request type's data in
    /// &lt;SpecificData&gt;.
    /// </summary>
    public class DxRequest : IDxRequest
    {
        /// <summary>
        /// Only the header values are set here; SpecificData is assigned afterwards, as Parse and
        /// the callers of NewRequest do.
        /// </summary>
        public DxRequest(Guid requestId, DxRequestType requestType, int version, DateTime timestamp)
        {
            RequestId = requestId;
            RequestType = requestType;
            Version = version;
            Timestamp = timestamp;
        }

        public XNamespace ns => DxProcessor.Namespace;
        public Guid RequestId { get; }
        public DxRequestType RequestType { get; }
        public int Version { get; }
        public DateTime Timestamp { get; }
        /// <summary>
        /// Holds a single element. ToXml wraps it in SpecificData, and Parse keeps only the first
        /// child element found there.
        /// </summary>
        public XElement SpecificData { get; set; }

        public static XElement ToXml(IDxRequest request)
        {
            // The enum value of Type is written through its ToString, so it travels as a member
            // name. RoundtripKind keeps the kind or offset of the timestamp so that Parse can
            // restore it.
            return new XElement(DxProcessor.Namespace + "Request",
                new XAttribute("RequestId", request.RequestId),
                new XAttribute("Type", request.RequestType),
                new XAttribute("Version", request.Version),
                new XAttribute("Timestamp", XmlConvert.ToString(request.Timestamp, XmlDateTimeSerializationMode.RoundtripKind)),
                new XElement(DxProcessor.Namespace + "SpecificData", request.SpecificData));
        }

        /// <summary>
        /// The request of the text, or null with the reason in error (a PRCERR_INV... value).
        /// </summary>
        public static DxRequest Parse(string text, out DxResult error)
        {
            // Root has already set error to PRCERR_INVDATANULL or PRCERR_INVROOT for the null
            // return.
            var root = DxXml.Root(text, "Request", out error);
            if (root == null)
                return null;
            Guid id;
            DxRequestType type;
            int version;
            DateTime timestamp;
            // A missing attribute casts to null, and the TryParse then fails. When several
            // attributes are wrong, only the first in this order is reported.
            if (!Guid.TryParse((string)root.Attribute("RequestId"), out id))
                error = DxResult.PRCERR_INVREQID;
            else if (!Enum.TryParse((string)root.Attribute("Type"), out type) || type == DxRequestType.None)
                error = DxResult.PRCERR_INVREQTYPE;
            else if (!int.TryParse((string)root.Attribute("Version"), NumberStyles.Integer, CultureInfo.InvariantCulture, out version))
                error = DxResult.PRCERR_INVVERSION;
            else if (!DxXml.TryParseTimestamp((string)root.Attribute("Timestamp"), out timestamp))
                error = DxResult.PRCERR_INVTIMESTAMP;
            else
                return new DxRequest(id, type, version, timestamp) { SpecificData = DxXml.SpecificData(root) };
            // Reached on every failed check; error holds the code set by that check.
            return null;
        }
    }

    /// <summary>
    /// A response as it travels: &lt;Response RequestId Version Timestamp Result&gt; with &lt;Message&gt; and
    /// &lt;SpecificData&gt;.
    /// </summary>
    public class DxResponse : IDxResponse
    {
        public DxResponse(Guid requestId, int version, DateTime timestamp)
        {
            RequestId = requestId;
            Version = version;
            Timestamp = timestamp;
        }

        public XNamespace ns => DxProcessor.Namespace;
        public Guid RequestId { get; }
        public int Version { get; }
        public DateTime Timestamp { get; }
        public DxResult Result { get; set; }
        public string Message { get; set; }
        public XElement SpecificData { get; set; }

        public static XElement ToXml(IDxResponse response)
        {
            // Result is written as an invariant integer, not as a name. A null Message still gives
            // an empty Message element, which Parse reads back as an empty string.
            return new XElement(DxProcessor.Namespace + "Response",
                new XAttribute("RequestId", response.RequestId),
                new XAttribute("Version", response.Version),
                new XAttribute("Timestamp", XmlConvert.ToString(response.Timestamp, XmlDateTimeSerializationMode.RoundtripKind)),
                new XAttribute("Result", ((int)response.Result).ToString(CultureInfo.InvariantCulture)),
                new XElement(DxProcessor.Namespace + "Message", response.Message),
                new XElement(DxProcessor.Namespace + "SpecificData", response.SpecificData));
        }

        /// <summary>
        /// Follows the same steps as DxRequest.Parse but has no Type to check; an unreadable Result
        /// counts as PRCERR_INVDATA.
        /// </summary>
        public static DxResponse Parse(string text, out DxResult error)
        {
            var root = DxXml.Root(text, "Response", out error);
            if (root == null)
                return null;
            Guid id;
            int version, result;
            DateTime timestamp;
            if (!Guid.TryParse((string)root.Attribute("RequestId"), out id))
                error = DxResult.PRCERR_INVREQID;
            else if (!int.TryParse((string)root.Attribute("Version"), NumberStyles.Integer, CultureInfo.InvariantCulture, out version))
                error = DxResult.PRCERR_INVVERSION;
            else if (!DxXml.TryParseTimestamp((string)root.Attribute("Timestamp"), out timestamp))
                error = DxResult.PRCERR_INVTIMESTAMP;
            else if (!int.TryParse((string)root.Attribute("Result"), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                error = DxResult.PRCERR_INVDATA;
            else
                return new DxResponse(id, version, timestamp)
                {
                    Result = (DxResult)result,
                    Message = (string)root.Element(DxProcessor.Namespace + "Message"),
                    SpecificData = DxXml.SpecificData(root)
                };
            return null;
        }
    }

    internal static class DxXml
    {
        public static XElement Root(string text, string name, out DxResult error)
        {
            // error is set before each exit, so a null return always carries its reason. Blank or
            // null text gives PRCERR_INVDATANULL. Malformed XML, or a root of another name or
            // namespace, gives PRCERR_INVROOT. For example, a Response root handed to the request
            // parser fails here.
            error = DxResult.PRCERR_INVDATANULL;
            if (String.IsNullOrWhiteSpace(text))
                return null;
            error = DxResult.PRCERR_INVROOT;
            try
            {
                // XElement.Parse throws XmlException on text that is not well-formed XML, and the
                // catch below turns that into null.
                var root = XElement.Parse(text);
                return root.Name == DxProcessor.Namespace + name ? root : null;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        public static XElement SpecificData(XElement root)
        {
            // Null when SpecificData is missing or has no child element. Any children after the
            // first are dropped.
            return root.Element(DxProcessor.Namespace + "SpecificData")?.Elements().FirstOrDefault();
        }

        public static bool TryParseTimestamp(string text, out DateTime timestamp)
        {
            // With RoundtripKind, text ending in Z comes back as Utc, text with an offset as
            // Local, and text with neither as Unspecified.
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out timestamp);
        }
    }
}
