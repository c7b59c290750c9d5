// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): the exceptions that the generated bindings throw.
using System;

namespace com.objsys.xbinder.runtime
{
    public class XBException : Exception
    {
        public XBException(string message) : base(message) { }
        public XBException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>A value or a document breaks a rule of its schema.</summary>
    public class XBValidationException : XBException
    {
        public XBValidationException(string message) : base(message) { }
    }

    public class XBOccurrencesException : XBValidationException
    {
        public const int TOO_FEW = 0;
        public const int MINOCCURRENCES = 0;

        public XBOccurrencesException(long occurrences)
            : base("wrong number of elements: " + occurrences) { Occurrences = occurrences; }

        public XBOccurrencesException(long occurrences, string elemName)
            : base("wrong number of elements " + elemName + ": " + occurrences) { Occurrences = occurrences; ElementName = elemName; }

        public long Occurrences { get; }
        public string ElementName { get; }
    }

    public class XBUnexpectedElementException : XBValidationException
    {
        public XBUnexpectedElementException(string nsUri, string localName)
            : base("unexpected element " + XBQualifiedName.toString(nsUri, localName)) { NamespaceURI = nsUri; LocalName = localName; }

        public string NamespaceURI { get; }
        public string LocalName { get; }
    }

    public class XBLengthVioException : XBValidationException
    {
        public XBLengthVioException(int length) : base("length violation: " + length) { Length = length; }

        public int Length { get; }
    }

    public class XBEnumException : XBValidationException
    {
        public XBEnumException(string value) : base("value is not in the enumeration: " + value) { Value = value; }

        public string Value { get; }
    }

    public class XBArrayException : XBValidationException
    {
        public XBArrayException(int count) : base("wrong number of list items: " + count) { Count = count; }

        public int Count { get; }
    }
}

namespace com.objsys.xbinder.runtime
{
    /// <summary>Thrown by <see cref="XBPatternValidator.validate"/> when a value matches none of the patterns.</summary>
    public class XBPatternVioException : XBValidationException
    {
        public XBPatternVioException(string value) : base("value does not match the pattern: " + value) { Value = value; }

        public string Value { get; }
    }
}
