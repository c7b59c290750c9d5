/*
 * A test double for interfaces built on RealProxy: calls on the transparent proxy go to Invoke,
 * which looks up a handler registered by method name and returns its result, or a default value
 * when no handler exists. Register handlers with On before calling through Object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Garnodex.Tests.Infrastructure
{
    /// <summary>
    /// Interface fake for tests: calls go to the handler by member name; unknown members give the
    /// return type's default.
    /// </summary>
    public class Fake<T> : RealProxy where T : class
    {
        /// <summary>
        /// Handlers are keyed by method name only, so overloads share one handler, and a second On
        /// call for the same name replaces the first.
        /// </summary>
        readonly Dictionary<string, Func<object[], object>> _Handlers = new Dictionary<string, Func<object[], object>>();

        public Fake() : base(typeof(T)) { }

        public Fake<T> On(string member, Func<object[], object> handler) { _Handlers[member] = handler; return this; }

        public T Object => (T)GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            // Without a handler, non-void value types get a default instance (0 for int, false for
            // bool), while reference types and void get null.
            object result = _Handlers.TryGetValue(call.MethodName, out var h) ? h(call.Args)
                : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
            // The return message carries no out arguments, since it passes null with a count of 0.
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
