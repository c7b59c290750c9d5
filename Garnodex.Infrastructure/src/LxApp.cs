/*
 * Routes exception tracing through one shared application instance. The three shorter
 * TraceException overloads pass a null additional info or a false inner preference, so every call
 * ends in the four-argument overload, which forwards to Instance once it is assigned.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public static class LxApp
    {
        private static IGarnodexApp _Instance;

        /// <summary>
        /// Instance stays null until some caller sets it, and the four-argument overload checks for
        /// that on each call.
        /// </summary>
        public static IGarnodexApp Instance { get { return _Instance; } set { _Instance = value; } }


        /// <summary>
        /// Calls Instance.TraceException(ex).
        /// </summary>
        public static void TraceException(Exception ex)
        {
            TraceException(ex, null, false);
        }

        /// <summary>
        /// Calls Instance.TraceException(ex).
        /// </summary>
        public static void TraceException(Exception ex, bool preferInner)
        {
            TraceException(ex, null, preferInner);
        }

        /// <summary>
        /// Calls Instance.TraceException(ex, additionalInfo).
        /// </summary>
        public static void TraceException(Exception ex, string additionalInfo)
        {
            TraceException(ex, additionalInfo, false);
        }

        /// <summary>
        /// Calls Instance.TraceException(ex, additionalInfo).
        /// </summary>
        public static void TraceException(Exception ex, string additionalInfo, bool preferInner)
        {
            if (Instance != null)
            {
                Instance.TraceException(ex, additionalInfo, preferInner);
            }
            else
            {
                // With no instance set, the inner exception replaces ex only when preferInner is
                // true and an inner exists. A null ex is kept as is.
                if (preferInner && ex != null && ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                string msg = ex != null ? ex.ToString() : "Unknown Exception";
                if (!string.IsNullOrEmpty(additionalInfo))
                {
                    // For additionalInfo "Save" the text becomes "Save: " followed by the
                    // exception text. Null or empty info leaves it unprefixed.
                    msg = string.Format("{0}: {1}", additionalInfo, msg);
                }
            }
        }

    }
}
