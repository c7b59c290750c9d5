using System;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Garnodex.Helpers.Logging
{
    /// <summary>
    /// Hands out the loggers the parsers call (LxLoggerFactory.GetLogger), defined nowhere else in the code base:
    /// each logger writes its entries to System.Diagnostics.Trace under the category's type name. Internal, so a
    /// public copy in Garnodex.Helpers takes over without a clash.
    /// </summary>
    internal static class LxLoggerFactory
    {
        public static ILogger GetLogger(Type type)
        {
            return new TraceLogger(type.FullName);
        }

        private class TraceLogger : ILogger
        {
            private readonly string _Category;

            public TraceLogger(string category)
            {
                _Category = category;
            }

            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                if (IsEnabled(logLevel))
                {
                    Trace.WriteLine($"{logLevel}: {formatter(state, exception)}", _Category);
                }
            }
        }
    }
}
